/*
 * Change starts a coroutine that waits waittimus seconds, then loads the scene whose name is
 * stored in where.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class ChangeLevelButton : MonoBehaviour
{
	public int waittimus;
	public string where;

	public void Change()
	{
		StartCoroutine ("wait"); 
	}

	IEnumerator wait()
	{
		yield return new WaitForSeconds (waittimus);
		SceneManager.LoadScene (where);
	}
}
