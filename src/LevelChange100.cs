/*
 * When the player reaches this trigger, enables Moving, keeps the larger of the current score and
 * the saved Level100_score, saves it, hides the player and loads Loppu10 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class LevelChange100 : MonoBehaviour
{
    gameMaster gm;
    public int highscore100;
 

    void Start()
    {

        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        // Read once at start; 0 when nothing is saved yet.
        highscore100 = PlayerPrefs.GetInt("Level100_score");
    }
    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;

            // With 12 saved, a score of 15 stores 15, while a score of 10 writes 12 back
            // unchanged.
            if (gm.score > highscore100)
            {
                highscore100 = gm.score;
            }
            PlayerPrefs.SetInt("Level100_score", highscore100);

            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
        
        
    }

    IEnumerator wait()
    {
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene("Loppu10");
    }
}
