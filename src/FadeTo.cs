/*
 * After startWait whole seconds from Start, img fades from transparent to opaque white, alpha
 * rising speed per second; speed 5 takes about 0.2 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class FadeTo : MonoBehaviour
{
	public float speed = 5f;
	public Image img;
	public int startWait;


	void Start()
	{
		StartCoroutine (waitSpawner ());
	}

	IEnumerator waitSpawner()
	{
		yield return new WaitForSeconds (startWait);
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


	}
}
