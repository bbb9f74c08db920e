/*
 * Marks this object in Awake so it survives scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
public class DontDestroyonLoadong : MonoBehaviour
{
    void Awake()
    {
        DontDestroyOnLoad(gameObject);


    }
}
