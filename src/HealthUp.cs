/*
 * On player contact, refills both static health values to 100, hides the star object and destroys
 * this pickup 0.1 scaled seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class HealthUp : MonoBehaviour {

    public GameObject star;

    void OnTriggerEnter2D(Collider2D zol)
    {
        if (zol.gameObject.CompareTag("Player"))

        {
           

            Healthbar.health = 100;
            EntityPlayer.health = 100;
            star.SetActive(false);

            StartCoroutine("waty");

        }
    }


    IEnumerator waty()
    {
        yield return new WaitForSeconds(.1f);
        Destroy(gameObject);

    }


}
