/*
 * When the player enters, plays this object's AudioSource and reloads the current scene; entering
 * objects tagged "others" are destroyed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Destroywithsound : MonoBehaviour
{
    public AudioSource source;
    public AudioClip clip;

    public void Awake()
    {
        source = GetComponent<AudioSource>();
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // Re-runs Awake, so source is fetched from this object again and replaces any value
            // set in the Inspector.
            Awake();
            source.Play();
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
            Time.timeScale = 1;
        }

        if (col.gameObject.tag == "others")
        {
            Destroy(col.gameObject);
        }
    }
}
