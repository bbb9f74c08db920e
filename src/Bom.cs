/*
 * When a Player-tagged collider enters the trigger, this object turns on its Animator and starts
 * waituis. After five seconds, waituis spawns the explosion prefab at this position and enables
 * the AudioSource. It then moves the object back to startpoint and toggles it inactive and active
 * again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Bom : MonoBehaviour {

    public GameObject explotion;

    public Vector2 startpoint;
	
	 private void Awake()
    {
        // Audio stays off until waituis enables it at the moment of the explosion.
        GetComponent<AudioSource>().enabled = false;
    }
	
	void OnTriggerEnter2D(Collider2D sol)
    {


      if (sol.tag == "Player")
            {
                GetComponent<Animator>().enabled = true;

                StartCoroutine("waituis");


            }
	  
	  
	  
    }
	
	IEnumerator waituis()
    {
        yield return new WaitForSeconds(5);

       Instantiate (explotion, transform.position, Quaternion.identity);
	   
	   GetComponent<AudioSource>().enabled = true;




        gameObject.SetActive(false);
		
		GetComponent<Animator>().enabled = false;
		
		
		
		transform.position = startpoint;
		
		
	  gameObject.SetActive(true);
    }

}
