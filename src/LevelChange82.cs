/*
 * On a Player-tagged trigger entry, enables Moving, saves the best of gm.score and Level82_score,
 * sets Level83 to 1, hides the player and loads Main9 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange82 : MonoBehaviour
{
    gameMaster gm;
    public int highscore82;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore82 = PlayerPrefs.GetInt("Level82_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
        
        // Stored 120 with score 90 keeps 120; score 150 replaces it. A missing key reads as 0.
        if(gm.score > highscore82)
        {
        highscore82 = gm.score;
        }
        
        PlayerPrefs.SetInt("Level83", 1);
        PlayerPrefs.SetInt("Level82_score", highscore82);
        Player.gameObject.SetActive(false);
        StartCoroutine("wait");
        }
    }
    IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main9");
    }
}
