/*
 * On a Player-tagged trigger entry, unlocks Level38 and saves Level37's best score, deactivates
 * the player, and loads Main4 once one second has passed; gm and the cached best come from Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange37 : MonoBehaviour
{
    gameMaster gm;
    public int highscore37;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore37 = PlayerPrefs.GetInt("Level37_score");
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score > highscore37)
            {
                highscore37 = gm.score;
            }
            PlayerPrefs.SetInt("Level38", 1);
            PlayerPrefs.SetInt("Level37_score", highscore37);
            // The player is turned off at once; the scene switch comes later from the coroutine.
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
