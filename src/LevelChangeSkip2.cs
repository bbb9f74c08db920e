/*
 * Skip loads scene Level3 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip2 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level3");
	}
	
}
