/*
 * Sets the shared Enemy3 speed to -5 when the player enters, so Enemy3 moves right at 5.
 */
using UnityEngine;

public class EnemyAttackRight2 : MonoBehaviour {
    void OnTriggerEnter2D(Collider2D right)
    {
        if (right.gameObject.tag == "Player")
        {
            Enemy3.speed = -5.0f;
        }

    }
}
