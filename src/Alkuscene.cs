/*
 * Calling Menu loads the Alku scene at once, with no delay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Alkuscene : MonoBehaviour
{
    public void Menu()
    {
        SceneManager.LoadScene("Alku");
    }
}
