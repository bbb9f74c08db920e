/*
 * On the player's entry, keeps the higher of the current and stored Level21 score, sets Level22 to
 * 1, deactivates the player and loads the Main3 scene after one second.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange21 : MonoBehaviour
{
    private gameMaster gm;
    public int highscore21;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        // A missing Level21_score key reads as 0, so the first positive finish always sets the
        // record.
        highscore21 = PlayerPrefs.GetInt("Level21_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score>highscore21)
            {
                highscore21 = gm.score;
            }
            PlayerPrefs.SetInt("Level22", 1);
            PlayerPrefs.SetInt("Level21_score", highscore21);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main3");
}
}
