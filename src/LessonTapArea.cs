/*
 * Gives other scripts a static handle to the first LessonTapArea that wakes and its
 * Inspector-assigned tapArea object.
 */
using UnityEngine;

public class LessonTapArea : MonoBehaviour {
    #region Fields

        #region Static
    public static LessonTapArea instance = null;
        #endregion

        #region Public 
    public GameObject tapArea;
        #endregion

    #endregion

    #region  MonoBehaviour methods

        #region Initialize
    private void Awake()
    {
        // A later copy leaves instance unchanged; OnDestroy sets it back to null.
        if (instance == null) {
            instance = this;
        }
    }
        #endregion

		#region Event
	private void OnDestroy(){
		instance = null;
	}
		#endregion

    #endregion

}
