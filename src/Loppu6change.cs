/*
 * Sets PlayerPrefs key Loppu6 to 2 in Awake, when this component initializes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Loppu6change : MonoBehaviour
    {

    void Awake()
	{
		PlayerPrefs.SetInt("Loppu6", 2);
	}
	
}
