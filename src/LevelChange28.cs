/*
 * Ends the level on the player's touch: Start caches the tagged gameMaster and Level28's saved
 * best, then the trigger handler unlocks Level29, stores the higher score, disables the player and
 * waits one second before loading Main3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange28 : MonoBehaviour
{
    gameMaster gm;
    public int highscore28;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        // A level never cleared has no key, and GetInt then gives 0.
        highscore28 = PlayerPrefs.GetInt("Level28_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore28)
            {
                highscore28 = gm.score;
            }
            PlayerPrefs.SetInt("Level29", 1);
            PlayerPrefs.SetInt("Level28_score", highscore28);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main3");
    }
}
