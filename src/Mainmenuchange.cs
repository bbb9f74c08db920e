using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
public class Mainmenuchange : MonoBehaviour
{

    void Start()
    {

    }
    /// <summary>
    /// A Player-tagged collider is hidden and starts the load to MainMenu.
    /// </summary>
    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.tag == "Player")
        {
            Player.gameObject.SetActive(false);



            // At timeScale 0.2, the 0.2 second wait below lasts about one real second.
            Time.timeScale = 0.2f;
            StartCoroutine("wait");
        }

    }


    IEnumerator wait()
    {
        yield return new WaitForSeconds(0.2f);
        SceneManager.LoadScene("MainMenu");
        Time.timeScale = 1f;
    }
}
