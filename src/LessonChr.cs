/*
 * Holds a character object reference and stores the first awakened instance in a static field.
 */
using UnityEngine;

public class LessonChr : MonoBehaviour {     //スクリプト名と同じComponent名

    /// <summary>
    /// Serialized Property
    /// </summary>
    public GameObject lessonChr;

    public static LessonChr instance = null;

    void Awake () { // 初期化時

        // Later instances leave the static untouched.
        if (instance == null)
        {
            instance = this;
        }

    }
}
