/*
 * Plays the CoinSFX clip once at full volume through this object's AudioSource each time a
 * coin-tagged collider enters.
 */
using UnityEngine;


public class CoinSound : MonoBehaviour
{
    public AudioClip CoinSFX;
    AudioSource audiosource;




    void Start()
    {
        audiosource = GetComponent<AudioSource>();
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.CompareTag("coin"))
        {

            audiosource.PlayOneShot(CoinSFX, 1.0F);
        }
    }

}
