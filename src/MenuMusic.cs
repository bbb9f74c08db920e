/*
 * Survives scene loads, but destroys itself when more than one music-tagged object exists.
 */
using UnityEngine;
 
public class MenuMusic : MonoBehaviour
{
    void Awake()
    {
        DontDestroyOnLoad(gameObject);

        if (GameObject.FindGameObjectsWithTag("music").Length > 1)
        {
            Destroy(gameObject);
        }

    }

}
