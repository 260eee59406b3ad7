/*
 * Moves the assigned background to depth 500 in Awake, then loads the lesson background texture
 * into its sprite during Start.
 */
using UnityEngine;

public class LessonBg : MonoBehaviour {     //スクリプト名と同じComponent名

    public GameObject lessonBg;

    void Awake () { // 初期化時

        lessonBg.gameObject.transform.localPosition = new Vector3 (0f, 0f, 500f);

    }

    void Start () { // 初期化後

        // The field is reached through this object's own LessonBg component, and the texture is
        // loaded with the "Lesson" argument.
        gameObject.GetComponent<LessonBg> ().lessonBg.GetComponent<SpriteTexture> ().Texture =
            AppResourceManager.Load<Texture> ("Img/StoryBg01/StoryBg01_028_01.png",
                "Lesson");

    }
}
