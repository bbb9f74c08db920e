using UnityEngine;

public class homingEye : MonoBehaviour
{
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
    void Update()
    {
        // dir points from the target toward this object. The cross product's z with
        // transform.right sets the turn direction, scaled by rotatingSpeed in degrees per second.
        Vector2 dir = (Vector2)transform.position - (Vector2)target.transform.position;
        dir.Normalize();
        float rotateAbout = Vector3.Cross(dir, transform.right).z;
        rb.angularVelocity = rotatingSpeed * rotateAbout;
    }
}
