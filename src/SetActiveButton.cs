/*
 * Button handler that shows setAktivi, hides setAktiviPois and moves two other objects to fixed
 * world-space positions.
 */
using UnityEngine;

public class SetActiveButton : MonoBehaviour
{
    public GameObject setAktivi;
    public GameObject setAktiviPois;
    public GameObject setAktiviPois2;
    public GameObject setAktiviPois3;

    public void SetAktiviOn()
    {
        setAktivi.SetActive(true);
        setAktiviPois.SetActive(false);
        setAktiviPois2.transform.position = new Vector3(-436f, 120f, 0);
        setAktiviPois3.transform.position = new Vector3(-636f, 280f, 0);
    }
}
