/*
 * Finishes Level30: a Player-tagged collider entering the trigger unlocks Level31, saves the
 * better score under Level30_score, hides the player and, one second on, loads Loppu3 rather than
 * Main3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange30 : MonoBehaviour
{
    gameMaster gm;
    public int highscore30;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore30 = PlayerPrefs.GetInt("Level30_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // The check is strict, so a tie keeps the cached value; the written number is the same
            // either way.
            if (gm.score > highscore30)
            {
                highscore30 = gm.score;
            }
            PlayerPrefs.SetInt("Level31", 1);
            PlayerPrefs.SetInt("Level30_score", highscore30);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Loppu3");
    }
}
