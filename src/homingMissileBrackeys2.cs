/*
 * Once the Player-tagged object comes within range, steers toward targetTrans each physics step by
 * turning its up axis and driving velocity along it at speed. gotIt is never reset. Detection uses
 * the found object, while steering uses targetTrans, which is assigned separately.
 */
using UnityEngine;

public class homingMissileBrackeys2 : MonoBehaviour
{
    public Transform targetTrans;
    public float speed = 5f;
    public float rotateSpeed = 200f;
    private Rigidbody2D rb;
    private GameObject target;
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
            Vector2 dir = (Vector2)targetTrans.position - rb.position;
            dir.Normalize();
            // Cross z is positive when the target lies to the right of up. For example, a target
            // straight to the right gives z=1, so angularVelocity is -200 and the clockwise spin
            // turns up toward it.
            float rotateAbout = Vector3.Cross(dir, transform.up).z;
            rb.angularVelocity = -rotateAbout * rotateSpeed;
            rb.velocity = transform.up * speed;
        }
    }

    void OnDrawGizmos()
    {
        Gizmos.color = Color.white;
        Gizmos.DrawWireSphere(transform.position, range);
    }
}
