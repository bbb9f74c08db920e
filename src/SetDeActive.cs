/*
 * Deactivates the assigned enemiede object when a collider tagged Player enters this trigger.
 */
using UnityEngine;

public class SetDeActive : MonoBehaviour
{
    public GameObject enemiede;

    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.CompareTag("Player"))
        {
            enemiede.SetActive(false);
        }
    }
}
