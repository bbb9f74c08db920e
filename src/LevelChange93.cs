/*
 * On a Player-tagged trigger entry, enables Moving, saves the best of gm.score and Level93_score,
 * sets Level94 to 1, hides the player and loads Main10 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange93 : MonoBehaviour
{
    gameMaster gm;
    public int highscore93;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore93 = PlayerPrefs.GetInt("Level93_score");
    }
    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
        
        // Stored 120 with score 90 keeps 120; score 150 replaces it. Missing keys read as 0.
        if(gm.score > highscore93)
        {
        highscore93 = gm.score;
        }
        
        PlayerPrefs.SetInt("Level94", 1);
        PlayerPrefs.SetInt("Level93_score", highscore93);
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
