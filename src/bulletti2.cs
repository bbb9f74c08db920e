/*
 * Has no movement of its own. On entering a trigger tagged Player, Home, Enemy or Ground, it
 * spawns Bulletburst at its own position and rotation and destroys itself, and any other tag
 * leaves it as it is.
 */
using UnityEngine;

public class bulletti2 : MonoBehaviour
{

    public GameObject Bulletburst;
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

        if (other.tag == "Enemy")
        {
            Instantiate(Bulletburst, transform.position, transform.rotation);
            Destroy(gameObject);
        }

        if (other.tag == "Ground")
        {
            Instantiate(Bulletburst, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
