/*
 * When the Player enters the trigger, Sound1 fades to silence over about speedi seconds, then
 * stops and gets its volume back.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class ExitSoundsFade : MonoBehaviour {
	public AudioSource Sound1;
	public float speedi = 1f;

	void OnTriggerEnter2D(Collider2D Player)
	{
		if (Player.CompareTag ("Player")) {
			fadetti2 ();
		}
	}
	public void fadetti2()
	{
		if (Sound1 == null)
			return;
		IEnumerator coroutine = fadeOut5 (Sound1, speedi);
		StartCoroutine(coroutine);
	}
	public static IEnumerator fadeOut5 (AudioSource audioSource, float FadeTime) {
		float startVolume = audioSource.volume;

		float adjustedVolume = startVolume;

		while (adjustedVolume > 0) {
			// Each frame subtracts startVolume*deltaTime/FadeTime: start 0.8 with FadeTime 2 loses
			// 0.4 per second.
			adjustedVolume -= startVolume * Time.deltaTime / FadeTime;
			audioSource.volume = adjustedVolume;
			yield return null;
		}

		audioSource.Stop ();
		audioSource.volume = startVolume;
	}
}
