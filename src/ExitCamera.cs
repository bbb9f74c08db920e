/*
 * When the Player enters the trigger, img fades in from transparent white.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ExitCamera : MonoBehaviour
{
	public float speed = 1f;
	public Image img;

	private void OnTriggerEnter2D(Collider2D Player)
	{
		if (Player.CompareTag ("Player")) {
			StartCoroutine (FadeImage (true));
		}
	}


	IEnumerator FadeImage(bool fadeAway)
	{

		float i = 0;
		// Alpha keeps climbing until past 5, so with speed 1 the loop runs about five seconds.
		while (i <= 5) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}

	}
}
