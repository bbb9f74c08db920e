/*
 * Player contact unlocks Level46, saves Level45's higher score, deactivates the player and waits
 * one second before Main5 loads; the handler reads the gm and best that Start stored.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange45 : MonoBehaviour
{
    gameMaster gm;
    public int highscore45;
    void Start()
    {
        // Throws if no object tagged GameMaster with a gameMaster component exists.
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore45 = PlayerPrefs.GetInt("Level45_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore45)
            {
                highscore45 = gm.score;
            }
            PlayerPrefs.SetInt("Level46", 1);
            PlayerPrefs.SetInt("Level45_score", highscore45);
            Player.gameObject.SetActive(false);
            // The player is off now; the load follows later.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main5");
    }
}
