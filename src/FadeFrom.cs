/*
 * After startWait seconds from Start, img fades from opaque white to transparent, its alpha
 * dropping by speed per second until it goes below zero.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class FadeFrom : MonoBehaviour
{
	public float speed = 1f;
	public Image img;
	public float startWait;


	void Start()
	{
		StartCoroutine (waitSpawner());
	}

	IEnumerator waitSpawner()
	{
		yield return new WaitForSeconds (startWait);
		StartCoroutine (FadeImage (true));
	}

	IEnumerator FadeImage(bool fadeAway)
	{


		if (fadeAway) {
			float i = 1;
			while (i >= 0) {
				img.color = new Color (1, 1, 1, i);
				yield return null;
				i -= Time.deltaTime * speed;
			}
		}
	}
}
