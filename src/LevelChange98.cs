/*
 * On a Player-tagged trigger entry, enables Moving, saves the best of gm.score and Level98_score,
 * sets Level99 to 1, hides the player and loads Main10 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange98 : MonoBehaviour
{
    gameMaster gm;
    public int highscore98;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore98 = PlayerPrefs.GetInt("Level98_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
        
        // Stored 120 with score 90 keeps 120; score 150 replaces it. A missing key reads as 0.
        if(gm.score > highscore98)
        {
        highscore98 = gm.score;
        }
        
        PlayerPrefs.SetInt("Level99", 1);
        PlayerPrefs.SetInt("Level98_score", highscore98);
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
