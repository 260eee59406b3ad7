/*
 * Gives other code access to the title confirmation view's widgets, which are wired in the
 * inspector through the serialized UI block. The setters fill the image, name, reward and how-to
 * labels. BtnInfo wrappers let callers toggle and hook the main, sub and get buttons. A button is
 * switched by moving its label and sprite color containers between index 0 for enabled and 1 for
 * disabled, and by turning its collider on or off so clicks stop while it is disabled.
 */
using System;
using UnityEngine;
using PrideRia;

public class MenuTitleListConfirmMain : MonoBehaviour
{
    [SerializeField]
    private UI m_ui;

    public MenuTitleListConfirmMain()
    {

    }

    public UI.BtnInfo BtnMain
    {
        get
        {
            return this.m_ui.main;
        }
    }

    public UI.BtnInfo BtnSub
    {
        get
        {
            return this.m_ui.sub;
        }
    }

    public UI.BtnInfo BtnGet
    {
        get
        {
            return this.m_ui.get;
        }
    }

    public void SetTexture(Texture tex_)
    {
        this.m_ui.img.mainTexture = tex_;
    }

    public void SetTitle(string title_)
    {
        this.m_ui.imgName.text = title_;
    }

    public void SetReward(string reward_)
    {
        var font = Sys.GetFixedString(this.m_ui.reward);
        this.m_ui.reward.text = reward_;
    }

    public void SetHowto(string howto_)
    {
        var font = Sys.GetFixedString(this.m_ui.howto);
        this.m_ui.howto.text = howto_;
    }

    [Serializable]
    public class UI
    {
        public UITexture       img       ;
        public UILabel         imgName   ;
        public UILabel         reward    ;
        public UILabel         howto     ;
        public BtnInfo         get       ;
        public BtnInfo         main      ;
        public BtnInfo         sub       ;

        [Serializable]
        public class BtnInfo
        {
            public GameObject         btn           ;
            public UILabel            label         ;
            public UISprite           sprite        ;
            public UILabelColorContainer      labelColor    ;
            public WidgetColorContainer       spriteColor   ;
            public BoxCollider        collider      ;

            public void Enable()
            {
                this.labelColor.ApplyColorIndex = 0;
                this.spriteColor.ApplyColorIndex = 0;
                this.collider.enabled = true;
            }

            public void Disable()
            {
                this.labelColor.ApplyColorIndex = 1;
                this.spriteColor.ApplyColorIndex = 1;
                this.collider.enabled = false;
            }
            /// <summary>
            /// onClick is assigned, not added to, so each call replaces any earlier handler; the OK
            /// sound plays before process_ runs.
            /// </summary>
            public void AddEventClick(Action process_)
            {
                UIEventListener.Get(this.btn).onClick = go =>
                {
                    MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
                    process_();
                };
            }
        }
    }
}
