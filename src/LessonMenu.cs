/*
 * Gives other scripts a static handle to the first LessonMenu that wakes, along with its
 * Inspector-assigned log and mission buttons and its item and card count labels.
 */
using UnityEngine;

public class LessonMenu : MonoBehaviour {
    #region Fields

        #region Static
    public static LessonMenu instance = null;
        #endregion

        #region Public
    public GameObject btnLog;
    public GameObject btnMission;
    public UILabel ctrlGetLabelItemNum;
    public UILabel ctrlGetLabelCardNum;
        #endregion

    #endregion

    #region  MonoBehaviour methods

        #region Initialize
    private void Awake ()
    {
        // A second LessonMenu still runs, but instance keeps pointing at the first one.
        if (instance == null) {
            instance = this;
        }
    }
        #endregion

    #endregion
}
