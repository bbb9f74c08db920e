/*
 * When the player reaches this trigger, enables the Moving component, unlocks level 2, saves the
 * best level-1 score, hides the player and loads Main one second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class LevelChange1 : MonoBehaviour
{
    gameMaster gm;

    void Start()
    {
        // Needs a GameMaster-tagged object carrying a gameMaster component in the scene.
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }
    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.CompareTag("Player"))
        {
            
            GetComponent<Moving>().enabled = true;

            // Unlocks level 2 and keeps this level's best score.
            PlayerPrefs.SetInt("Level2", 1);
            // GetInt gives 0 for a missing key, so the first finish stores the score; later, a
            // score of 7 against a stored 9 keeps 9.
            PlayerPrefs.SetInt("Level1_score", Mathf.Max(gm.score, PlayerPrefs.GetInt("Level1_score")));

            // Hides the player, ending play while the wait runs.
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
        
       

       
    }

    

    IEnumerator wait()
    {
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene("Main");
    }
}
