/*
 * Shows the results of an event gacha draw in ten fixed result slots. itemSetting is called per
 * result index together with the play type. selectItemCheck maps indexes 0 to 9 onto item01 to
 * item10, and ResultItem.paramSetting fills that slot from the scene's ScoutKamepon response at
 * the same index. For a single draw only slot 0 is shown and filled and higher indexes hide their
 * slot, while a multiple draw shows and fills every slot it is called for.
 */
using Comm.Core.Api.GenericObjects.Others;
using PrideRia;
using UnityEngine;
using UnityEngine.Events;

public class EventGachaResultDialog : MonoBehaviour
{

    #region ガチャ結果の空いているタップエリアを設定するクラス
    
    /// <summary>
    /// One result slot: its container, the NEW animation object, the icon and the amount label.
    /// </summary>
    [System.Serializable]
    public class ResultItem
    {
        public GameObject ctrlItem;                 // 結果表示領域
        public Animator newAnimation;               // NEW
        public UITexture imgItem;                   // アイテム画像
        public UILabel labelNum;                    // アイテム数のラベル
        
        
        /// <summary>
        /// ガチャ結果の初期化
        /// </summary>
        /// <param name="itemNumber_"></param>
        public void paramSetting(int itemNumber_)
        {
            // The slot index doubles as the index into the draw response's item_event_info, so it
            // must lie within that list's range.
            ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject itemObj = AppScene<AppSceneEventGacha>.Instance.ScoutKamepon.body.kamepon.item_event_info[itemNumber_];

            // A new_flag equal to 1 shows the NEW animation object; any other value hides it
            // explicitly, so a slot that showed it before does not keep it.
            bool newFlag = itemObj.new_flag == 1 ? true : false;
            if (newFlag)
            {
                newAnimation.gameObject.SetActive(true);
            }
            else
            {
                newAnimation.gameObject.SetActive(false);
            }

            // Icons load from the "EventGacha" resource group, which the reward list also uses.
            Texture itemTexture = AppResourceManager.Load<Texture>(SysPath.GetIcon(itemObj.type, itemObj.option_id), "EventGacha");

            imgItem.mainTexture = itemTexture;                  // アイテム画像設定
            labelNum.text = string.Format(SysString.GetCommon(2613), itemObj.num);      // 個数ラベル
        }
    }
    #endregion


    #region インスペクター変数

    /// <summary> ガチャ結果枠１ </summary>
    public ResultItem item01;
    
    /// <summary> ガチャ結果枠２ </summary>
    public ResultItem item02;

    /// <summary> ガチャ結果枠３ </summary>
    public ResultItem item03;

    /// <summary> ガチャ結果枠４ </summary>
    public ResultItem item04;

    /// <summary> ガチャ結果枠５ </summary>
    public ResultItem item05;

    /// <summary> ガチャ結果枠６ </summary>
    public ResultItem item06;

    /// <summary> ガチャ結果枠７ </summary>
    public ResultItem item07;

    /// <summary> ガチャ結果枠８ </summary>
    public ResultItem item08;

    /// <summary> ガチャ結果枠９ </summary>
    public ResultItem item09;

    /// <summary> ガチャ結果枠１０ </summary>
    public ResultItem item10;
    #endregion


    
    /// <summary>
    /// ガチャ結果を画面に反映させる処理
    /// </summary>
    /// <param name="itemNumber_"></param>
    /// <param name="playType_"></param>
    public void itemSetting(int itemNumber_, int playType_)
    {
        // A playType_ that matches neither case leaves the slot untouched.
        ResultItem resultItem = null;
        
        switch (playType_)
        {
            case (int)AppSceneEventGacha.PlayType.Singular:
                // For a single draw, index 0 fills the first slot and any higher index hides its
                // slot; e.g. calling with indexes 0 to 9 shows item01 and hides item02 to item10.
                if (itemNumber_ >= 1)      // 単発の場合、枠１以外は非表示にする
                {
                    resultItem = selectItemCheck(itemNumber_);
                    resultItem.ctrlItem.SetActive(false);
                }
                else
                {
                    resultItem = selectItemCheck(itemNumber_);
                    resultItem.ctrlItem.SetActive(true);
                    resultItem.paramSetting(itemNumber_);
                }
                break;
            
            case (int)AppSceneEventGacha.PlayType.Multiple:
                // A multiple draw shows and fills each slot it is called for; slots not called for
                // keep their previous state.
                resultItem = selectItemCheck(itemNumber_);
                resultItem.ctrlItem.SetActive(true);
                resultItem.paramSetting(itemNumber_);
                break;
        }
    }


    /// <summary>
    /// ガチャ結果枠の表示設定
    /// </summary>
    /// <param name="itemNumber_"></param>
    /// <returns></returns>
    private ResultItem selectItemCheck(int itemNumber_)
    {
        ResultItem resultItem = null;
        
        // Index 0 maps to item01 and so on up to index 9 for item10. Any other index returns null,
        // so callers must stay within 0 to 9.
        switch (itemNumber_)
        {
            case 0:
                resultItem = item01;
                break;
            
            case 1:
                resultItem = item02;
                break;
        
            case 2:
                resultItem = item03;
                break;
        
            case 3:
                resultItem = item04;
                break;
        
            case 4:
                resultItem = item05;
                break;
        
            case 5:
                resultItem = item06;
                break;
        
            case 6:
                resultItem = item07;
                break;
        
            case 7:
                resultItem = item08;
                break;
        
            case 8:
                resultItem = item09;
                break;
        
            case 9:
                resultItem = item10;
                break;
        }

        return resultItem;
    }
}
