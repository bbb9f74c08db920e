/*
 * Level48's finish: Start caches gm and the stored best, then player contact unlocks Level49,
 * saves the higher score, hides the player and loads Main5 one second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange48 : MonoBehaviour
{
    gameMaster gm;
    public int highscore48;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore48 = PlayerPrefs.GetInt("Level48_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // Stored 0 and a run of 45 saves 45; a later run of 40 leaves 45.
            if (gm.score > highscore48)
            {
                highscore48 = gm.score;
            }
            PlayerPrefs.SetInt("Level49", 1);
            PlayerPrefs.SetInt("Level48_score", highscore48);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main5");
    }
}
