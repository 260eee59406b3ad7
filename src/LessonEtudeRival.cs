/*
 * Groups the rival's root object, portrait, name label and balloon text label.
 */
using UnityEngine;

public class LessonEtudeRival : MonoBehaviour {

    public GameObject main;
    public UITexture imgChr;
    public UILabel rivalName;
    public UILabel balloonText;
}
