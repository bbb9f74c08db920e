/*
 * Applies a startForce impulse to rb on every stay callback from a Player-tagged collider, so the
 * push repeats for as long as contact lasts. Speed is clamped to maxSpeed each physics step.
 */
using UnityEngine;

public class ballTrigger1 : MonoBehaviour
{
    public Vector2 startForce;
    public Rigidbody2D rb;
    public float maxSpeed;

    private void FixedUpdate()
    {
        rb.velocity = Vector3.ClampMagnitude(rb.velocity, maxSpeed);
    }

    private void OnTriggerStay2D(Collider2D zoli)
    {
        if (zoli.CompareTag("Player"))
        {
            Behavi();
        }
    }

    private void Behavi()
    {
        rb.AddForce(startForce, ForceMode2D.Impulse);       
    }
}
