/*
 * Hides this object when a collider whose tag contains "Player" enters.
 */
using UnityEngine;

public class Deactivate : MonoBehaviour {
    void OnTriggerEnter2D(Collider2D Player)
    {
        // Contains matches substrings, so a tag such as "Player2" also counts.
        if(Player.tag.Contains("Player"))
        {
            gameObject.SetActive(false);
        }

    }
}
