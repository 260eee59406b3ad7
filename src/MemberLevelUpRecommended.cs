/*
 * Runs the recommended-material filter for limit-break. It holds five toggle buttons (N, R, SR,
 * EXP, SKILL), of which exactly one is shown as on at a time. OnInit gives each button its type
 * from its array index and wires its click to the group. OnStart lights the button saved under a
 * fixed key in AppGlobalManager. Clicks change only the current type; OnOkButton is the only place
 * that writes it back to storage.
 */
using PrideRia;
using System;
using UnityEngine;

/// <summary>
/// メンバー限界突破おすすめ画面
/// </summary>
public class MemberLevelUpRecommended : MonoBehaviour
{
    /// <summary>
    /// ボタンのタイプ
    /// </summary>
    public enum ButtonType
    {
        /// <summary>N</summary>
        N = 0,

        /// <summary>R</summary>
        R,

        /// <summary>SR</summary>
        SR,

        /// <summary>経験値</summary>
        EXP,

        /// <summary>スキル強化</summary>
        SKILL,

        /// <summary>-</summary>
        None,
    }

    /// <summary>
    /// ボタンの状態
    /// </summary>
    public enum ButtonState
    {
        /// <summary>ON</summary>
        On = 0,

        /// <summary>OFF</summary>
        Off,
    }

    /// <summary>
    /// ボタンセル
    /// </summary>
    [Serializable]
    private class Button
    {
        /// <summary>コライダー</summary>
        [SerializeField]
        [Header("コライダー")]
        private BoxCollider m_col;

        /// <summary>ベース</summary>
        [Header("Base")]
        [SerializeField]
        private UISprite m_base;

        /// <summary>色コンテナ</summary>
        [Header("ColorContainer")]
        [SerializeField]
        private UILabelColorContainer m_colorContainer;

        /// <summary>スプライト名で使用</summary>
        private const string SpriteNameOn = "SortSelBtn_1";

        /// <summary>スプライト名で使用</summary>
        private const string SpriteNameOff = "SortSelBtn_0";

        /// <summary>ボタンタイプ</summary>
        private ButtonType m_buttonType = ButtonType.None;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="buttonType_">ボタンのタイプ</param>
        public void OnInit(ButtonType buttonType_)
        {
            // The type comes from the button's position in the array, so reordering the serialized
            // array changes what each button selects.
            m_buttonType = buttonType_;
        }

        /// <summary>
        /// セット
        /// </summary>
        /// <param name="del">ボタンタイプ情報のあるデリゲート</param>
        public void Set(Action<ButtonType> del)
        {
            // The handler is added with +=, so each call to Set adds one more handler to the same
            // object. Buttons whose type is None never fire the callback.
            AppClickSoundEventClick.Get(m_col.gameObject).onClick += (go) =>
            {
                if (del != null && m_buttonType != ButtonType.None)
                {
                    del(m_buttonType);
                }
            };
        }

        /// <summary>
        /// ボタンを状態別に処理を分岐する
        /// </summary>
        /// <param name="buttonState_">ボタンの状態</param>
        public void SetButtonState(ButtonState buttonState_)
        {
            // On uses the selected sprite and color index 1, Off uses the unselected sprite and
            // index 0. Any other state value changes nothing.
            switch (buttonState_)
            {
                case ButtonState.On:
                    m_base.spriteName = SpriteNameOn;
                    m_colorContainer.ApplyColorIndex = 1;
                    break;

                case ButtonState.Off:
                    m_base.spriteName = SpriteNameOff;
                    m_colorContainer.ApplyColorIndex = 0;
                    break;
            }
        }
    }

    /// <summary>
    /// ボタン情報
    /// </summary>
    [Serializable]
    private class ButtonGroup
    {
        /// <summary>ボタン情報</summary>
        [SerializeField]
        [Header("ボタン")]
        private Button[] m_buttons;

