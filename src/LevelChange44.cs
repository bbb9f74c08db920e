/*
 * Ends Level44: a Player collider entering this trigger unlocks Level45, stores the best score
 * under Level44_score, hides the player and loads Main5 after one second; Start fills gm and the
 * cached best.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange44 : MonoBehaviour
{
    gameMaster gm;
    public int highscore44;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore44 = PlayerPrefs.GetInt("Level44_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore44)
            {
                highscore44 = gm.score;
            }
            PlayerPrefs.SetInt("Level45", 1);
            PlayerPrefs.SetInt("Level44_score", highscore44);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        // Scaled time, so a zero Time.timeScale holds the load back.
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main5");
    }
}
