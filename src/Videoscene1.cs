/*
 * Calling Menumain loads the MainMenu scene at once, with no delay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Videoscene1 : MonoBehaviour
{
    public void Menumain()
    {
        SceneManager.LoadScene("MainMenu");
    }
}
