/*
 * Sets PlayerPrefs key Loppu10 to 2 in Awake, when this component initializes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Loppu10change : MonoBehaviour
    {

    void Awake()
	{
		PlayerPrefs.SetInt("Loppu10", 2);
	}
	
}
