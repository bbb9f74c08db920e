using UnityEngine;

public class ball : MonoBehaviour
{
    public Vector2 startForce;
    public Rigidbody2D rb;
    public float maxSpeed;

    // Start is called before the first frame update
    void Start()
    {
        // Impulse applies startForce as an instant change in momentum, once at start.
        rb.AddForce(startForce, ForceMode2D.Impulse);
    }

    private void FixedUpdate()
    {
        // Each physics step caps the speed at maxSpeed while keeping the direction.
        rb.velocity = Vector3.ClampMagnitude(rb.velocity, maxSpeed);
    }
}
