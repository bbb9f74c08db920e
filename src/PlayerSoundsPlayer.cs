/*
 * On entering a death-tagged trigger, plays the first clip of audioClippu unless this object's
 * AudioSource is already playing.
 */
using UnityEngine;

public class PlayerSoundsPlayer : MonoBehaviour {

	public AudioClip[] audioClippu;
	AudioSource audio7;

	void Start ()
	{
		audio7 = GetComponent<AudioSource>();
	}

	void PlaySound(int clip)
	{	if(!audio7.isPlaying)
		{
			audio7.clip = audioClippu [clip];
			audio7.Play ();
		}
	}


	void OnTriggerEnter2D(Collider2D lol)
	{
		if(lol.CompareTag("death"))
		{
			PlaySound (0);
		}
	}

}
