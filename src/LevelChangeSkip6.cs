/*
 * Skip loads scene Level7 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip6 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level7");
	}
	
}
