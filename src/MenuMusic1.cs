using UnityEngine;

public class MenuMusic1 : MonoBehaviour
{
    AudioSource _audioSource;
    
    void Awake()
    {
        _audioSource = GetComponent<AudioSource>();
        // This object counts as one, so more than one means an older copy already plays.
        if (GameObject.FindGameObjectsWithTag("music").Length > 1)
        {
            Destroy(_audioSource.gameObject);
            return;
        }
        
        _audioSource.Play();

        DontDestroyOnLoad(gameObject);
    }
}
