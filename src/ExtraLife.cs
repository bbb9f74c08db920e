/*
 * Hides itself when the player enters; the public Active method shows it again.
 */
using UnityEngine;


public class ExtraLife : MonoBehaviour
{


    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))

        {
            
            gameObject.SetActive(false);
        }

    }


    public void Active()
    {

        gameObject.SetActive(true);
    }

}
