/*
 * Holds references for the scout confirmation dialog: jewel cost, medal cost, the counts after
 * spending, an arrow and a caution area. It has no behaviour of its own.
 */
using UnityEngine;

public class DialogContMConfirmScout : MonoBehaviour {

    public UILabel labelText;

    public UISprite ctrlIcon;
    public GameObject ctrlJewel;
    public UILabel ctrlLabelSJewel;
    public UILabel ctrlLabelNum;

    public UILabel ctrlAfterLabelNum;

    public GameObject ctrlMedal;
    public UISprite ctrlMedalIcon;
    public UILabel ctrlLabelSMedal;
    public UILabel ctrlMedalNum;

    public GameObject ctrlJewelAfter;
    public GameObject ctrlArrow;
    public GameObject ctrlCaution;
    public GameObject ctrlMedalAfter;
    public UILabel ctrlMedalAfterNum;
    public UILabel ctrlCautionLabelCaution;
}
