/*
 * On player entry, sets Level3 to 1, saves the larger of the current score and the stored Level2
 * score, deactivates the player and loads Main after one second.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange2 : MonoBehaviour
{
    private gameMaster gm;

    /// <summary>
    /// Start only fetches the gameMaster; the stored Level2 score is read at save time, not cached
    /// here.
    /// </summary>
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
            PlayerPrefs.SetInt("Level3", 1);
            // Keeps the best: a lower score writes the stored value back.
            PlayerPrefs.SetInt("Level2_score", Mathf.Max(gm.score, PlayerPrefs.GetInt("Level2_score")));
            Player.gameObject.SetActive(false);
            StartCoroutine("wait");    
        }
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
}
}
