/*
 * Finishes Level50: a Player-tagged entry unlocks Level51, stores the better of run and cached
 * best under Level50_score, hides the player and, one second on, loads Loppu5 rather than a Main
 * scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange50 : MonoBehaviour
{
    gameMaster gm;
    public int highscore50;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore50 = PlayerPrefs.GetInt("Level50_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // Cached 500, run 480: 500 is written back; run 520: 520.
            if (gm.score > highscore50)
            {
                highscore50 = gm.score;
            }
            PlayerPrefs.SetInt("Level51", 1);
            PlayerPrefs.SetInt("Level50_score", highscore50);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Loppu5");
    }
}
