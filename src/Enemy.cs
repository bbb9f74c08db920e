/*
 * When the player enters, scales this object up by GrowScale, then removes the assigned collider
 * and this script, so it reacts only once.
 */
using UnityEngine;


public class Enemy : MonoBehaviour
{
    public Collider2D coli;
    public float GrowScale = 2f;
    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            // With GrowScale 2, a scale of (1, 1.5) becomes (2, 3).
            transform.localScale = new Vector2(transform.localScale.x * GrowScale, transform.localScale.y * GrowScale);
            Destroy(coli);
            Destroy(GetComponent<Enemy>());
        }
    }
}
