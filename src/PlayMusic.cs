/*
 * On Start, plays this object's AudioSource unless it is already playing, so playback never
 * restarts.
 */
using UnityEngine;

public class PlayMusic : MonoBehaviour
{
    AudioSource _audioSource;
    
    void Start()
    {
        _audioSource = GetComponent<AudioSource>();
        if (_audioSource.isPlaying)
        {
            return;
           
        }
        
        _audioSource.Play();
    }
}
