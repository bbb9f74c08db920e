/*
 * Skip loads scene Level8 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip7 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level8");
	}
	
}
