/*
 * On Start, finds one music-tagged object and destroys it, which stops its audio.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class StopMusic : MonoBehaviour
{

    private GameObject target;
    // Use this for initialization
    void Start()
    {

        target = GameObject.FindGameObjectWithTag("music");
        Destroy(target.gameObject);

    }


}
