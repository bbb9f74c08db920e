/*
 * Plays Clip at volume on this object's AudioSource whenever a Player-tagged collider enters,
 * using PlayOneShot so plays may overlap.
 */
using UnityEngine;

public class ExitSounds2 : MonoBehaviour 
{
	public AudioClip Clip;
	public float volume = 1;

	AudioSource audiosource;

	void Start() 
	{
		audiosource = GetComponent<AudioSource>();
	}

	void OnTriggerEnter2D(Collider2D dol)
	{
		if(dol.CompareTag("Player"))
		{
			audiosource.PlayOneShot(Clip, volume);
		}
	}
}
