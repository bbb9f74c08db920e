/*
 * Completes Level46: unlocks Level47 when the player enters, writes the larger of run and cached
 * score to Level46_score, hides the player and loads Main5 one second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange46 : MonoBehaviour
{
    gameMaster gm;
    public int highscore46;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        // A missing key reads as 0.
        highscore46 = PlayerPrefs.GetInt("Level46_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // Cached 12, run 7: 12 is written again; run 20: 20.
            if (gm.score > highscore46)
            {
                highscore46 = gm.score;
            }
            PlayerPrefs.SetInt("Level47", 1);
            PlayerPrefs.SetInt("Level46_score", highscore46);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main5");
    }
}
