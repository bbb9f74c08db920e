using UnityEngine;

public class PlatformController : MonoBehaviour
{
    public Vector2 velocity;

    // Public so that WaitToSetActive can call it after its wait to show the hidden platform and start it.
    public void Awake()
    {
        gameObject.SetActive(true);
        GetComponent<Rigidbody2D>().velocity = velocity;
    }
}
