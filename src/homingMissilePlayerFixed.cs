using UnityEngine;

public class homingMissilePlayerFixed : MonoBehaviour
{
    public float speed = 5f;
    public float rotatingSpeed = 200f;
    [SerializeField]
    public GameObject target;
    private Rigidbody2D rb;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        // This is the same steering as the Update-based version, but spin and velocity are set
        // once per physics step.
        Vector2 dir = (Vector2)transform.position - (Vector2)target.transform.position;
        dir.Normalize();
        float rotateAbout = Vector3.Cross(dir, transform.right).z;
        rb.angularVelocity = rotatingSpeed * rotateAbout;

        // Velocity is reset along transform.right every step, so sideways drift never builds up.
        rb.velocity = transform.right * speed;
    }
}
