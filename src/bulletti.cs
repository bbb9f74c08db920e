/*
 * Holds the body's y velocity at bulletSpeed every frame while keeping x, and spawns Bulletburst
 * on every trigger entry. A Player hit also drops Bcoin, and a Player or Home hit destroys the
 * bullet.
 */
using UnityEngine;

public class bulletti : MonoBehaviour
{
    public float bulletSpeed;
    private Rigidbody2D theRB;
    public GameObject Bulletburst;
    public GameObject Bcoin;
    public Vector3 spawnValues;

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

        Instantiate(Bulletburst, transform.position, transform.rotation);
        Vector3 spawnPosition = new Vector3(Random.Range(-spawnValues.x, spawnValues.x), 1, Random.Range(-spawnValues.z, spawnValues.z));
        if (other.tag == "Player")
        {
            // TransformPoint of the origin is this object's world position, so the coin lands at
            // the random offset from the bullet.
            Instantiate(Bcoin, spawnPosition + transform.TransformPoint(0, 0, 0), gameObject.transform.rotation);
            Destroy(gameObject);
        }



        if (other.tag == "Home")
        {

            Destroy(gameObject);
        }
    }
}
