/*
 * Sets the shared Enemy2 speed to -5 when the player enters, so Enemy2 moves right at 5.
 */
using UnityEngine;

public class EnemyAttackRight : MonoBehaviour {
    void OnTriggerEnter2D(Collider2D right)
    {
        if (right.gameObject.tag == "Player")
        {
            Enemy2.speed = -5.0f;
        }

    }
}
