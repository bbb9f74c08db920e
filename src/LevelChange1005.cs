/*
 * Saves the higher of the current and stored Level5 score, sets Level5 and Level6 to 1,
 * deactivates the player and returns to Main a second after the player enters.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange1005 : MonoBehaviour
{
    private gameMaster gm;
    public int highscore5;
    void Start()
    {
        // Needs an object tagged GameMaster holding a gameMaster component, or the tag lookup
        // yields null and this line throws.
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore5 = PlayerPrefs.GetInt("Level5_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score>highscore5)
            {
                highscore5 = gm.score;
            }
            PlayerPrefs.SetInt("Level5", 1);
            PlayerPrefs.SetInt("Level6", 1);
            PlayerPrefs.SetInt("Level5_score", highscore5);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
}
}
