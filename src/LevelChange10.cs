/*
 * When the player reaches this trigger, enables the Moving component, unlocks level 11, saves the
 * best level-10 score, hides the player and loads Loppu1 one second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class LevelChange10 : MonoBehaviour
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
            // Unlocks level 11 and keeps this level's best score.
            PlayerPrefs.SetInt("Level11", 1);
            // GetInt gives 0 for a missing key, so the first finish stores the score; later, a
            // score of 4 against a stored 6 keeps 6.
            PlayerPrefs.SetInt("Level10_score", Mathf.Max(gm.score, PlayerPrefs.GetInt("Level10_score")));
            // Hides the player before the one-second wait.
            Player.gameObject.SetActive(false);
       
            StartCoroutine("wait");
        }
       

    }

    IEnumerator wait()
    {
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene("Loppu1");
    }
}
