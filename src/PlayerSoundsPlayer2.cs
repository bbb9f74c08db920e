/*
 * Plays a clip from audioClippy while another collider stays in this trigger, choosing index 0, 1
 * or 2 by that collider's tag.
 */
using UnityEngine;

public class PlayerSoundsPlayer2 : MonoBehaviour
{
    public AudioClip[] audioClippy;
    AudioSource audio7;
    // Start is called before the first frame update
    void Start()
    {
        audio7 = GetComponent<AudioSource>();
    }

    private void PlaySound(int clip)
    {
       
        // This guard stops a clip from restarting on every stay callback, so the next clip starts
        // only after the current one has ended.
        if (!audio7.isPlaying)
        {
            audio7.clip = audioClippy[clip];
            audio7.Play();
        }
    }

    private void OnTriggerStay2D(Collider2D tol)
    {
        if (tol.CompareTag("Wind"))
        {
            PlaySound(0);
        }
        if (tol.CompareTag("Saw"))
        {
            PlaySound(1);
        }
        if (tol.CompareTag("Ghost"))
        {
            PlaySound(2);
        }
    }
}
