/*
 * Sets PlayerPrefs key Loppu3 to 2 in Awake, when this component initializes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Loppu3change : MonoBehaviour
    {

    void Awake()
	{
		PlayerPrefs.SetInt("Loppu3", 2);
	}
	
}
