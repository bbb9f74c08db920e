/*
 * Skip loads scene Level6 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip5 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level6");
	}
	
}
