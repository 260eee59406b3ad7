/*
 * Holds two toggle selections shown as rows of buttons: a parameter (Normal or Boost) and an
 * attribute (All, Comedy, Action or Serious). Clicks change only the Current values. OnOkButton
 * commits them into the Fix values and passes those to a callback. OnCancelButton reverts Current
 * to Fix. OnInit must run once before OnStart, because it binds the click handlers and resets both
 * pairs. OnStart redraws the rows from the committed Fix values, so a reopened panel shows the
 * last confirmed choice.
 */
using System;
using UnityEngine;

public class MemberRecommendDigest : MonoBehaviour
{
    #region ButtonEnum
    public enum SelectParam
    {
        Normal,
        Boost,
    }

    public enum SelectAttribute
    {
        All,
        Comedy,
        Action,
        Serious,
    }

    public enum ButtonType
    {
        Param,
        Attribute,
    }

    public enum ButtonState
    {
        On,
        Off,
    }
    #endregion

    [HeaderAttribute("ボタングループ")]
    [SerializeField]
    ButtonGroup m_buttonGroup = null;

    #region ButtonGroupClass
    /// <summary>
    /// Array order must match enum order, because a button's array index is cast straight to the
    /// enum value it selects.
    /// </summary>
    [Serializable]
    class ButtonGroup
    {
        [HeaderAttribute("パラメーターボタン")]
        [SerializeField]
        Button[] m_paramButtons = null;

        [HeaderAttribute("属性ボタン")]
        [SerializeField]
        Button[] m_attributeButtons = null;

        /// <summary>
        /// The Current values follow every click, while the Fix values change only in OnOkButton.
        /// Each Fix value is the fallback that OnCancelButton restores.
        /// </summary>
        public SelectParam CurrentSelectParam { get; private set; }

        public SelectParam FixSelectParam { get; private set; }

        public SelectAttribute CurrentSelectAttibute { get; private set; }

        public SelectAttribute FixSelectAttribute { get; private set; }

        public void OnInit()
        {
            CurrentSelectParam = FixSelectParam = SelectParam.Normal;

            CurrentSelectAttibute = FixSelectAttribute = SelectAttribute.All;

            var paramLength = m_paramButtons.Length;

            // Each button is given its array index, which it passes back to the handler when
            // clicked.
            for (int i=0; i<paramLength; ++i)
            {
                var button = m_paramButtons[i];

                button.OnInit(
                    i,
                    onParamDel
                );
            }

            var attributeLength = m_attributeButtons.Length;

            for (int i=0; i<attributeLength; ++i)
            {
                var button = m_attributeButtons[i];

                button.OnInit(
                    i,
                    onAttributeButton
                );
            }
        }

        public void OnStart()
        {
            setParamButton(FixSelectParam);
            setAttributeButton(FixSelectAttribute);
        }

        void setParamButton(SelectParam selectParam_)
        {
            var paramLength = m_paramButtons.Length;

            for (int i=0; i<paramLength; ++i)
            {
                var button = m_paramButtons[i];

                // The button whose index equals the enum value is lit and the rest are dimmed. For
                // example, Boost is 1, so button 1 turns On and button 0 turns Off.
                if ((int)selectParam_ == i)
                {
                    button.SetButtonState(ButtonState.On);
                }
                else
                {
                    button.SetButtonState(ButtonState.Off);
                }
            }            
        }

        void onParamDel(int index_)
        {
            // The index is cast without a range check. For example, attribute button 2 becomes
            // Action.
            var selectParam = (SelectParam)(index_);

            setParamButton(selectParam);

            CurrentSelectParam = selectParam;
        }

        void setAttributeButton(SelectAttribute selectAttribute_)
        {
            var attributeLength = m_attributeButtons.Length;

            for (int i=0; i<attributeLength; ++i)
            {
                var button = m_attributeButtons[i];

                if ((int)selectAttribute_ == i)
                {
                    button.SetButtonState(ButtonState.On);
                }
                else
                {
                    button.SetButtonState(ButtonState.Off);
                }
            }
        }

        void onAttributeButton(int index_)
        {
            var selectAttribute = (SelectAttribute)(index_);

            setAttributeButton(selectAttribute);

            CurrentSelectAttibute = selectAttribute;
        }

        /// <summary>
        /// Commits the pending choices. After this, OnStart and OnCancelButton both use these
        /// values.
        /// </summary>
        public void OnOkButton()
        {
            FixSelectParam = CurrentSelectParam;
            FixSelectAttribute = CurrentSelectAttibute;
        }

        /// <summary>
        /// Drops uncommitted clicks. The button visuals are not redrawn here; they are redrawn on
        /// the next OnStart.
        /// </summary>
        public void OnCancelButton()
        {
            CurrentSelectParam = FixSelectParam;
            CurrentSelectAttibute = FixSelectAttribute;
        }
    }
    #endregion

    #region ButtonClass
    /// <summary>
    /// A single selectable button: a collider for clicks, a base sprite, and a label colour
    /// container that switches between two colour indices.
    /// </summary>
    [Serializable]
    class Button
    {
        [HeaderAttribute("コライダー")]
        [SerializeField]
        BoxCollider m_col = null;

        [HeaderAttribute("スプライト")]
        [SerializeField]
        UISprite m_base = null;

        [SerializeField]
        [HeaderAttribute("ColorContainer")]
        PrideRia.UILabelColorContainer m_colorContainer = null;

        const string SpriteNameOn = "SortSelBtn_1";
        const string SpriteNameOff = "SortSelBtn_0";

        public int m_buttonIndex;

        public void OnInit(int index_, Action<int> del_)
        {
            m_buttonIndex = index_;

            setDelegate(del_);
        }

        void setDelegate(Action<int> del_)
        {
            // The handler reads m_buttonIndex at click time. Each OnInit call subscribes one more
            // handler, so repeated initialisation invokes the callback once per subscription.
            AppClickSoundEventClick.Get(m_col.gameObject).onClick += (go) => 
            {
                if (del_ != null)
                {
                    del_(m_buttonIndex);
                }
            };
        }

        public void SetButtonState(ButtonState buttonState_)
        {
            // On uses the "_1" sprite with colour index 1, and Off uses the "_0" sprite with
            // colour index 0. Other enum values leave the button unchanged.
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
    #endregion

    public SelectParam FixSelectParam
    {
        get
        {
            return m_buttonGroup.FixSelectParam;
        }
    }

    public SelectAttribute FixSelectAttribute
    {
        get
        {
            return m_buttonGroup.FixSelectAttribute;
        }
    }

    public void OnInit()
    {
        m_buttonGroup.OnInit();
    }

    public void OnStart()
    {
        m_buttonGroup.OnStart();
    }

    /// <summary>
    /// Commits first, so the callback receives the new Fix values. A null callback still commits.
    /// </summary>
    public void OnOkButton(Action<SelectParam, SelectAttribute> del_)
    {
        m_buttonGroup.OnOkButton();

        if (del_ != null)
        {
            del_(FixSelectParam, FixSelectAttribute);
        }
    }

    public void OnCancelButton()
    {
        m_buttonGroup.OnCancelButton();
    }
}
