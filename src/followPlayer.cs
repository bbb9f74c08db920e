/*
 * Waits until target, looked up by the Player tag when unassigned, comes within range. It then
 * moves toward it each physics step with no further range check, because gotIt is never reset. The
 * white gizmo shows range.
 */
using UnityEngine;

public class followPlayer : MonoBehaviour
{
    public float ratio = 0.05f;
    public GameObject target;
    private bool gotIt;
    public float range;
    // Start is called before the first frame update
    void Start()
    {
        if (target == null)
        {
            target = GameObject.FindGameObjectWithTag("Player");
        }
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        if (!gotIt)
        {
            // Only a collider on the target's own GameObject matches, so a collider on a child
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
            float speed;
            // For example, with this object at x=0 and the target at x=5 with localScale.x 1, the
            // dot product is 5, so the step is 2*0.05=0.1 units.
            if (Vector3.Dot(target.transform.position - transform.position, target.transform.localScale.x * Vector3.right) > 0)
            {
                speed = ratio * 2;
            }
            else
            {
                speed = ratio;
            }

            transform.position = Vector3.MoveTowards(transform.position, target.transform.position, speed);
        }
        
    }
    void OnDrawGizmos()
    {
        Gizmos.color = Color.white;
        Gizmos.DrawWireSphere(transform.position, range);
    }
}
