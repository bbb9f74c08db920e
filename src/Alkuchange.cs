/*
 * When a Player-tagged collider enters, hides it, slows time to a fifth and loads scene "Alku 1"
 * after a short wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class Alkuchange : MonoBehaviour
{

    void Start()
    {

    }

    void OnTriggerEnter2D(Collider2D Player)
    {


        if (Player.tag == "Player")
        {
            Player.gameObject.SetActive(false);

            Time.timeScale = .2f;
            StartCoroutine("wait");
        }
    }

    IEnumerator wait()
    {
        // WaitForSeconds runs on scaled time, so at timeScale 0.2 this 0.1 s wait takes about 0.5
        // real seconds.
        yield return new WaitForSeconds(.1f);
        SceneManager.LoadScene("Alku 1");
        Time.timeScale = 1f;
    }
}
