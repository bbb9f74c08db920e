/*
 * Holds the body's y velocity at bulletSpeed each frame while keeping its x velocity. On entering
 * a trigger tagged Player or Home, it spawns Bulletburst and destroys itself; any other tag leaves
 * it as it is.
 */
using UnityEngine;

public class bulletti1 : MonoBehaviour
{
    public float bulletSpeed;
    private Rigidbody2D theRB;
    public GameObject Bulletburst;

    // Start is called before the first frame update
    void Start()
    {
        theRB = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        theRB.velocity = new Vector2(theRB.velocity.x, bulletSpeed);
    }
    void OnTriggerEnter2D(Collider2D other)
    {

        if (other.tag == "Player")
        {

            Instantiate(Bulletburst, transform.position, transform.rotation);
            Destroy(gameObject);
        }

        if (other.tag == "Home")
        {
            Instantiate(Bulletburst, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
