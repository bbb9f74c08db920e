/*
 * When the player touches this trigger, the Level4 best score is updated, Level4 and Level5 are
 * set to 1, the player is switched off and Main loads after one second.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange1004 : MonoBehaviour
{
    private gameMaster gm;
    public int highscore4;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore4 = PlayerPrefs.GetInt("Level4_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score>highscore4)
            {
                highscore4 = gm.score;
            }
            PlayerPrefs.SetInt("Level4", 1);
            PlayerPrefs.SetInt("Level5", 1);
            PlayerPrefs.SetInt("Level4_score", highscore4);
            // The coroutine runs on this component, not on the player, so deactivating the player
            // here does not stop it.
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
}
}
