/*
 * Shows the reward result of a rookie challenge in one of two dialogs: a small text dialog for a
 * single reward, or a middle dialog for several rewards at once. Each dialog is created on first
 * use and reused afterwards. Its Close button clears a per-dialog flag and its present-box button
 * sets it. Both buttons play the out animation and call OnClose, and the FinishOut handler calls
 * OnJump only when the flag is set. The caller must assign OnClose and OnJump before any button is
 * pressed, since invoking an unassigned Action throws.
 */
using UnityEngine;
using System;

/// <summary>
/// ルーキー挑戦ダイアログマネージャークラス.
/// </summary>
public class ChallengeRookieDialogManager : MonoSingleton<ChallengeRookieDialogManager>
{
    /// <summary>ジャンプ通知.</summary>
    public Action OnJump;

    /// <summary>クローズ通知.</summary>
    public Action OnClose;

    /// <summary>ダイアログのゲームオブジェクト.</summary>
    private UIDialog m_dialogReward;

    /// <summary>同時報酬ダイアログのゲームオブジェクト.</summary>
    private UIDialog m_dialogRewardMany;

    /// <summary>報酬ダイアログでプレゼントボックスが押されたか.</summary>
    private bool m_flagToPresentReward;

    /// <summary>同時報酬ダイアログでプレゼントボックスが押されたか.</summary>
    private bool m_flagToPresentRewardMany;

    /// <summary>PrefabDialogContS_Text　path.</summary>
    private const string DialogContS_Text =
        "Prefab/UI/Dialog/DialogContS_Text.prefab";

    /// <summary>同時報酬　path.</summary>
    private const string DialogContM_ReceiveReward =
        "Prefab/UI/Challenge/DialogContM_ReceiveReward.prefab";
    
    /// <summary>
    /// Reward処理.
    /// </summary>
    /// <param name="item">Item.</param>
    public void InReward(Sys.RewardItem item)
    {
        // Cleared on every call, so a present-box choice from an earlier showing cannot trigger a
        // jump now.
        m_flagToPresentReward = false;

        // 共用リソースのため、
        // NOTIFY中が抜けた時に生成、IN、リセット、
        // OUT、消滅したので、データが空になる
        // そのため、NOTIFY中にはInはできない
        if (m_dialogReward == null) {
            // The button callbacks read the field rather than a local, so they act on whichever
            // dialog the field holds when the button is pressed.
            m_dialogReward = UIDialogManager.Create(
                UIDialog.Window.Small,
                UIDialog.Icon.Reward,
                SysString.GetRookie(
                    FixedStringAppStringRookie.ID.Rk_Dialog_Title01),
                DialogContS_Text,
                UIDialog.Button.L_Mi_Po,
                SysString.GetCommon(
                    FixedStringAppStringCmn.ID.Btn_Close),
                (go) => {
                            m_flagToPresentReward = false;
                            m_dialogReward.Out(
                                (outAnime) => {
                                    OnClose();
                                }, null);
                        },
                    SysString.GetCommon(
                    FixedStringAppStringCmn.ID.ToPresent),
                (go) => {
                            m_flagToPresentReward = true;
                            m_dialogReward.Out((outAnime) => {
                                        OnClose();
                                    }, null);
                        },
                App.UI.Front, "ChallengeRookie");
        }
        // Name, amount and unit are resolved from the item's type and option id. They are filled
        // into the description text as arguments 0, 1 and 2 of string.Format.
        string name_ =
            SysString.GetRewardItem(
                item.type,
                item.option_id,
                SysString.ChardNameType.Default);

        string num =
            SysString.GetRewardNum(
                item.type, item.num, item.option_id);

        string unit =
            SysString.GetRewardUnit(
                item.type, item.option_id);

        string description = SysString.GetRookie(
                    FixedStringAppStringRookie.ID.Rk_Dialog_Text01);

        UILabel l = m_dialogReward.ui.GetComponent<UIDialogText>().label;
        l.text = string.Format(
            description, name_, num, unit);

        // FinishOut is reassigned on each call, so the reused dialog's previous handler is
        // replaced rather than added to.
        m_dialogReward.FinishOut = () =>
        {
            if (m_flagToPresentReward)
            {
                OnJump();
            }
        };
        m_dialogReward.In(null, null);
    }

    /// <summary>
    /// RewardMany処理.
    /// </summary>
    /// <param name="itemArray">ItemArray.</param>
    public void InRewardMany(Sys.RewardItem[] itemArray)
    {
        // Same reset as in InReward, kept separate because each dialog has its own flag.
        m_flagToPresentRewardMany = false;

        // 共用リソースのため、
        // NOTIFY中が抜けた時に生成、IN、リセット、
        // OUT、消滅したので、データが空になる
        // そのため、NOTIFY中にはInはできない
        if (m_dialogRewardMany == null) {
            m_dialogRewardMany = UIDialogManager.Create(
                UIDialog.Window.Middle,
                UIDialog.Icon.Reward,
                SysString.GetRookie(
                    FixedStringAppStringRookie.ID.Rk_Dialog_Title01),
                DialogContM_ReceiveReward,
                UIDialog.Button.L_Mi_Po,
                SysString.GetCommon(
                    FixedStringAppStringCmn.ID.Btn_Close),
                (go) => {
                            m_flagToPresentRewardMany = false;
                            m_dialogRewardMany.Out(
                                (outAnime) => {
                                    OnClose();
                                }, null);
                        },
                SysString.GetCommon(
                    FixedStringAppStringCmn.ID.ToPresent),
                (go) => {
                            m_flagToPresentRewardMany = true;
                            m_dialogRewardMany.Out((outAnime) => {
                                        OnClose();
                                    }, null);
                        },
                App.UI.Front, "ChallengeRookie");
        }

        // The whole array is turned into one text by GetRewardMany and shown in the dialog's
        // single label.
        UILabel l = m_dialogRewardMany.ui.GetComponent<UIDialogText>().label;
        l.text =
            SysString.GetRewardMany(
                itemArray);

        // Reads the flag set by whichever button closed the dialog, so only the present-box button
        // leads to OnJump.
        m_dialogRewardMany.FinishOut = () =>
        {
            if (m_flagToPresentRewardMany)
            {
                OnJump();
            }
        };
        m_dialogRewardMany.In(null, null);
    }
}
