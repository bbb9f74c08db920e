using UnityEngine;

public class homingMissileBrackeys : MonoBehaviour
{
    public Transform target;
    public float speed = 5f;
    public float rotateSpeed = 200f;
    private Rigidbody2D rb;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void LateUpdate()
    {
        Vector2 dir = (Vector2)target.position - rb.position;
        dir.Normalize();
        // The z of the cross product is the sine of the angle between dir and up, from -1 to 1.
        // Negating it turns up toward the target, at full rotateSpeed when that angle is 90
        // degrees.
        float rotateAbout = Vector3.Cross(dir, transform.up).z;
        rb.angularVelocity = -rotateAbout * rotateSpeed;
        // Velocity is reset along the nose every frame, so the missile never drifts sideways.
        rb.velocity = transform.up * speed;
    }
}
