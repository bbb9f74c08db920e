/*
 * On Awake, saves 2 under Loppu9, the value LoppuTestaus checks for.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Loppu9change : MonoBehaviour
{
    void Awake()
    {
        PlayerPrefs.SetInt("Loppu9", 2);

    }
}
