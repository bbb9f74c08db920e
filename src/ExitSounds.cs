/*
 * When a Player-tagged collider enters, plays the first clip of audioClip on this object's
 * AudioSource.
 */
using UnityEngine;

public class ExitSounds : MonoBehaviour 
{
	public AudioClip[] audioClip;

	void PlaySound(int clip)
	{
		AudioSource audioSource = GetComponent<AudioSource> ();
		audioSource.clip = audioClip[clip];
		audioSource.Play ();
	}

	void OnTriggerEnter2D(Collider2D dol)
	{
		if(dol.CompareTag("Player"))
		{
			PlaySound (0);
		}
	}

}
