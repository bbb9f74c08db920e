/*
 * On the player's touch, unlocks Level4, stores the higher of the run's score and the saved Level3
 * best, hides the player and loads Main after one second; the saved best is read at touch time,
 * not cached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange3 : MonoBehaviour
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
            PlayerPrefs.SetInt("Level4", 1);
            // Keeps the best: a lower score writes the stored value back.
            PlayerPrefs.SetInt("Level3_score", Mathf.Max(gm.score, PlayerPrefs.GetInt("Level3_score")));
            Player.gameObject.SetActive(false);
            // Started by name, so this string must match the wait method.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
    }
}
