/*
 * Gives rb one startForce impulse while a Player-tagged collider stays in the trigger, then waits
 * until an obstacle-tagged collider sets canJump again. Each physics step clamps speed to
 * maxSpeed.
 */
using UnityEngine;

public class ballTrigger : MonoBehaviour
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
        if (zoli.CompareTag("obstacle"))
        {
            canJump = true;
        }
        if (zoli.CompareTag("Player") && canJump)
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
