/*
 * fadetti fades Sound1 out over one second with the static fadeOut coroutine, then stops it and
 * restores its starting volume.
 */
using UnityEngine;
using System.Collections;

public class FadeButtonSounds : MonoBehaviour {
	public AudioSource Sound1;

	public void fadetti()
	{
		IEnumerator coroutine = fadeOut(Sound1, 1f);
		StartCoroutine(coroutine);
	}
	public static IEnumerator fadeOut (AudioSource audioSource, float FadeTime) {
		float startVolume = audioSource.volume;

		float adjustedVolume = startVolume;

		while (adjustedVolume > 0) {
			// A start volume of 1 with FadeTime 1 drops by 1 per second, reaching zero after about
			// one second.
			adjustedVolume -= startVolume * Time.deltaTime / FadeTime;
			audioSource.volume = adjustedVolume;
			yield return null;
		}

		audioSource.Stop ();
		audioSource.volume = startVolume;
	}
}
