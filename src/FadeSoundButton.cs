/*
 * fadetti2 fades Sound1 to silence over about speedi seconds via the static fadeOut6 coroutine,
 * then stops it and restores the original volume.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FadeSoundButton : MonoBehaviour {
	public AudioSource Sound1;
	public float speedi = 1f;

	public void fadetti2()
	{
		IEnumerator coroutine = fadeOut6(Sound1, speedi);
		StartCoroutine(coroutine);
	}
	public static IEnumerator fadeOut6 (AudioSource audioSource, float FadeTime) {
		float startVolume = audioSource.volume;

		float adjustedVolume = startVolume;

		// With startVolume 0.5 and FadeTime 2, volume falls 0.25 per second.
		while (adjustedVolume > 0) {
			adjustedVolume -= startVolume * Time.deltaTime / FadeTime;
			audioSource.volume = adjustedVolume;
			yield return null;
		}

		audioSource.Stop ();
		audioSource.volume = startVolume;
	}
}
