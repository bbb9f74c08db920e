/*
 * On the player's touch, unlocks Level52, keeps Level51's best score, hides the player and loads
 * Main6 after a one-second wait; the handler reads gm and the cached best that Start set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange51 : MonoBehaviour
{
    gameMaster gm;
    public int highscore51;
    private void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        // GetInt gives 0 when the key is absent, so an uncleared level starts at 0.
        highscore51 = PlayerPrefs.GetInt("Level51_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore51)
            {
                highscore51 = gm.score;
            }
            PlayerPrefs.SetInt("Level52", 1);
            PlayerPrefs.SetInt("Level51_score", highscore51);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main6");
    }
}
