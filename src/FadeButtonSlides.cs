/*
 * Finds the Scrollbar tagged scroll on Start and, 0.02 seconds later, sets it from the PlayerPrefs
 * key ScrollValue. Each public FadetusN call fades img to opaque white, then sets the scrollbar to
 * a fixed position, saves that position under ScrollValue and loads a fixed scene. The saved value
 * is what the next Start of this component restores.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FadeButtonSlides : MonoBehaviour
{
	public float speed = 5f;
	public Image img;

	/// <summary>
	/// Needs an object tagged scroll with a Scrollbar when Start runs; every fade coroutine writes
	/// to it.
	/// </summary>
	Scrollbar sm;
	/// <summary>
	/// Inspector default used when ScrollValue was never saved; each fade overwrites it with the
	/// position it saves.
	/// </summary>
	public float vallu;

	void Start()
	{
		sm = GameObject.FindGameObjectWithTag ("scroll").GetComponent<Scrollbar>();
		StartCoroutine ("waititi");
	}

	IEnumerator waititi()
	{
		yield return new WaitForSeconds (0.02f);
		sm.value = PlayerPrefs.GetFloat ("ScrollValue", vallu);
	}

	/// <summary>
	/// Fadetus to Fadetus10 share img and speed and differ only in the scrollbar value and scene
	/// they set after the fade.
	/// </summary>
	public void Fadetus()
	{
		StartCoroutine (FadeImage (true));
	}


	IEnumerator FadeImage(bool fadeAway)
	{

		float i = 0;
		// Alpha rises speed*deltaTime per frame: speed 5 at 60 frames per second adds about 0.083,
		// so about 12 frames reach full opacity.
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		// The scrollbar write, save and load wait until the loop ends, so the image is opaque when
		// the scene changes.
		sm.value = 0;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main");
	}

	public void Fadetus2()
	{
		StartCoroutine (FadeImage2 (true));
	}


	IEnumerator FadeImage2(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		// Positions step by 0.11 per button, from 0 for Main up to 0.99 for Main10.
		sm.value = 0.11f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main2");
	}

	public void Fadetus3()
	{
		StartCoroutine (FadeImage3 (true));
	}


	IEnumerator FadeImage3(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		sm.value = 0.22f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main3");
	}

	public void Fadetus4()
	{
		StartCoroutine (FadeImage4 (true));
	}


	IEnumerator FadeImage4(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		sm.value = 0.33f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main4");
	}

	public void Fadetus5()
	{
		StartCoroutine (FadeImage5 (true));
	}


	IEnumerator FadeImage5(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		sm.value = 0.44f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main5");
	}

	public void Fadetus6()
	{
		StartCoroutine (FadeImage6 (true));
	}


	IEnumerator FadeImage6(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		sm.value = 0.55f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main6");
	}

	public void Fadetus7()
	{
		StartCoroutine (FadeImage7 (true));
	}


	IEnumerator FadeImage7(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		sm.value = 0.66f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main7");
	}

	public void Fadetus8()
	{
		StartCoroutine (FadeImage8 (true));
	}


	IEnumerator FadeImage8(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		sm.value = 0.77f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main8");
	}

	public void Fadetus9()
	{
		StartCoroutine (FadeImage9 (true));
	}


	IEnumerator FadeImage9(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		sm.value = 0.88f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main9");
	}

	public void Fadetus10()
	{
		StartCoroutine (FadeImage10 (true));
	}


	IEnumerator FadeImage10(bool fadeAway)
	{

		float i = 0;
		while (i <= 1) {
			img.color = new Color (1, 1, 1, i);
			yield return null;
			i += Time.deltaTime * speed;
		}
		// 0.99 keeps the last step inside a Scrollbar's 0 to 1 range.
		sm.value = 0.99f;
		vallu = sm.value ;
		PlayerPrefs.SetFloat ("ScrollValue", vallu);
		SceneManager.LoadScene ("Main10");
	}
}
