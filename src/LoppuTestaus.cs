/*
 * Checks saved progress. On Start it copies the ten PlayerPrefs integers Loppu1 to Loppu10 into
 * public fields. After seconds, it loads the End scene only if every one of them equals 2, the
 * value that scripts such as Loppu8change write. A key that was never set reads as 0, which keeps
 * End from loading.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class LoppuTestaus : MonoBehaviour
{

    /// <summary>
    /// Delay in scaled seconds before the check runs.
    /// </summary>
    public float seconds = 1f;

    public int Lopputest1;


    public int Lopputest2;


    public int Lopputest3;


    public int Lopputest4;


    public int Lopputest5;


    public int Lopputest6;


    public int Lopputest7;


    public int Lopputest8;


    public int Lopputest9;


    public int Lopputest10;

    void Start()
    {
        Lopputest1 = PlayerPrefs.GetInt("Loppu1");
        Lopputest2 = PlayerPrefs.GetInt("Loppu2");
        Lopputest3 = PlayerPrefs.GetInt("Loppu3");
        Lopputest4 = PlayerPrefs.GetInt("Loppu4");
        Lopputest5 = PlayerPrefs.GetInt("Loppu5");
        Lopputest6 = PlayerPrefs.GetInt("Loppu6");
        Lopputest7 = PlayerPrefs.GetInt("Loppu7");
        Lopputest8 = PlayerPrefs.GetInt("Loppu8");
        Lopputest9 = PlayerPrefs.GetInt("Loppu9");
        Lopputest10 = PlayerPrefs.GetInt("Loppu10");
        // The keys are read before the wait, so values written during the delay are not seen.
        StartCoroutine("waity");
    }

    IEnumerator waity()
    {
        yield return new WaitForSeconds(seconds);
        if (Lopputest1 == 2 && Lopputest2 == 2 && Lopputest3 == 2 && Lopputest4 == 2 && Lopputest5 == 2 && Lopputest6 == 2 && Lopputest7 == 2 && Lopputest8 == 2 && Lopputest9 == 2 && Lopputest10 == 2)
        {
            SceneManager.LoadScene("End");
        }


    }
}
