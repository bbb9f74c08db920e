using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChange5 : MonoBehaviour
{
    gameMaster gm;
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }
    private void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;
        }
        PlayerPrefs.SetInt("Level6", 1);
        // Written directly, with no comparison: the latest run's score always replaces the saved
        // one.
        PlayerPrefs.SetInt("Level5_score", gm.score);
        Player.gameObject.SetActive(false);
        StartCoroutine("wait");
    }
    private IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("Main");
    }
}
