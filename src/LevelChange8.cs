using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Goal trigger for level 8: unlocks level 9 and returns to Main after one second.
/// </summary>
public class LevelChange8 : MonoBehaviour
{
gameMaster gm;
// Start is called before the first frame update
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
		// This runs even when the collider is not tagged Player.
		PlayerPrefs.SetInt("Level9", 1);
		// The current score is stored as it is, so a lower score replaces a higher one saved
		// earlier.
		PlayerPrefs.SetInt("Level8_score", gm.score);
		Player.gameObject.SetActive(false);
		StartCoroutine("wait");
	}
    IEnumerator wait()
	{
		yield return new WaitForSeconds(1f);
    SceneManager.LoadScene("Main");
	}
}
