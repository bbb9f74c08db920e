/*
 * On the player's trigger entry, keeps the higher of the current and stored Level2 score, sets
 * both Level2 and Level3 to 1, deactivates the player and returns to Main after one second.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange1002: MonoBehaviour
{
    private gameMaster gm;
    public int highscore2;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        // A missing key reads as 0, so a first positive score always becomes the record.
        highscore2 = PlayerPrefs.GetInt("Level2_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score>highscore2)
            {
                highscore2 = gm.score;
            }
            PlayerPrefs.SetInt("Level2", 1);
            PlayerPrefs.SetInt("Level3", 1);
            PlayerPrefs.SetInt("Level2_score", highscore2);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
}
}
