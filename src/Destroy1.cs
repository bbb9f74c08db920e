/*
 * Reloads the current scene shortly after the player enters, first slowing time to one hundredth.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class Destroy1 : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            Time.timeScale = .01f;
            StartCoroutine("wait");
        }
    }

    IEnumerator wait()
    {
        // At timeScale 0.01, this 0.01 s scaled wait lasts about one real second.
        yield return new WaitForSeconds(0.01f);
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
        Time.timeScale = 1;
    }
}
