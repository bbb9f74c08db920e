/*
 * Touching this trigger as the player unlocks Level34 and records Level33's best score in
 * PlayerPrefs, then the player is hidden and Main4 loads after one second of scaled time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange33 : MonoBehaviour
{
    gameMaster gm;
    public int highscore33;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore33 = PlayerPrefs.GetInt("Level33_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore33)
            {
                highscore33 = gm.score;
            }
            PlayerPrefs.SetInt("Level34", 1);
            // Written on every finish, even when the value is unchanged.
            PlayerPrefs.SetInt("Level33_score", highscore33);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        // Scaled time: with Time.timeScale at 0 this wait does not finish.
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main4");
    }
}
