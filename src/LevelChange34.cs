/*
 * Level34's exit: on a Player-tagged collider, enables the Moving component here, unlocks Level35,
 * saves the higher of run and stored score, hides the player and loads Main4 after a second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange34 : MonoBehaviour
{
    gameMaster gm;
    public int highscore34;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore34 = PlayerPrefs.GetInt("Level34_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore34)
            {
                highscore34 = gm.score;
            }
            // Unlock and score are written before the wait, so they are already set if the scene
            // changes during that second.
            PlayerPrefs.SetInt("Level35", 1);
            PlayerPrefs.SetInt("Level34_score", highscore34);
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
