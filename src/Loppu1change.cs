/*
 * Sets PlayerPrefs key Loppu1 to 2 in Awake, when this component initializes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Loppu1change : MonoBehaviour
    {

    void Awake()
	{
		PlayerPrefs.SetInt("Loppu1", 2);
	}
	
}
