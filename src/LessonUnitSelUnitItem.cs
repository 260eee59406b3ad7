/*
 * Holds inspector-assigned references for one unit entry in the lesson unit selection screen.
 * These are the unit name label, the main button with its label and base color containers, and a
 * text label. Each of five characters also has a link icon, three gauge sprites, three gauge base
 * sprites and a number label. No logic runs here, since Start is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using PrideRia;

/// <summary>
/// ユニットアイテム情報
/// 
/// EditorのPrefabにコンポーネント付与で使用
/// </summary>
public class LessonUnitSelUnitItem : MonoBehaviour {

    public GameObject ctrlMainPlate;
    public UILabel labelUnitName;
    public GameObject btnMain;
    public UILabelColorContainer btnMainLabel;
    public WidgetColorContainer btnMainBase;
    public UILabel labelSText;
    public GameObject chr01LinkIcon;
    public UISprite chr01CtrlGauge01;
    public UISprite chr01CtrlGauge02;
    public UISprite chr01CtrlGauge03;
    public UISprite chr01CtrlGaugeBase01;
    public UISprite chr01CtrlGaugeBase02;
    public UISprite chr01CtrlGaugeBase03;
    public UILabel chr01CtrlGaugeLabelNum;
    public GameObject chr02LinkIcon;
    public UISprite chr02CtrlGauge01;
    public UISprite chr02CtrlGauge02;
    public UISprite chr02CtrlGauge03;
    public UISprite chr02CtrlGaugeBase01;
    public UISprite chr02CtrlGaugeBase02;
    public UISprite chr02CtrlGaugeBase03;
    public UILabel chr02CtrlGaugeLabelNum;
    public GameObject chr03LinkIcon;
    public UISprite chr03CtrlGauge01;
    public UISprite chr03CtrlGauge02;
    public UISprite chr03CtrlGauge03;
    public UISprite chr03CtrlGaugeBase01;
    public UISprite chr03CtrlGaugeBase02;
    public UISprite chr03CtrlGaugeBase03;
    public UILabel chr03CtrlGaugeLabelNum;
    public GameObject chr04LinkIcon;
    public UISprite chr04CtrlGauge01;
    public UISprite chr04CtrlGauge02;
    public UISprite chr04CtrlGauge03;
    public UISprite chr04CtrlGaugeBase01;
    public UISprite chr04CtrlGaugeBase02;
    public UISprite chr04CtrlGaugeBase03;
    public UILabel chr04CtrlGaugeLabelNum;
    public GameObject chr05LinkIcon;
    public UISprite chr05CtrlGauge01;
    public UISprite chr05CtrlGauge02;
    public UISprite chr05CtrlGauge03;
    public UISprite chr05CtrlGaugeBase01;
    public UISprite chr05CtrlGaugeBase02;
    public UISprite chr05CtrlGaugeBase03;
    public UILabel chr05CtrlGaugeLabelNum;
    /// <summary>
    /// Created at construction, so the list is never null even when the prefab assigns nothing.
    /// </summary>
    public List<GameObject> cardIconList = new List<GameObject>();

    // Use this for initialization
    void Start () {
    }

}
