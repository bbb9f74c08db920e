/*
 * Keeps the player's static health, sets it to 100 at start and checks it every physics step; at
 * zero or below it plays dust and a death sound, slows time, then reloads the scene by name after
 * waitforload.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class EntityPlayer : MonoBehaviour {

    public static float health;
    public ParticleSystem dust;
    public float waitforload;
    public AudioClip deathSound;
    AudioSource audiosource;

    private void Start()
    {
        health = 100f;
        // Restores normal time at every start, whatever timeScale earlier code left behind.
        Time.timeScale = 1;
        audiosource = GetComponent<AudioSource>();
    }

    void FixedUpdate ()
    {
       
        if (health <= 0f)
        {
            Die();

        }
    }

    void PlaySound()
    {
        audiosource.PlayOneShot(deathSound, 1.0F);
    }
    
    public void Die()
    {
        Time.timeScale = .1f;
        dust.Play();
        PlaySound();
        StartCoroutine("waitodie");
        // Disabling the component stops FixedUpdate from calling Die again; the coroutine keeps
        // running, because disabling a component does not stop its coroutines.
        enabled = false;
    }

    IEnumerator waitodie()
    {
        // Scaled wait: at timeScale 0.1, a waitforload of 0.2 takes about 2 real seconds.
        yield return new WaitForSeconds(waitforload);
        Time.timeScale = 1;
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);

    }
}
