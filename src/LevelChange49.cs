/*
 * Unlocks Level50 on player contact, keeps Level49's best score in PlayerPrefs, hides the player
 * and loads Main5 after one second; Start must set gm and the cached best first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange49 : MonoBehaviour
{
    gameMaster gm;
    public int highscore49;

    private void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore49 = PlayerPrefs.GetInt("Level49_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore49)
            {
                highscore49 = gm.score;
            }
            PlayerPrefs.SetInt("Level50", 1);
            PlayerPrefs.SetInt("Level49_score", highscore49);
            Player.gameObject.SetActive(false);
            // Started by name, so it has to match the wait method exactly.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main5");
    }
}
