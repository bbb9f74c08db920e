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
		PlayerPrefs.SetInt("Level9", 1);
		// A lower score writes the best saved earlier back.
		PlayerPrefs.SetInt("Level8_score", Mathf.Max(gm.score, PlayerPrefs.GetInt("Level8_score")));
		Player.gameObject.SetActive(false);
		StartCoroutine("wait");
        }
	}
    IEnumerator wait()
	{
		yield return new WaitForSeconds(1f);
    SceneManager.LoadScene("Main");
	}
}
