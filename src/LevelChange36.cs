/*
 * Player contact unlocks Level37, stores the better of this run and Level36's cached best, hides
 * the player and loads Main4 a second later; the handler depends on fields Start fills.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange36 : MonoBehaviour
{
    gameMaster gm;
    public int highscore36;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore36 = PlayerPrefs.GetInt("Level36_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // Cached 200, run 150: stays 200; run 240: becomes 240.
            if (gm.score > highscore36)
            {
                highscore36 = gm.score;
            }
            PlayerPrefs.SetInt("Level37", 1);
            PlayerPrefs.SetInt("Level36_score", highscore36);
            Player.gameObject.SetActive(false);
            // Looked up by method name, so renaming wait breaks the load.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main4");
    }
}
