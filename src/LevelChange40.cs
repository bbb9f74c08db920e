/*
 * Finishes Level40: a Player-tagged collider entering unlocks Level41, records the higher of run
 * and cached best under Level40_score, hides the player and loads Loppu4, not Main4, after one
 * second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange40 : MonoBehaviour
{
    gameMaster gm;
    public int highscore40;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore40 = PlayerPrefs.GetInt("Level40_score");
    }

    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // Cached 65 and run 90 gives 90; run 65 leaves 65 since the test is strict.
            if (gm.score > highscore40)
            {
                highscore40 = gm.score;
            }
            PlayerPrefs.SetInt("Level41", 1);
            PlayerPrefs.SetInt("Level40_score", highscore40);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Loppu4");
    }
}
