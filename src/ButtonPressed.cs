/*
 * Fires bullets repeatedly while a pointer is held on this object. Pointer down sets ispressed and
 * pointer up clears it, and every physics step while it is set calls Fire.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class ButtonPressed : MonoBehaviour , IPointerDownHandler, IPointerUpHandler
{
    private GameObject prefab;
    public Transform sighStart, sightEnd;
    public GameObject bulletPrefab;
    public float bulletSpeed = 40f;

    private bool ispressed;

    // Use this for initialization
    void Start()
    {
        prefab = Resources.Load("Bullet") as GameObject;
    }

    void FixedUpdate()
    {
        if(ispressed == false)
        {
            return;
        }
        Fire();
        Debug.Log("Pressed");
    }


    public void OnPointerDown(PointerEventData eventData)
    {
        ispressed = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        ispressed = false;
    }


    /// <summary>
    /// Spawns bulletPrefab at sighStart and pushes it along sighStart's local up axis with a force
    /// of bulletSpeed, so at the default 40 each fixed step adds one bullet.
    /// </summary>
    public void Fire()
    {
        GameObject bullet = Instantiate(bulletPrefab, sighStart.transform.position, sighStart.transform.rotation);

        bullet.GetComponent<Rigidbody2D>().AddForce(sighStart.up * bulletSpeed);

    }

}
