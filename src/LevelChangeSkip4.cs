/*
 * Skip loads scene Level5 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip4 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level5");
	}
	
}
