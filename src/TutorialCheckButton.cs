/*
 * Start shows butt when the saved Tutorial value is 2, the value TutorialSet writes. Check fades
 * img's alpha from 0 to 1 at speed per second. It then loads Video if the value is 2 and Tutorial2
 * otherwise.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class TutorialCheckButton : MonoBehaviour
{

    public int tuto;

    public float speed = 1f;
    public GameObject butt;
    public Image img;

    void Start()
    {
        tuto = PlayerPrefs.GetInt("Tutorial");

        if (tuto == 2)
        {
            butt.SetActive(true);
        }
    }

    public void Check()
    {
        StartCoroutine(FadeImage(true));
        
    }

    IEnumerator FadeImage(bool fadeAway)
    {





        // With speed 1, the fade lasts about one second, one step per frame.
        for (var i = 0f; i <= 1;)
        {
            img.color = new Color(1, 1, 1, i);
            yield return null;
            i += Time.deltaTime * speed;
        }

       

        if (tuto == 2)
        {
            SceneManager.LoadScene("Video");
        }
        else
        {
            SceneManager.LoadScene("Tutorial2");
        }
    }
}
