/*
 * On a Player-tagged trigger entry, enables Moving, saves the best of gm.score and Level99_score,
 * sets Level100 to 1, hides the player and loads Main10 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange99 : MonoBehaviour
{
    gameMaster gm;
    public int highscore99;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore99 = PlayerPrefs.GetInt("Level99_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
        
        // Stored 120 with score 90 keeps 120; score 150 replaces it. A missing key reads as 0.
        if(gm.score > highscore99)
        {
        highscore99 = gm.score;
        }
        
        PlayerPrefs.SetInt("Level100", 1);
        PlayerPrefs.SetInt("Level99_score", highscore99);
        Player.gameObject.SetActive(false);
        StartCoroutine("wait");
        }
    }
    IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main10");
    }
}
