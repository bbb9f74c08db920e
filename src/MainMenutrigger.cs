/*
 * A Player-tagged collider entering turns on this object's Moving component, slows time to 0.1,
 * hides the player and then loads Main.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class MainMenutrigger : MonoBehaviour
{


    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.tag == "Player")
        {
            GetComponent<Moving>().enabled = true;

            Time.timeScale = 0.1f;

            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    IEnumerator wait()
    {
        // At a timeScale of 0.1, this 0.4-second wait lasts about 4 real seconds.
        yield return new WaitForSeconds(0.4f);
        SceneManager.LoadScene("Main");
        Time.timeScale = 1f;
    }
}
