/*
 * Skip slows time, then wait sets three PlayerPrefs keys and loads Main.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip : MonoBehaviour
    {

    public void Skip()
	{
		Time.timeScale = 0.1f;
		StartCoroutine("wait");
	}
	IEnumerator wait()
	{
		// WaitForSeconds uses scaled time, so 0.1 s at scale 0.1 is about one real second.
		yield return new WaitForSeconds(0.1f);
		PlayerPrefs.SetInt("Level3", 1);
		PlayerPrefs.SetInt("HighScore", 0);
		PlayerPrefs.SetInt("Level2_score", 0);
		SceneManager.LoadScene("Main");
		Time.timeScale = 1f;
	}
}
