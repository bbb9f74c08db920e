/*
 * Reloads the current scene at once when the player enters, and destroys any entering object
 * tagged "others".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Destroy2 : MonoBehaviour
{
 void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
            Time.timeScale = 1;
        }

         if (col.gameObject.tag == "others")
        {
            Destroy(col.gameObject);
        }
    }
}
