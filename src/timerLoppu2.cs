/*
 * Start runs two independent timers. After textsec seconds it shows textus and saves vallu under
 * ScrollValue in PlayerPrefs. After sec seconds it loads the scene named in where, so with the
 * defaults the save comes four seconds before the load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class timerLoppu2 : MonoBehaviour
{
    public GameObject textus;
    public float sec = 9;
    public float textsec = 5;
    public float vallu = 0.11f;
    public string where;


    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(Time());
        StartCoroutine(Time2());
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(sec);
        SceneManager.LoadScene(where);
    }

    IEnumerator Time2()
    {
        yield return new WaitForSeconds(textsec);
        textus.gameObject.SetActive(true);
        PlayerPrefs.SetFloat("ScrollValue", vallu);
    }
}
