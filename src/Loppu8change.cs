/*
 * On Awake, saves 2 under Loppu8, the value LoppuTestaus checks for.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Loppu8change : MonoBehaviour
{


    void Awake()
    {
        PlayerPrefs.SetInt("Loppu8", 2);

    }
}
