using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class LevelChange1 : MonoBehaviour
{
    gameMaster gm;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }
    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.CompareTag("Player"))
        {
            
            GetComponent<Moving>().enabled = true;
        }

        // Runs for any collider; unlocks level 2 and stores this level's score.
        PlayerPrefs.SetInt("Level2", 1);
        PlayerPrefs.SetInt("Level1_score", gm.score);

        // Hides whatever entered, ending play while the wait runs.
        Player.gameObject.SetActive(false);
        StartCoroutine("wait");
        
       

       
    }

    

    IEnumerator wait()
    {
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene("Main");
    }
}
