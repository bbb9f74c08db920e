/*
 * Start runs two independent timers: after textsec seconds it shows textus, and after sec seconds
 * it loads End. With the defaults of 5 and 9, the text appears four seconds before the load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class timerLoppu10 : MonoBehaviour
{
    public GameObject textus;
    public float sec = 9;
    public float textsec = 5;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(Time());
        StartCoroutine(Time2());
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(sec);
        SceneManager.LoadScene("End");
    }

    IEnumerator Time2()
    {
        yield return new WaitForSeconds(textsec);
        textus.gameObject.SetActive(true);
    }
}
