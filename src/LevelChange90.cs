/*
 * On a Player-tagged trigger entry, enables Moving, saves the best of gm.score and Level90_score,
 * sets Level91 to 1, hides the player and loads Loppu9 after one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange90 : MonoBehaviour
{
    gameMaster gm;
    public int highscore90;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore90 = PlayerPrefs.GetInt("Level90_score");
    }
    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
        
        // Stored 120 with score 90 keeps 120; score 150 replaces it. Missing keys read as 0.
        if(gm.score > highscore90)
        {
        highscore90 = gm.score;
        }
        
        PlayerPrefs.SetInt("Level91", 1);
        PlayerPrefs.SetInt("Level90_score", highscore90);
        Player.gameObject.SetActive(false);
        StartCoroutine("wait");
        }
    }
    IEnumerator wait()
	{
		yield return new WaitForSeconds(1f);
    SceneManager.LoadScene("Loppu9");
	}
}
