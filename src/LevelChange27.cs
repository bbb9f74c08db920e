/*
 * Handles finishing the level: a collider tagged Player entering this trigger unlocks Level28,
 * saves the better of the run's score and Level27's best, hides the player and loads Main3 after
 * one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange27 : MonoBehaviour
{
    gameMaster gm;
    public int highscore27;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore27 = PlayerPrefs.GetInt("Level27_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // Stored best 40 and a run of 55 makes 55; a run of 30 leaves 40.
            if (gm.score > highscore27)
            {
                highscore27 = gm.score;
            }
            PlayerPrefs.SetInt("Level28", 1);
            PlayerPrefs.SetInt("Level27_score", highscore27);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main3");
    }
}
