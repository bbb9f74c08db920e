/*
 * On a Player-tagged trigger entry, enables Moving, saves the best of gm.score and Level81_score,
 * sets Level82 to 1, hides the player and loads Main9 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange81 : MonoBehaviour
{
    gameMaster gm;
    public int highscore81;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore81 = PlayerPrefs.GetInt("Level81_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
        
        // Stored 120 with score 90 keeps 120; score 150 replaces it. A missing key reads as 0.
        if(gm.score > highscore81)
        {
        highscore81 = gm.score;
        }
        
        PlayerPrefs.SetInt("Level82", 1);
        PlayerPrefs.SetInt("Level81_score", highscore81);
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
