/*
 * Caches this object's AudioSource in Start and plays its assigned clip whenever a Player-tagged
 * collider enters.
 */
using UnityEngine;

public class ExitSounds1 : MonoBehaviour 
{
 
	AudioSource m_MyAudioSource;
	bool m_Play;


	void Start()
	{
		//Fetch the AudioSource from the GameObject
		m_MyAudioSource = GetComponent<AudioSource>();
	}

	void OnTriggerEnter2D(Collider2D dol)
	{
		if(dol.CompareTag("Player"))
		{
			m_MyAudioSource.Play();
		}
	}

}
