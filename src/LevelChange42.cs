/*
 * Level42's exit trigger: Start caches gm and Level42_score, then a Player-tagged entry unlocks
 * Level43, saves the better score, hides the player and loads Main5 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange42 : MonoBehaviour
{
    gameMaster gm;
    public int highscore42;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore42 = PlayerPrefs.GetInt("Level42_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore42)
            {
                highscore42 = gm.score;
            }
            // Both keys are written before the delay, so they hold even if the scene is left
            // during it.
            PlayerPrefs.SetInt("Level43", 1);
            PlayerPrefs.SetInt("Level42_score", highscore42);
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
