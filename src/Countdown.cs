/*
 * Counts 300 seconds down on screen and reloads the current scene once the time left drops below
 * zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Countdown : MonoBehaviour
{
    public Text text;
    private float timeLeft = 300f;

    void Update()
    {
        timeLeft -= Time.deltaTime;
        // Mathf.Round rounds halves to even, so 12.5 shows 12 and 12.6 shows 13.
        text.text = "" + Mathf.Round(timeLeft);
        if (timeLeft < 0) { SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex); Time.timeScale = 1; }
    }


}
