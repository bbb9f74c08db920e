/*
 * After longus seconds, calls Awake directly on the assigned PlatformController. The delay is
 * counted from when Start launches the coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WaitToSetActive : MonoBehaviour
{
    public PlatformController enemie;
    public float longus;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("waitset");
    }
    IEnumerator waitset()
    {
        yield return new WaitForSeconds(longus);
        enemie.GetComponent<PlatformController>();
        enemie.Awake();
    }
}
