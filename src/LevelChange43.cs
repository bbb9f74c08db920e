/*
 * Touching as the player unlocks Level44 and keeps the higher of run and saved score for Level43,
 * then hides the player and loads Main5 a second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange43 : MonoBehaviour
{
    gameMaster gm;
    public int highscore43;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore43 = PlayerPrefs.GetInt("Level43_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // Saved 300, run 310: field and key become 310.
            if (gm.score > highscore43)
            {
                highscore43 = gm.score;
            }
            PlayerPrefs.SetInt("Level44", 1);
            PlayerPrefs.SetInt("Level43_score", highscore43);
            Player.gameObject.SetActive(false);
            // Looked up by name; the string must match the wait method.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main5");
    }
}
