/*
 * Skip loads scene Level11 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip10 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level11");
	}
	
}
