/*
 * Saves the Level20 best score and sets Level21 to 1 when the player enters; after deactivating
 * the player it waits a second and loads Loppu2, where the adjacent triggers load Main2.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange20: MonoBehaviour
{
    private gameMaster gm;
    public int highscore20;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore20 = PlayerPrefs.GetInt("Level20_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            // Example: stored 90 and score 120 save 120 under Level20_score.
            if (gm.score>highscore20)
            {
                highscore20 = gm.score;
            }
            PlayerPrefs.SetInt("Level21", 1);
            PlayerPrefs.SetInt("Level20_score", highscore20);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Loppu2");
}
}
