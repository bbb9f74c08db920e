/*
 * Calling MusicStop finds one music-tagged object and destroys it, stopping its audio.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class StopMusicButton : MonoBehaviour
{

    private GameObject target;


    public void MusicStop()
    {

        target = GameObject.FindGameObjectWithTag("music");
        Destroy(target.gameObject);

    }


}
