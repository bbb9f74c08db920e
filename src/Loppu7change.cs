/*
 * Sets PlayerPrefs key Loppu7 to 2 in Awake, when this component initializes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Loppu7change : MonoBehaviour
    {

    void Awake()
	{
		PlayerPrefs.SetInt("Loppu7", 2);
	}
	
}
