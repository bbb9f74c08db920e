/*
 * Any collider entering the trigger, with no tag check, starts a startWait-second delay, after
 * which img fades from opaque white to transparent, losing speed alpha per second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ExitCameraloop : MonoBehaviour
{
	public Image img;

	public float speed, startWait;

	private void OnTriggerEnter2D(Collider2D Player)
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
