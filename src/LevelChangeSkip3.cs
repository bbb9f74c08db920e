/*
 * Skip loads scene Level4 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip3 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level4");
	}
	
}
