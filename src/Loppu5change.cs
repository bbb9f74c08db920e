/*
 * Sets PlayerPrefs key Loppu5 to 2 in Awake, when this component initializes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Loppu5change : MonoBehaviour
    {

    void Awake()
	{
		PlayerPrefs.SetInt("Loppu5", 2);
	}
	
}
