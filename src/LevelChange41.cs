/*
 * On the player's touch, unlocks Level42, keeps Level41's best score, deactivates the player and
 * loads Main5 one second later; Start must run first to fill gm and the cached best.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange41 : MonoBehaviour
{
    gameMaster gm;
    public int highscore41;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        // No saved key yields 0, so any first finish above 0 is stored as the best.
        highscore41 = PlayerPrefs.GetInt("Level41_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore41)
            {
                highscore41 = gm.score;
            }
            PlayerPrefs.SetInt("Level42", 1);
            PlayerPrefs.SetInt("Level41_score", highscore41);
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
