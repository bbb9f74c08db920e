using UnityEngine;

public class PompDown : MonoBehaviour
{
    public float jumoForce = 470f;
    public bool canJump = true;

    // Start is called before the first frame update
    void Start()
    {
        canJump = true;
    }

    // Update is called once per frame
    void Update()
    {
        // canJump turns the downward force into a one-frame kick. It is set again only on entering
        // a trigger whose tag contains Obstacle.
        if (canJump == true)
        {
            GetComponent<Rigidbody2D>().AddForce(Vector2.down * jumoForce);
            canJump = false;
        }
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        // Contains is case-sensitive, so tags spelled in lowercase do not set canJump again.
        if (col.tag.Contains("Obstacle"))
        {
            canJump = true;
        }
    }
}
