/*
 * On a Player-tagged trigger entry, enables Moving, saves the best of gm.score and Level96_score,
 * sets Level97 to 1, hides the player and loads Main10 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange96 : MonoBehaviour
{
    gameMaster gm;
    public int highscore96;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore96 = PlayerPrefs.GetInt("Level96_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
        
        // Stored 120 with score 90 keeps 120; score 150 replaces it. A missing key reads as 0.
        if(gm.score > highscore96)
        {
        highscore96 = gm.score;
        }
        
        PlayerPrefs.SetInt("Level97", 1);
        PlayerPrefs.SetInt("Level96_score", highscore96);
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
