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
        }
        PlayerPrefs.SetInt("Level4", 1);
        // Stores this run's score as is, replacing any earlier value, even a higher one; no
        // best-score comparison here.
        PlayerPrefs.SetInt("Level3_score", gm.score);
        Player.gameObject.SetActive(false);
        StartCoroutine("wait");
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
    }
}
