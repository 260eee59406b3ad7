/*
 * Runs the challenge screen's tab strip, whose TabButton entries are each bound to a
 * ChallengeType. Setup hides the limited tab when master data has no limited tasks, marks the
 * active tab, routes each button's click to the caller's callback with that button's type, and
 * fills the badge counts. Refresh recomputes, per type, the number of tasks awaiting receipt from
 * AppSceneChallenge. The lookup methods find the button whose type matches and stop at the first
 * match.
 */
using System;
using UnityEngine;
using PrideRia;
using Comm.Core.Api.GenericObjects.Master.MTaskLimited;


/// <summary>
/// 課題画面のタブ処理のクラス
/// </summary>
public class ChallengeTab : ChallengeAnime
{
    /// <summary>
    /// ボタンを有効化したときの配色
    /// </summary>
    const int OnColorIndex = 0;

    /// <summary>
    /// ボタンを無効化したときの配色
    /// </summary>
    const int OffColorIndex = 1;

    /// <summary>
    /// 課題画面のタブが持っているボタンクラス
    /// </summary>
    [Serializable]
    public class TabButton
    {
        [SerializeField]
        BoxCollider m_col;

        [SerializeField]
        UISprite m_sprite;

        [SerializeField]
        UILabelColorContainer m_labelColor;

        [SerializeField]
        WidgetColorContainer m_widgetColor;

        [SerializeField]
        GameObject m_popMain;

        [SerializeField]
        UILabel m_popLabel;

        [SerializeField]
        AppSceneChallenge.ChallengeType m_type;
        public AppSceneChallenge.ChallengeType Type
        {
            get
            {
                return m_type;
            }
        }

        /// <summary>
        /// 入力時の処理
        /// </summary>
        public Action<AppSceneChallenge.ChallengeType> onClick;

        /// <summary>
        /// セットアップ
        /// </summary>
        public void Setup()
        {
            // Uses +=, so each Setup call adds another handler, and one click then fires the
            // callback once per call; ChallengeTab.Setup calls it once per button. The handler
            // reads onClick at click time, so reassigning onClick later takes effect without
            // rewiring.
            AppClickSoundEventTab.Get(m_col.gameObject).onClick += (GameObject go) =>
            {
                if (onClick != null)
                {
                    onClick(Type);
                }
            };
        }

        /// <summary>
        /// 受取通知数の設定
        /// </summary>
        /// <param name="num">課題の未受取数</param>
        public void SetNum(int num = 0)
        {
            // Zero hides the badge, but the label text is still written; for example, 3 becomes
            // "3".
            m_popMain.SetActive(num != 0);
            m_popLabel.text = num + string.Empty;
        }

        /// <summary>
        /// ボタンの選択時の見た目を変更
        /// </summary>
        /// <param name="enable">選択フラグ</param>
        public void Select(bool enable)
        {
            // A selected button shows sprite TabBtn_1 and an unselected one TabBtn_0.
            int index = (enable) ? 1 : 0;
            string str = string.Format("TabBtn_{0}", index);
            m_sprite.spriteName = str;
        }

        /// <summary>
        /// ボタンの見た目を変更する
        /// </summary>
        /// <param name="enable">有効化フラグ</param>
        public void Enable(bool enable)
        {
            // Enabled uses color index 0 and disabled uses index 1, on both the label and widget
            // containers. The collider follows the flag, so a disabled tab ignores clicks.
            int colorIndex = (enable) ? OnColorIndex : OffColorIndex;

            m_labelColor.ApplyColorIndex = colorIndex;
            m_widgetColor.ApplyColorIndex = colorIndex;
            m_col.enabled = enable;          
        }
        
        /// <summary>
        /// ボタンを有効化しないための非表示処理
        /// </summary>
        public void FALSE()
        {
            // Deactivates the collider's GameObject, which removes the tab's click target entirely
            // rather than only recoloring it.
            m_col.gameObject.SetActive(false);
        }
    }

