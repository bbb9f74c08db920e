/*
 * Activates the assigned enemie object when a collider tagged Player enters this trigger.
 */
using UnityEngine;

public class SpawnSetActive : MonoBehaviour
{
    public GameObject enemie;

    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.CompareTag("Player"))
        {
            enemie.SetActive(true);
        }
    }

}
