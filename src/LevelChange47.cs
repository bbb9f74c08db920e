/*
 * On a Player-tagged trigger entry, unlocks Level48, records Level47's best score, turns off the
 * player and loads Main5 after a second; gm and the cached best come from Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange47 : MonoBehaviour
{
    gameMaster gm;
    public int highscore47;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore47 = PlayerPrefs.GetInt("Level47_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore47)
            {
                highscore47 = gm.score;
            }
            PlayerPrefs.SetInt("Level48", 1);
            // Written on each finish, whether or not the best changed.
            PlayerPrefs.SetInt("Level47_score", highscore47);
            Player.gameObject.SetActive(false);
            // Keeps running with the player off, since it belongs to this object.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main5");
    }
}
