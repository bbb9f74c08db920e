/*
 * Skip loads scene Level2 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip1 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level2");
	}
	
}
