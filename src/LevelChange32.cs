/*
 * Completes Level32: caches the game master and stored best in Start, and on a Player-tagged
 * trigger entry unlocks Level33, saves the higher score, hides the player and loads Main4 one
 * second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange32 : MonoBehaviour
{
    gameMaster gm;
    public int highscore32;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore32 = PlayerPrefs.GetInt("Level32_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            // Requires a Moving component on this object.
            GetComponent<Moving>().enabled = true;
            // Saved 70 and a run of 85 sets both field and key to 85.
            if (gm.score > highscore32)
            {
                highscore32 = gm.score;
            }
            PlayerPrefs.SetInt("Level33", 1);
            PlayerPrefs.SetInt("Level32_score", highscore32);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main4");
    }
}
