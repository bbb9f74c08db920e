/*
 * Button handler that alternately stops and plays Sound1, with onoff recording which of the two it
 * did last.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundButton : MonoBehaviour
{
    public bool onoff = true;
    public AudioSource Sound1;

    public void Onoffi()
    {
        if (onoff)
        {
            Sound1.Stop();
            onoff = false;
        }
        else
        {
            Sound1.Play();
            onoff = true;
        }

    }
}
