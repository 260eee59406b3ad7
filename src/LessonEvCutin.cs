/*
 * Holds only a reference to a cut-in control object, with no behaviour.
 */
using UnityEngine;

public class LessonEvCutin : MonoBehaviour {

    public GameObject ctrlCutin;
}
