/*
 * Sets PlayerPrefs key Loppu2 to 2 in Awake, when this component initializes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Loppu2change : MonoBehaviour
    {

    void Awake()
	{
		PlayerPrefs.SetInt("Loppu2", 2);
	}
	
}
