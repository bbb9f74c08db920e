/*
 * On touching a coin, plays this object's audio, raises score on the GameMaster-tagged gameMaster,
 * calls its AddPoints and hides the coin.
 */
using UnityEngine;


public class CoinSound1 : MonoBehaviour
{
    gameMaster gm;
    private AudioSource m_MyAudioSource;

    void Start()
    {

         m_MyAudioSource = GetComponent<AudioSource>();
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }





    void OnTriggerEnter2D(Collider2D dol)
    {
        if (dol.CompareTag("coin"))
        {

            m_MyAudioSource.Play();
            gm.score++;
            gm.AddPoints();
            // Deactivating the coin stops it from triggering and scoring a second time.
            dol.gameObject.SetActive(false);

        }
    }


}
