/*
 * Finds the Scrollbar tagged scroll, restores it from PlayerPrefs ScrollValue 0.1 seconds after
 * Start, and on Fadetus saves 0.1 there before fading img to opaque and loading Main2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FadeButtonSlides2 : MonoBehaviour
{
	public float speed = 5f;
	public Image img;

	Scrollbar sm;
	public float vallu;

	void Start()
	{
		sm = GameObject.FindGameObjectWithTag ("scroll").GetComponent<Scrollbar>();
		StartCoroutine ("waititi");
	}

	IEnumerator waititi()
	{
		yield return new WaitForSeconds (0.1f);
		sm.value = PlayerPrefs.GetFloat ("ScrollValue", vallu);
	}

	public void Fadetus()
	{
		// The position is saved at once; only the scene load waits for the fade.
		sm.value = 0.1f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);

		StartCoroutine (FadeImage (true));
	}


	IEnumerator FadeImage(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		SceneManager.LoadScene ("Main2");
	}
}
