/*
 * Destroys this object 30 seconds after it starts; the wait uses scaled time, so a lower timeScale
 * lengthens it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class DestroyPrefab : MonoBehaviour
{

    void Start()
    {
        StartCoroutine("wait");
    }


    IEnumerator wait()
    {
        yield return new WaitForSeconds(30);
        Destroy(gameObject);

    }

}
