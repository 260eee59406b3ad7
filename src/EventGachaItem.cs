/*
 * Fills one row of the event gacha reward list. Init picks the master sheet entry for the given
 * box colour by objId_, looks up the user's entry for the same kamepon_id if there is one, and
 * passes both to itemSetting. itemSetting draws the first reward's icon, amount and name, then the
 * remaining-stock label and its sold-out styling. The scene-wide boxAllCompleteFlag can override
 * that styling at the end.
 */
using PrideRia;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Others;
using UnityEngine;
using UnityEngine.Events;

public class EventGachaItem : MonoBehaviour
{
    
    #region アイテム画像設定

    public UILabel labelItemNum;		        // 中身本数ラベル

    public UITexture imgItem;			        // アイテム画像

    #endregion
    

    #region アイテム情報設定

    public UILabel labelName;			        // カメポン名ラベル

    public UILabel labelNum;			        // 残りセット数ラベル

    public WidgetColorContainer numBase;        // 残りセット数背景ウィジェット
    
    public GameObject mark;                     // アイコンマーク
    
    public UISprite baseSprite;                 // ベースのスプライト

    #endregion



    /// <summary>
    /// Called from the list's per-row callback. objId_ is used as a key into the selected box's
    /// master dictionary, so it must exist there.
    /// </summary>
    public void Init(int eventId_, int selectBox_, int objId_)
    {
        MEventKameponSheet.MEventKameponSheetObject masterObj = null;
        UEventKameponSheet.UEventKameponSheetObject userObj = null;

        // Each colour reads its own pair of dictionaries: the master one keyed by objId_ and the
        // user one keyed by the master entry's kamepon_id. A missing user entry leaves userObj
        // null, which itemSetting treats as full stock.
        switch (selectBox_)
        {
            case (int)Sys.KameponBox.Red:
                masterObj = AppScene<AppSceneEventGacha>.Instance.masterboxRedKameponSheetDic[objId_];
                if (AppScene<AppSceneEventGacha>.Instance.userboxRedKameponSheetDic.ContainsKey(masterObj.kamepon_id))
                {
                    userObj = AppScene<AppSceneEventGacha>.Instance.userboxRedKameponSheetDic[masterObj.kamepon_id];
                }
                break;
            
            case (int)Sys.KameponBox.Blue:
                masterObj = AppScene<AppSceneEventGacha>.Instance.masterboxBlueKameponSheetDic[objId_];
                if (AppScene<AppSceneEventGacha>.Instance.userboxBlueKameponSheetDic.ContainsKey(masterObj.kamepon_id))
                {
                    userObj = AppScene<AppSceneEventGacha>.Instance.userboxBlueKameponSheetDic[masterObj.kamepon_id];
                }
                break;
            
            case (int)Sys.KameponBox.Yellow:
                masterObj = AppScene<AppSceneEventGacha>.Instance.masterboxYellowKameponSheetDic[objId_];
                if (AppScene<AppSceneEventGacha>.Instance.userboxYellowKameponSheetDic.ContainsKey(masterObj.kamepon_id))
                {
                    userObj = AppScene<AppSceneEventGacha>.Instance.userboxYellowKameponSheetDic[masterObj.kamepon_id];
                }
                break;
            
            default:
                App.Assert("エラー");
                break;
        }
        
        itemSetting(masterObj, userObj);
    }

    private void itemSetting(MEventKameponSheet.MEventKameponSheetObject masterObj_, UEventKameponSheet.UEventKameponSheetObject userObj_)
    {
        // Only the first entry of the reward's item_event_info is displayed, so that list must not
        // be empty.
        ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject rewardItem = masterObj_.reward.item_event_info[0];

        imgItem.mainTexture = getItemTexture(rewardItem.type, rewardItem.option_id);
        labelItemNum.text = string.Format(SysString.GetCommon(2613), rewardItem.num);
        
        // Cards get the two-line full card name; every other item type gets the generic reward
        // name built from its type and option_id.
        switch (rewardItem.type)
        {
            case (int)Sys.ItemType.Card:
                labelName.text = SysString.GetCardNameFull_twoLine((int)rewardItem.option_id);
                break;
            
            default:
                labelName.text = SysString.GetRewardItem(rewardItem.type, rewardItem.option_id);
                break;
        }

        if (userObj_ != null)
        {
            // Remaining stock is max_count minus the user's count, e.g. max_count 10 with count 7
            // gives 3, shown as "3/10".
            int remain = masterObj_.max_count - userObj_.count;
            
            // Zero or below switches to colour index 1, shows the mark and swaps the plate sprite;
            // above zero uses index 0, hides the mark and uses the normal plate.
            if (remain <= 0)
            {
                // 完売色
                numBase.ApplyColorIndex = 1;
                mark.SetActive(true);
                baseSprite.spriteName = "Plate06_01";
            }
            else
            {
                // 通常色
                numBase.ApplyColorIndex = 0;
                mark.SetActive(false);
                baseSprite.spriteName = "Plate06";
            }

            labelNum.text = remain + "/" + masterObj_.max_count;
        }
        else
        {
            // 通常色
            numBase.ApplyColorIndex = 0;
            // With no user record the row is shown untouched, so stock reads max_count/max_count,
            // e.g. "10/10".
            mark.SetActive(false);
            baseSprite.spriteName = "Plate06";
            labelNum.text = masterObj_.max_count + "/" + masterObj_.max_count;
        }

        // When every box is complete, each row is forced into sold-out styling whatever the counts
        // above gave. This must run after them because it rewrites the label they produced.
        if (AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag)
        {
            numBase.ApplyColorIndex = 1;
            mark.SetActive(true);
            baseSprite.spriteName = "Plate06_01";
            // Replaces everything before the slash with 0: in "3/10" the slash is at index 1, so
            // Remove(0, 1) leaves "/10", giving "0/10".
            labelNum.text = "0" + labelNum.text.Remove(0, labelNum.text.IndexOf("/"));
        }
    }

    private Texture getItemTexture(int itemType_, int? optionId_)
    {
        // Icons load under the "EventGacha" resource group, which the result dialog also uses.
        return AppResourceManager.Load<Texture>(SysPath.GetIcon(itemType_, optionId_), "EventGacha");
    }
    
}
