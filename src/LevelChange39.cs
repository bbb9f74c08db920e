/*
 * Unlocks Level40 when the player touches this trigger, writes the best of Level39's saved and
 * current score, hides the player and loads Main4 one second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange39 : MonoBehaviour
{
    gameMaster gm;
    public int highscore39;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore39 = PlayerPrefs.GetInt("Level39_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore39)
            {
                highscore39 = gm.score;
            }
            PlayerPrefs.SetInt("Level40", 1);
            PlayerPrefs.SetInt("Level39_score", highscore39);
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
