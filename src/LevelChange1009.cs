/*
 * On player entry the Level9 best score is updated and saved, Level9 and Level10 are set to 1, the
 * player object is deactivated and Main loads a second later.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange1009: MonoBehaviour
{
    private gameMaster gm;
    public int highscore9;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore9 = PlayerPrefs.GetInt("Level9_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score>highscore9)
            {
                highscore9 = gm.score;
            }
            PlayerPrefs.SetInt("Level9", 1);
            PlayerPrefs.SetInt("Level10", 1);
            PlayerPrefs.SetInt("Level9_score", highscore9);
            // Once its object is inactive, the player cannot set this trigger off again during the
            // one-second wait.
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
}
}
