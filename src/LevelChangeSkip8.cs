/*
 * Skip loads scene Level9 at once, with no delay or saved keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChangeSkip8 : MonoBehaviour
    {

    public void Skip()
	{
		SceneManager.LoadScene("Level9");
	}
	
}
