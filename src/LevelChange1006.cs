/*
 * Saves the Level6 best score and sets Level6 and Level7 to 1 when the player enters the trigger,
 * then deactivates the player and loads Main after a one-second wait.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange1006: MonoBehaviour
{
    private gameMaster gm;
    public int highscore6;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore6 = PlayerPrefs.GetInt("Level6_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score>highscore6)
            {
                highscore6 = gm.score;
            }
            // Both flags are written on every finish, so replaying Level6 rewrites them with the
            // same value 1.
            PlayerPrefs.SetInt("Level6", 1);
            PlayerPrefs.SetInt("Level7", 1);
            PlayerPrefs.SetInt("Level6_score", highscore6);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
}
}
