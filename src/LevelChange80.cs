/*
 * On a Player-tagged trigger entry, enables Moving, saves the best of gm.score and Level80_score,
 * sets Level81 to 1, hides the player and loads Loppu8 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class LevelChange80 : MonoBehaviour
{
    gameMaster gm;
    public int highscore80;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore80 = PlayerPrefs.GetInt("Level80_score");
    }
    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
        
        // Stored 120 with score 90 keeps 120; score 150 replaces it. Missing keys read as 0.
        if(gm.score > highscore80)
        {
        highscore80 = gm.score;
        }
        
        PlayerPrefs.SetInt("Level81", 1);
        PlayerPrefs.SetInt("Level80_score", highscore80);
        Player.gameObject.SetActive(false);
        StartCoroutine("wait");
        }
    }
    IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Loppu8");
    }
}
