/*
 * Change loads the scene named in where immediately, with no fade or delay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelButtoni : MonoBehaviour
{

	public string where;

	public void Change()
	{
		SceneManager.LoadScene (where);
	}


}
