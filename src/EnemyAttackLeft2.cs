/*
 * Sets the shared Enemy3 speed to 5 when the player enters; Enemy3 uses -speed, so it moves left
 * at 5.
 */
using UnityEngine;

public class EnemyAttackLeft2 : MonoBehaviour {
    void OnTriggerEnter2D(Collider2D left)
    {
        if (left.gameObject.tag == "Player")
        {
            Enemy3.speed = 5.0f;
        }

    }
}
