/*
 * Player contact unlocks Level5, saves the larger of the run's score and the stored Level4 best,
 * hides the player and loads Main one second later; the stored best is read during the touch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange4 : MonoBehaviour
{
    gameMaster gm;
    void Start()
    {
        // Needs a GameMaster-tagged object with a gameMaster component in the scene.
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            PlayerPrefs.SetInt("Level5", 1);
            // Saved 80 and a run of 60 writes 80 back.
            PlayerPrefs.SetInt("Level4_score", Mathf.Max(gm.score, PlayerPrefs.GetInt("Level4_score")));
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
    }
}
