using UnityEngine;

public class MenuMusic1 : MonoBehaviour
{
    AudioSource _audioSource;
    
    void Awake()
    {
        _audioSource = GetComponent<AudioSource>();
        if (_audioSource.isPlaying)
        {
            // Destroy waits until the end of the frame, so Play and DontDestroyOnLoad below still
            // run.
            Destroy(_audioSource.gameObject);
        }
        
        _audioSource.Play();

        DontDestroyOnLoad(gameObject);
    }
}
