/*
 * On the player's trigger entry, saves the Level13 best score, sets Level14 to 1, deactivates the
 * player and loads Main2 after one second.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange13 : MonoBehaviour
{
    private gameMaster gm;
    public int highscore13;
    // Start is called before the first frame update
    void Start()
    {
        // The GameMaster lookup happens once here, while gm.score is read only when the trigger
        // fires, so the score at the finish is what gets compared.
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
        highscore13 = PlayerPrefs.GetInt("Level13_score");
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            if (gm.score>highscore13)
            {
                highscore13 = gm.score;
            }
            PlayerPrefs.SetInt("Level14", 1);
            PlayerPrefs.SetInt("Level13_score", highscore13);
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main2");
}
}
