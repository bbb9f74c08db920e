/*
 * When the player enters, it records the best score under Level3_score, sets Level3 and Level4 to
 * 1, deactivates the player and loads Main after a one-second pause.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange1003 : MonoBehaviour
{
    private gameMaster gm;
    public int highscore3;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore3 = PlayerPrefs.GetInt("Level3_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score>highscore3)
            {
                highscore3 = gm.score;
            }
            PlayerPrefs.SetInt("Level3", 1);
            PlayerPrefs.SetInt("Level4", 1);
            PlayerPrefs.SetInt("Level3_score", highscore3);
            Player.gameObject.SetActive(false);
            // The coroutine is looked up by the name "wait", so renaming that method stops the
            // scene change.
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
}
}
