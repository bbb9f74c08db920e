/*
 * Calling Menu loads the Video scene at once, with no delay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Videoscene : MonoBehaviour
{
    public void Menu()
    {
        SceneManager.LoadScene("Video");
    }
}
