using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WaitToSetActive1 : MonoBehaviour
{
    public GameObject what;
    public float longee;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("waitset1");
    }
    IEnumerator waitset1()
    {
        // what is activated after longee seconds. A zero or negative value still waits until the
        // next frame.
        yield return new WaitForSeconds(longee);
        what.SetActive(true);
    }
}
