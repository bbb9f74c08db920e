/*
 * Fadetus fades img from transparent to opaque white at speed alpha per second, then loads the
 * scene named in where; speed 5 takes about 0.2 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FadeButton : MonoBehaviour
{
	public float speed = 5f;
	public Image img;
	public string where;

	public void Fadetus()
	{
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
		SceneManager.LoadScene (where);
	}

}
