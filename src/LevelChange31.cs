/*
 * Player contact here unlocks Level32, writes Level31's best score, deactivates the player and
 * loads Main4 after a one-second wait; Start must have cached gm and the saved best before the
 * trigger fires.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange31 : MonoBehaviour
{
    gameMaster gm;
    public int highscore31;

    void Start()
    {
        // Needs an object tagged GameMaster carrying a gameMaster component, or this line throws.
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore31 = PlayerPrefs.GetInt("Level31_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore31)
            {
                highscore31 = gm.score;
            }
            PlayerPrefs.SetInt("Level32", 1);
            PlayerPrefs.SetInt("Level31_score", highscore31);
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
