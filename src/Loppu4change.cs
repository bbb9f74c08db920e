/*
 * Sets PlayerPrefs key Loppu4 to 2 in Awake, when this component initializes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Loppu4change : MonoBehaviour
    {

    void Awake()
	{
		PlayerPrefs.SetInt("Loppu4", 2);
	}
	
}
