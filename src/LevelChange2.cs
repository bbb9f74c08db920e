using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange2 : MonoBehaviour
{
    private gameMaster gm;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))        
        {
            GetComponent<Moving>().enabled = true;
        }
        PlayerPrefs.SetInt("Level3", 1);
        // Writes this run's score directly, with no comparison against the stored value.
        PlayerPrefs.SetInt("Level2_score", gm.score);
        Player.gameObject.SetActive(false);
        // The name string must match the method wait. The coroutine runs on this trigger, so
        // hiding the player does not stop it.
        StartCoroutine("wait");    
        
    }

    IEnumerator wait() {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
}
}
