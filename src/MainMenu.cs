/*
 * Menu starts a coroutine that waits 0.2 seconds of scaled time, then loads the Main scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class MainMenu : MonoBehaviour
{

    
public void Menu()
    {




     StartCoroutine(Time1());
        

    }
    
IEnumerator Time1() {
        yield return new WaitForSeconds (0.2f);
   SceneManager.LoadScene ("Main");
}
}
