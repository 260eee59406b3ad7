/*
 * Holds label references for the medal confirmation dialog.
 */
using UnityEngine;

public class DialogContMConfirmMedal : MonoBehaviour {

    public UILabel labelText;

    public UILabel ctrlLabelSMedal;
    public UILabel ctrlMedalNum;

    public UILabel ctrlMedalAfterNum;

}
