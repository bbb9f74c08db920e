/*
 * On Start, creates one enemi copy at spawn's position and rotation.
 */
using UnityEngine;

public class BomSpawn : MonoBehaviour {


    public GameObject enemi;

    public Transform spawn;

	// Use this for initialization
	void Start () {
        
	   Instantiate(enemi, spawn.transform.position, spawn.transform.rotation);
        
    }
	
	
}
