/*
 * While this object stays in a trigger tagged Enemy or Enemy2 to Enemy6, it plays the matching
 * clip from audioClippu, index 0 to 5.
 */
using UnityEngine;

public class PlayerSoundsPlayer1 : MonoBehaviour {

	public AudioClip[] audioClippu;
	AudioSource audio6;


	void Start ()
	{
		audio6 = GetComponent<AudioSource>();
	}

	void PlaySound(int clip)
	{	
		// OnTriggerStay2D fires every physics step, so this check lets a new clip start only after
		// the current one ends.
		if(!audio6.isPlaying)
		{
			audio6.clip = audioClippu [clip];
			audio6.Play ();
		}
	}


	void OnTriggerStay2D(Collider2D lol)
	{	if(lol.CompareTag("Enemy"))
		{
			PlaySound (0);
		}
		if(lol.CompareTag("Enemy2"))
		{
			PlaySound (1);
		}
		if(lol.CompareTag("Enemy3"))
		{
			PlaySound (2);
		}
		if(lol.CompareTag("Enemy4"))
		{
			PlaySound (3);
		}
		if(lol.CompareTag("Enemy5"))
		{
			PlaySound (4);
		}
		if(lol.CompareTag("Enemy6"))
		{
			PlaySound (5);
		}
	}

}
