/*
 * Speed is clamped to maxSpeed each physics step, and rb gets one startForce impulse per rearm.
 * Only an obstacle-tagged collider staying in the trigger sets canJump, and Behavi clears it.
 */
using UnityEngine;

public class ballTriggerBounce : MonoBehaviour
{
    public Vector2 startForce;
    public Rigidbody2D rb;
    public float maxSpeed;
    public bool canJump;
   

    private void FixedUpdate()
    {
        rb.velocity = Vector3.ClampMagnitude(rb.velocity, maxSpeed);
    }

    private void OnTriggerStay2D(Collider2D zoli)
    {
        if (zoli.tag == "obstacle")
        {
            canJump = true;
        }
        // A staying collider of any tag fires here, so an obstacle fires the impulse in the same
        // call that rearms it.
        if (canJump)
        {
            Behavi();
        }
    }

    private void Behavi()
    {
        rb.AddForce(startForce, ForceMode2D.Impulse);
        canJump = false;
    }
}
