/*
 * Shows a reward dialog for the title the user most recently acquired, as recorded in the user's
 * mypage announce data. Awake registers this component as the static instance and caches that
 * title id. When the id is null, every public method does nothing, except that Announce calls the
 * close callback at once. setInfo and the dialog builders read the icon and strings that Download
 * and LoadString provide, so those should run first, and UnLoadString afterwards. Either dialog
 * button first sends an announce-down request; the dialog plays its out animation only when the
 * request succeeds, otherwise the callback runs immediately.
 */
using System;
using System.Collections;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.User.UMypageAnnounce;
using Comm.Core.Api.GenericObjects.Master.MTitle;
using PrideRia;

public class MenuTitleAnnounceManager : MonoBehaviour
{
    /// <summary>
    /// Dialog built by announce; the announceDown callback calls Out on it, so it has to be
    /// assigned before any button can be pressed.
    /// </summary>
    private UIDialog m_dialog;
    /// <summary>
    /// Id of the last acquired title, or null when the user has no announce data; isGetTitle checks
    /// every public entry point against it.
    /// </summary>
    private int? m_getTitleId;
    private static MenuTitleAnnounceManager m_instance;
    /// <summary>
    /// Categories loaded and unloaded as one set; setInfo and the dialog builders read strings from
    /// D_Title, Dialog and Mypage.
    /// </summary>
    private static FixedStringAppCategory.ID[] StringCategory = new[]
    {
        FixedStringAppCategory.ID.D_Title,
        FixedStringAppCategory.ID.D_Music,
        FixedStringAppCategory.ID.Dialog,
        FixedStringAppCategory.ID.Mypage,
        FixedStringAppCategory.ID.Event,
        FixedStringAppCategory.ID.D_Event
    };

    public MenuTitleAnnounceManager()
    {

    }

    /// <summary>
    /// 演出
    /// </summary>
    public static MenuTitleAnnounceManager Instance
    {
        get
        {
            return m_instance;
        }
    }

    /// <summary>
    /// 演出情報取得
    /// </summary>
    private void Awake()
    {
        // A later Awake replaces an existing instance, so Instance refers to the most recently
        // awakened component.
        if (null != m_instance)
        {
            App.Log("AnnounceManager Awake() instance is not null.");
            m_instance = null;
        }
        m_instance = this;


        //称号獲得情報
        var uMypageAnnounce = SysUser.Instance.u_mypage_announce;

        // Without announce data there is nothing to announce, and every later call short-circuits.
        if(uMypageAnnounce == null)
        {
            m_getTitleId = null;
            return;
        }
        m_getTitleId = uMypageAnnounce.last_get_title_id;

        App.Log("[announce] get titleId:" + m_getTitleId);
    }

    /// <summary>
    /// 称号報酬アイコンのダウンロード
    /// </summary>
    public void Download(string tagName_)
    {
        if (!isGetTitle())
            return;

        MTitleObject mTitleObj = SysMaster.GetTitleObject(m_getTitleId.Value);
        // Only the first reward entry is used, the same one setInfo shows, so the downloaded icon
        // matches the displayed one.
        ItemEventInfoObject ieInfoObj = mTitleObj.reward.item_event_info[0];

        AppResourceManager.Download(SysPath.GetIcon(ieInfoObj.type, ieInfoObj.option_id), tagName_);
    }

    /// <summary>
    /// 演出文字列
    /// </summary>
    public IEnumerator LoadString()
    {
        if (!isGetTitle())
            yield break;

        var loader = SysString.LoadCategory(StringCategory);
        // Forwards each step of the category loader so a caller's coroutine waits until loading is
        // done; the final true marks completion.
        while (loader.MoveNext())
            yield return loader.Current;

        yield return true;
    }
    /// <summary>
    /// 演出文字列アンロード
    /// </summary>
    public void UnLoadString()
    {
        if (!isGetTitle())
            return;

        SysString.UnloadCategory(StringCategory);
    }
    /// <summary>
    /// 演出
    /// </summary>
    /// <param name="close_">演出終了時delegate</param>
    public void Announce(Action close_, string tagName_)
    {
        announce(close_, null, tagName_);
    }
    public void Announce(Action close_, Action move_, string tagName_)
    {
        announce(close_, move_, tagName_);
    }

    private void announce(Action close_, Action move_, string tagName_)
    {
        // With no title acquired the dialog is skipped and the caller's close callback runs
        // immediately so its flow still continues.
        if(!isGetTitle())
        {
            close_();
            return;
        }

        // Passing a move callback selects the two-button layout; otherwise only a close button is
        // shown.
        if (null != move_)
            m_dialog = createAchiveTitleDialog(close_, move_, tagName_);
        else
            m_dialog = createAchiveTitleDialog(close_, tagName_);

        // Labels and texture are filled before In, so the dialog appears already populated.
        setInfo(m_dialog, m_getTitleId, tagName_);

        m_dialog.In();
    }
    /// <summary>
    /// 演出情報を設定する
    /// </summary>
    private void setInfo(UIDialog dialog_, int? titleId_, string tagName_)
    {
        var mTititle = SysMaster.GetTitleObject(titleId_.Value);
        var eventInfo = mTititle.reward.item_event_info[0];


        App.Log("[Announce]setInfo title_name_id: " + mTititle.title_name_id);

        var reward = dialog_.ui.GetComponent<UIDialogRewardItem>();
        var title =
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Title, mTititle.title_name_id);
        // Dialog string 2320 is used as a format string with the title name as its single
        // argument.
        reward.label.text =
            string.Format(
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2320),
                title);
        reward.labelItem.text = MenuTitleListData.Reward.GetRewardName((int)eventInfo.type, eventInfo.option_id, (int)eventInfo.num);
        // The icon is loaded under the same tag that Download used, so it relies on that download
        // having completed.
        reward.textureItem.mainTexture = mTititle.reward != null ? MenuTitleListData.Reward.GetIcon((int)eventInfo.type, eventInfo.option_id, tagName_) : null;
    }

    /// <summary>
    /// 称号獲得演出を終了するためにアナウンスを削除
    /// </summary>
    private void announceDown(Action close_)
    {
        // close_ runs in both outcomes: at once on a non-OK status, or after the out animation
        // finishes on OK.
        SysRequestAnnounce.Down((statusCode_) =>
        {
            if (statusCode_ != Comm.Api.enStatusCode.OK)
            {
                close_();
                return;
            }
            this.m_dialog.Out(tag => close_());
        });
    }

    /// <summary>
    /// 称号獲得演出
    /// </summary>
    private UIDialog createAchiveTitleDialog(Action ok_, string tagName_)
    {
        return UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Reward,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2143),
            "Prefab/UI/Dialog/DialogContM_Reward_Msg",
            UIDialog.Button.S_Mi,
            SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
            obj => this.announceDown(ok_),
            App.UI.Front, tagName_);
    }

    /// <summary>
    /// The second button, labelled with Mypage string 2144, sends move_ through announceDown in
    /// place of the close callback, so pressing it runs move_ instead of ok_ once the dialog
    /// closes.
    /// </summary>
    private UIDialog createAchiveTitleDialog(Action ok_, Action move_, string tagName_)
    {
        return UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Reward,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2143),
            "Prefab/UI/Dialog/DialogContM_Reward_Msg",
            UIDialog.Button.S_Mi_Po,
            SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
            obj => this.announceDown(ok_),
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2144),
            obj => this.announceDown(move_),
            App.UI.Front, tagName_);
    }

    /// <summary>
    /// 称号の獲得
    /// </summary>
    private bool isGetTitle()
    {
        return (m_getTitleId!= null);
    }

}
