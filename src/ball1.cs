/*
 * Launches rb with a startForce impulse in Start, and again each time a collider tagged obstacle
 * enters this trigger. Each physics step clamps rb's speed to maxSpeed.
 */
using UnityEngine;

public class ball1 : MonoBehaviour
{
    public Vector2 startForce;
    public Rigidbody2D rb;
    public float maxSpeed;


    // Start is called before the first frame update
    void Start()
    {
        rb.AddForce(startForce, ForceMode2D.Impulse);
    }

    private void FixedUpdate()
    {
        rb.velocity = Vector3.ClampMagnitude(rb.velocity, maxSpeed);
    }

    private void OnTriggerEnter2D(Collider2D zoly)
    {
        if (zoly.CompareTag("obstacle"))
        {
            rb.AddForce(startForce, ForceMode2D.Impulse);
        }
    }
}