        /// <summary>現在のボタンの情報</summary>
        public ButtonType CurrentButtonType { get; private set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public void OnInit()
        {
            // Element i gets ButtonType i, so the array must list N, R, SR, EXP, SKILL in enum
            // order. setDel indexes the first five elements directly, so the array needs at least
            // five.
            int buttonLen = m_buttons.Length;

            for (int i = 0; i < buttonLen; i++)
            {
                Button button = m_buttons[i];
                button.OnInit((ButtonType)i);
                button.Set(setDel);
            }
        }

        /// <summary>
        /// 開始
        /// </summary>
        /// <param name="buttonType_">入っておいたボタンの情報</param>
        public void OnStart(ButtonType buttonType_)
        {
            // This goes through the same path as a click, so the saved type both becomes current
            // and lights its button.
            setDel(buttonType_);
        }

        /// <summary>
        /// ボタンのデリゲート
        /// </summary>
        /// <param name="buttonType_">ボタンで入っておいたボタンの情報</param>
        private void setDel(ButtonType buttonType_)
        {
            // The current type is set before the switch. For None it changes while no button's
            // look changes.
            CurrentButtonType = buttonType_;

            // Each case turns its own button on and the other four off. For example, clicking SR
            // lights SR and clears the rest.
            switch (buttonType_)
            {
                case ButtonType.N:
                    m_buttons[(int)ButtonType.N].SetButtonState(ButtonState.On);
                    m_buttons[(int)ButtonType.R].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.SR].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.EXP].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.SKILL].SetButtonState(ButtonState.Off);
                    break;

                case ButtonType.R:
                    m_buttons[(int)ButtonType.N].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.R].SetButtonState(ButtonState.On);
                    m_buttons[(int)ButtonType.SR].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.EXP].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.SKILL].SetButtonState(ButtonState.Off);
                    break;

                case ButtonType.SR:
                    m_buttons[(int)ButtonType.N].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.R].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.SR].SetButtonState(ButtonState.On);
                    m_buttons[(int)ButtonType.EXP].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.SKILL].SetButtonState(ButtonState.Off);
                    break;

                case ButtonType.EXP:
                    m_buttons[(int)ButtonType.N].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.R].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.SR].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.EXP].SetButtonState(ButtonState.On);
                    m_buttons[(int)ButtonType.SKILL].SetButtonState(ButtonState.Off);
                    break;

                case ButtonType.SKILL:
                    m_buttons[(int)ButtonType.N].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.R].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.SR].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.EXP].SetButtonState(ButtonState.Off);
                    m_buttons[(int)ButtonType.SKILL].SetButtonState(ButtonState.On);
                    break;
            }
        }
    }

    /// <summary>
    /// ボタンタイプのキー
    /// </summary>
    private const string ButtonTypeKey = "Member_LevelUp_Recommended";

    /// <summary>ボタングループ</summary>
    [SerializeField]
    [Header("ボタングループ")]
    private ButtonGroup m_buttonGroup;

    /// <summary>現在のボタンタイプ</summary>
    private ButtonType CurrentButtonType
    {
        get { return m_buttonGroup.CurrentButtonType; }
    }

    /// <summary>保存しておいたボタンの情報</summary>
    public ButtonType SelectButtonType
    {
        // With nothing saved, the default 0 maps to N, so the first visit starts on N.
        get { return (ButtonType)AppGlobalManager.GetInt(ButtonTypeKey, 0); }
        private set { AppGlobalManager.SetInt(ButtonTypeKey, (int)value); }
    }

    /// <summary>
    /// 初期化
    /// </summary>
    public void OnInit()
    {
        m_buttonGroup.OnInit();
    }

    /// <summary>
    /// 開始
    /// </summary>
    public void OnStart()
    {
        // This restores the last confirmed choice, not the last clicked one, because clicks alone
        // never save.
        m_buttonGroup.OnStart(SelectButtonType);
    }

    /// <summary>
    /// OKボタン
    /// </summary>
    public void OnOkButton()
    {
        // Only confirming with OK saves the current type. Leaving without OK keeps the earlier
        // saved type for the next OnStart.
        SelectButtonType = CurrentButtonType;
    }
}
