/*
 * Plays d_MyAudioSource on a loop while a Player-tagged collider is inside the trigger and stops
 * it when that collider leaves.
 */
using UnityEngine;

public class PlaySounds : MonoBehaviour
{

	// Get Source
	public AudioSource d_MyAudioSource;

	bool d_Play;


	void OnTriggerEnter2D(Collider2D dil)
	{
		if(dil.CompareTag("Player"))
		{
			d_MyAudioSource.Play();
			d_MyAudioSource.loop = true;
		}
	}
	void OnTriggerExit2D(Collider2D dil)
	{
		if(dil.CompareTag("Player"))
		{
			d_MyAudioSource.loop = false;
			d_MyAudioSource.Stop();
		}
	}

}
