/*
 * Homes on target each frame by setting velocity to speed along transform.right and spin to
 * rotatingSpeed times the cross z of the away-from-target direction with right. For example, a
 * target straight above gives z=1, a counterclockwise spin of 200.
 */
using UnityEngine;

public class homingMissilePlayer : MonoBehaviour
{
    public float speed = 5f;
    public float rotatingSpeed = 200f;
    public Rigidbody2D rb;
    public GameObject target;

    // Update is called once per frame
    void Update()
    {
        Vector2 dir = (Vector2) transform.position - (Vector2)target.transform.position;
        dir.Normalize();
        float rotateAbout = Vector3.Cross(dir, transform.right).z;
        rb.angularVelocity = rotatingSpeed * rotateAbout;

        rb.velocity = transform.right * speed;
    }
}
