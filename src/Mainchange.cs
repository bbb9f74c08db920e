using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
public class Mainchange : MonoBehaviour
{
    public float seconds = 1f;

    public GameObject part;
    public string where;

    /// <summary>
    /// A Player-tagged collider turns on Moving and is deactivated, along with part, and then
    /// where is loaded.
    /// </summary>
    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.CompareTag("Player"))
        {
            GetComponent<Moving>().enabled = true;


            part.gameObject.SetActive(false);

            Player.gameObject.SetActive(false);
            // WaitForSeconds counts scaled time, so at 1.5 the default 1 second lasts about 0.67 real
            // seconds.
            Time.timeScale = 1.5f;
            StartCoroutine("wait");
        }




    }
    IEnumerator wait()
    {
        yield return new WaitForSeconds(seconds);
        SceneManager.LoadScene(where);
        Time.timeScale = 1f;
    }
}