    // 課題画面が持つタブのボタンスクリプト
    [SerializeField]
    TabButton[] m_buttonArray = new TabButton[3];
    
    /// <summary>
    /// 起動時準備
    /// </summary>
    /// <param name="activeType">現在表示しているタブの種類</param>
    /// <param name="pressButton">押されたときの処理</param>
    public void Setup(AppSceneChallenge.ChallengeType activeType, Action<AppSceneChallenge.ChallengeType> pressButton)
    {
        MTaskLimitedObject[] taskLimited = SysMaster.Instance.m_task_limited;
        // A null table counts as empty. Index 2 is treated as the Limited button, so the array
        // order set in the inspector must match.
        int length = (taskLimited != null) ? taskLimited.Length : 0;
        if(length == 0)
        {
            m_buttonArray[2].FALSE();
        }
        SelectButton(activeType);

        int	count = m_buttonArray.Length;
        for (int index = 0; index < count; index++)
        {
            TabButton button = m_buttonArray[index];
            // Every button shares the same callback and identifies itself by passing its own Type.
            button.onClick = pressButton;
            button.Setup();
        }

        // Badge counts are filled immediately, so they are set before any later Refresh call.
        Refresh();
    }

    /// <summary>
    /// ボタンのリフレッシュ処理
    /// </summary>
    public void Refresh()
    {
        SetLabel(AppSceneChallenge.ChallengeType.Daily, getNonReceiveNum(AppSceneChallenge.ChallengeType.Daily));
        SetLabel(AppSceneChallenge.ChallengeType.Weekly, getNonReceiveNum(AppSceneChallenge.ChallengeType.Weekly));
        SetLabel(AppSceneChallenge.ChallengeType.Limited, getNonReceiveNum(AppSceneChallenge.ChallengeType.Limited));
    }

    /// <summary>
    /// 未受取数のリストの数を返す
    /// </summary>
    /// <param name="type">送るリストタイプ</param>
    /// <returns>未受取リストの数</returns>
    int getNonReceiveNum(AppSceneChallenge.ChallengeType type)
    {
        // The badge number is the size of AppSceneChallenge's awaiting-receipt list for that type.
        return AppSceneChallenge.GetNonReceiveIdList(type).Count;
    }

    /// <summary>
    /// ボタンの選択状態を揃える
    /// </summary>
    /// <param name="type">選択状態にするタイプ</param>
    public void SelectButton(AppSceneChallenge.ChallengeType type)
    {
        int count = m_buttonArray.Length;
        for(int index = 0; index < count; index++ )
        {
            TabButton button = m_buttonArray[index];
            // Buttons whose Type equals type are marked selected, and every other button is
            // unselected.
            bool isSelect = (button.Type == type);

            button.Select(isSelect);
        }
    }

    /// <summary>
    /// 対象のタイプのボタンを入力できるようにする
    /// </summary>
    /// <param name="type">入力可能にしたいボタン</param>
    /// <param name="enable">入力可能フラグ</param>
    public void EnableButton(AppSceneChallenge.ChallengeType type, bool enable)
    {
        int num = m_buttonArray.Length;
        for (int index = 0; index < num; index++)
        {
            TabButton button = m_buttonArray[index];
            // Only the first button with a matching Type changes; any later button with the same
            // type is left alone.
            if (button.Type == type)
            {
                button.Enable(enable);
                break;
            }
        }
    }

    /// <summary>
    /// タブボタンが持つ通知ラベルの変更
    /// </summary>
    /// <param name="type">    
    ///     このtypeと一致するpopが持つLabelを変更する
    /// </param>
    /// <param name="num">通知数</param>
    public void SetLabel(AppSceneChallenge.ChallengeType type, int num)
    {
        int count = m_buttonArray.Length;
        for (int index = 0; index < count; index++)
        {
            TabButton button = m_buttonArray[index];
            // If no button has the given type, nothing changes.
            if (button.Type == type)
            {
                button.SetNum(num);
                break;
            }
        }
    }
}
