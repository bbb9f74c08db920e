/*
 * Sets the shared Enemy2 speed to 5 when the player enters; Enemy2 uses -speed, so it moves left
 * at 5.
 */
using UnityEngine;

public class EnemyAttackLeft : MonoBehaviour {
    void OnTriggerEnter2D(Collider2D left)
    {
        if (left.gameObject.tag == "Player")
        {
            Enemy2.speed = 5.0f;
        }
        
    }
}
