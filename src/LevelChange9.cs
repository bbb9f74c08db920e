using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Goal trigger for level 9: unlocks level 10 and returns to Main after one second.
/// </summary>
public class LevelChange9 : MonoBehaviour
{
gameMaster gm;
// Start is called before the first frame update
void Start()
	{
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
	}
    void OnTriggerEnter2D(Collider2D Player)
	{
        if (Player.CompareTag("Player"))
        {
        GetComponent<Moving>().enabled = true;
		PlayerPrefs.SetInt("Level10", 1);
		// A lower score writes the best saved earlier back.
		PlayerPrefs.SetInt("Level9_score", Mathf.Max(gm.score, PlayerPrefs.GetInt("Level9_score")));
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
