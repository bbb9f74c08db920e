/*
 * Ends Level35 when the player enters: unlocks Level36, keeps the best score under Level35_score,
 * disables the player object and after one second returns to Main4; Start supplies gm and the
 * saved best.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange35 : MonoBehaviour
{
    gameMaster gm;
    public int highscore35;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        // A missing key reads as 0, so any positive first score becomes the best.
        highscore35 = PlayerPrefs.GetInt("Level35_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore35)
            {
                highscore35 = gm.score;
            }
            PlayerPrefs.SetInt("Level36", 1);
            PlayerPrefs.SetInt("Level35_score", highscore35);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main4");
    }
}
