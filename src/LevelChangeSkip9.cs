/*
 * Skip loads scene Level10 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip9 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level10");
	}
	
}
