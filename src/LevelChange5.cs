/*
 * Player contact unlocks Level6, saves the higher of the run's score and the stored Level5 best,
 * hides the player and loads Main after one second; nothing is cached, the saved best is read on
 * touch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange5 : MonoBehaviour
{
    gameMaster gm;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            PlayerPrefs.SetInt("Level6", 1);
            // Keeps the best: a lower score writes the saved one back.
            PlayerPrefs.SetInt("Level5_score", Mathf.Max(gm.score, PlayerPrefs.GetInt("Level5_score")));
            Player.gameObject.SetActive(false);
            // Deactivating the player does not stop this; it runs on this object.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
    }
}
