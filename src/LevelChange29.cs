/*
 * Unlocks Level30 and keeps Level29's best score once a Player-tagged collider enters, then hides
 * the player and loads Main3 one second later; the best is read in Start and compared on touch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange29 : MonoBehaviour
{
    gameMaster gm;
    public int highscore29;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore29 = PlayerPrefs.GetInt("Level29_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore29)
            {
                highscore29 = gm.score;
            }
            PlayerPrefs.SetInt("Level30", 1);
            PlayerPrefs.SetInt("Level29_score", highscore29);
            Player.gameObject.SetActive(false);
            // Runs on this object, so the player being inactive does not stop the delayed load.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main3");
    }
}
