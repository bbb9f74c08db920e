/*
 * Waits until target, found by the Player tag when unassigned, comes within range. It then flies
 * along transform.right at speed each physics step while spinning toward it. gotIt is never reset,
 * so the pursuit continues at any distance. The white gizmo shows range.
 */
using UnityEngine;

public class homingShooter : MonoBehaviour
{
    public float speed = 5f;
    public float rotatingSpeed = 200f;
    [SerializeField]
    public GameObject target;
    private Rigidbody2D rb;
    public float range;
    private bool gotIt;


    // Start is called before the first frame update
    void Start()
    {
        if (target == null)
        {
            target = GameObject.FindGameObjectWithTag("Player");
        }

        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void FixedUpdate()
    {
       if (!gotIt)
        {
            // Only a collider on target's own GameObject matches here, so a collider on a child
            // object never sets gotIt.
            Collider2D[] inRidz = Physics2D.OverlapCircleAll(transform.position, range);
            foreach (Collider2D g in inRidz)
            {
                if (g.gameObject == target)
                {
                    gotIt = true;
                    break;
                }
            }
        }
        if (gotIt)
        {
            Vector2 dir = (Vector2)transform.position - (Vector2)target.transform.position;
            dir.Normalize();
            // dir points from the target to this object. With the target straight above, cross z
            // is 1 and the body spins counterclockwise at rotatingSpeed, turning right toward the
            // target.
            float rotateAbout = Vector3.Cross(dir, transform.right).z;
            rb.angularVelocity = rotatingSpeed * rotateAbout;
            rb.velocity = transform.right * speed;
        }
    }
    void OnDrawGizmos()
    {
        Gizmos.color = Color.white;
        Gizmos.DrawWireSphere(transform.position, range);
    }
}
