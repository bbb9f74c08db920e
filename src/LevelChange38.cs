/*
 * Closes Level38: Start reads the tagged gameMaster and saved best, and a Player collider entering
 * the trigger unlocks Level39, keeps the higher score, hides the player and loads Main4 after one
 * second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange38 : MonoBehaviour
{
    gameMaster gm;
    public int highscore38;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore38 = PlayerPrefs.GetInt("Level38_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            // A run of 0 against a stored 0 leaves 0; a run of 10 saves 10.
            if (gm.score > highscore38)
            {
                highscore38 = gm.score;
            }
            PlayerPrefs.SetInt("Level39", 1);
            PlayerPrefs.SetInt("Level38_score", highscore38);
            Player.gameObject.SetActive(false);
            // Runs on this component's object, so turning the player off does not cancel the wait;
            // deactivating this object would.
            StartCoroutine("wait");
        }
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main4");
    }
}
