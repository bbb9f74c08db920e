/*
 * On Start, saves 2 under Tutorial, which TutorialCheckButton reads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class TutorialSet : MonoBehaviour
{


    void Start()
    {
        PlayerPrefs.SetInt("Tutorial", 2);




    }
}
