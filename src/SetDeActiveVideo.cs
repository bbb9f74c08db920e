/*
 * When a collider tagged Player enters this trigger, a coroutine stops the assigned video player
 * 0.9 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;

public class SetDeActiveVideo : MonoBehaviour
{
    public VideoPlayer enemiede;

    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.CompareTag("Player"))
        {
            StartCoroutine(Time1()); 
        }
    }

    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.9f);
        enemiede.Stop();
    }
}
