using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class timerLoppu8 : MonoBehaviour
{


    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(Time());
    }

    IEnumerator Time()
    {
        // A fixed nine scaled seconds, then Main9; the delay cannot be set in the Inspector.
        yield return new WaitForSeconds(9);
        SceneManager.LoadScene("Main9");
    }
}
