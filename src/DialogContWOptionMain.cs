/*
 * Runs an options dialog with three tabs (sound, environment, other) whose controls edit a private
 * OptionValue working copy, not the stored settings. Awake wires tab switching, one shared
 * cancel/yes confirmation dialog and the button and slider handlers. OnInit then loads the current
 * values from SysOption and SysUser into OptionValue and redraws the controls from it. Edits stay
 * in that copy until SetOptionValue saves them, applies volumes and display settings, and sends
 * the card-lock bitmask to the server only if it changed. Each frame Update drives m_proc, which
 * OnInit points at updateSendChar so that a sample line is revealed at the chosen text speed.
 */
using System;
using UnityEngine;

/// <summary>
/// Awake must run before OnInit, because OnInit relies on m_proc and the text-speed actions that
/// onAwakeEtc creates. Every click and drag handler writes into optionValue, which exists only once
/// OnInit has run.
/// </summary>
public class DialogContWOptionMain : MonoBehaviour
{
    /// <summary>
    /// Widgets of the sound tab, assigned in the inspector: one slider row per volume channel, plus
    /// the button that asks to restore the default volumes.
    /// </summary>
    [Serializable]
    public class SoundOption
    {
        public SoundOptionItem soundOptionBgm;
        public SoundOptionItem soundOptionSe;
        public SoundOptionItem soundOptionVoice;
        public GameObject btnDefault;
    }

    /// <summary>
    /// One volume row. The slider's value is used directly as the volume, the thumb receives the
    /// drag events, and the label shows the volume times 100.
    /// </summary>
    [Serializable]
    public class SoundOptionItem
    {
        public UISlider slider;
        public GameObject thumb;
        public UILabel labelNum;
    }

    /// <summary>
    /// Two-choice button pairs of the environment tab. In onAwakeEnv, btn01 of each pair stores 1
    /// and btn02 stores 0.
    /// </summary>
    [Serializable]
    public class EnvOption
    {
        public OptionBtnItem envOptionPerformance;
        public OptionBtnItem envOptionProduction;
        public OptionBtnItem envOptionScreenRot;
        public GameObject btnDefault;
    }

    /// <summary>
    /// The four btnNNText buttons select text speeds 5, 10, 15 and 100, and labelSSmpText shows the
    /// sample animation. The OptionBtnItem pairs are yes/no toggles, and etcOptionCardLock holds
    /// one button per bit of the card-lock mask.
    /// </summary>
    [Serializable]
    public class EtcOption
    {
        public UIScrollViewCamera uIScrollViewCamera;
        public GameObject btn01Text;
        public GameObject btn02Text;
        public GameObject btn03Text;
        public GameObject btn04Text;
        public UISprite btn01TextSprite;
        public UISprite btn02TextSprite;
        public UISprite btn03TextSprite;
        public UISprite btn04TextSprite;
        public PrideRia.UILabelColorContainer btn01TextColor;
        public PrideRia.UILabelColorContainer btn02TextColor;
        public PrideRia.UILabelColorContainer btn03TextColor;
        public PrideRia.UILabelColorContainer btn04TextColor;
        public UILabel labelSSmpText;
        public OptionBtnItem etcOptionPush;
        public OptionBtnItem etcOptionSystemVoice;
        public OptionBtnItem etcOptionVoiceDl;
        public OptionCardLock etcOptionCardLock;
        public OptionBtnItem etcActivityNotice;
        public GameObject btnDefault;
    }

    /// <summary>
    /// Button i of btn toggles bit 1 &lt;&lt; i of optionValue.optionCardLock, so the array length
    /// sets how many low bits the screen can change.
    /// </summary>
    [Serializable]
    public class OptionCardLock
    {
        [Serializable]
        public class Btn
        {
            public GameObject btn;
            public UISprite btnSprite;
            public PrideRia.UILabelColorContainer btnColor;
        }

        public Btn[] btn;
    }

    /// <summary>
    /// A two-button choice. setOptionItemBtn gives the selected sprite and colour index 1 to
    /// exactly one of the two buttons.
    /// </summary>
    [Serializable]
    public class OptionBtnItem
    {
        public GameObject btn01;
        public GameObject btn02;
        public UISprite btn01Sprite;
        public UISprite btn02Sprite;
        public PrideRia.UILabelColorContainer btn01Color;
        public PrideRia.UILabelColorContainer btn02Color;
    }

    /// <summary>
    /// Working copy of every setting on this screen. It is rebuilt by each OnInit, so edits left
    /// unsaved from an earlier opening are dropped.
    /// </summary>
    private class OptionValue
    {
        public float optionVolumeBgm;
        public float optionVolumeSe;
        public float optionVolumeVoice;
        public int optionPerformance;
        public int optionProduction;
        public int optionScreenRot;
        public float optionTextSpeed;
        public int optionPush;
        public int optionActivityNotice;
        public int optionSystemVoice;
        public int optionVoiceDl;
        /// <summary>
        /// The *Old fields are snapshots taken in OnInit. SetOptionValue compares against them so
        /// that push and card-lock changes trigger external calls only when the value really
        /// differs.
        /// </summary>
        public int optionPushOld;
        public int optionActivityNoticeOld;
        /// <summary>
        /// Bitmask with bit (1 &lt;&lt; i) driven by card-lock button i. It is loaded from the
        /// user's u_option and saved through SysRequestOption, not through local save data.
        /// </summary>
        public int optionCardLock; // カードロック解除 	[AC/NA/NP/NC/MC]
        public int optionCardLockOld; // カードロック解除 	[AC/NA/NP/NC/MC]
    }

    /// <summary>
    /// Set to true only by the Etc tab's click handler and never reset in this class, so once that
    /// tab has been opened it stays true for the life of the component.
    /// </summary>
    private bool m_envOptionStarted;
    public bool EnvOptionStarted { get { return m_envOptionStarted; } }

    public GameObject tabSound;
    public GameObject tabEnv;
    public GameObject tabEtc;
    public UISprite tabSoundSprite;
    public UISprite tabEnvSprite;
    public UISprite tabEtcSprite;

    public GameObject ctrlSound;
    public GameObject ctrlEnv;
    public GameObject ctrlEtc;

    public SoundOption soundOption;
    public EnvOption envOption;
    public EtcOption etcOption;

    private OptionValue optionValue;

    /// <summary>
    /// Created in onAwakeEtc and given updateSendChar as FuncUpdate in OnInit. Update ticks it
    /// every frame.
    /// </summary>
    private Procedure m_proc;
    private Procedure m_procTime;

    /// <summary>
    /// One dialog serves all three Default buttons. Each button rewrites the title, the text and
    /// both button actions before calling In, so the actions always belong to the last button
    /// pressed.
    /// </summary>
    private UIDialog _appConfirmDialog;
    private Action _appConfirmDialogBtnNe;
    private Action _appConfirmDialogBtnPo;
    private UIDialogTitle _appConfirmDialogTitle;
    private UIDialogText _appConfirmDialogText;

    void Awake()
    {
        // The sound tab starts open, which matches the initial _tabAction below that closes it.
        ctrlSound.gameObject.SetActive(true);
        tabSoundSprite.spriteName = "TabBtn_1";

        // _tabAction always holds the closer for the tab that is open. Each tab handler calls it,
        // opens its own panel, then replaces it with its own closer, so exactly one panel stays
        // active. Clicking the open tab closes it and reopens it at once.
        Action _tabAction = () =>
        {
            ctrlSound.gameObject.SetActive(false);
            tabSoundSprite.spriteName = "TabBtn_0";
        };

        AppClickSoundEventTab.Get(tabSound).onClick += (go) =>
        {
            _tabAction();
            
            ctrlSound.gameObject.SetActive(true);
            tabSoundSprite.spriteName = "TabBtn_1";

            _tabAction = () =>
            {
                ctrlSound.gameObject.SetActive(false);
                tabSoundSprite.spriteName = "TabBtn_0";
            };
        };

        AppClickSoundEventTab.Get(tabEnv).onClick += (go) =>
        {
            _tabAction();

            ctrlEnv.gameObject.SetActive(true);
            tabEnvSprite.spriteName = "TabBtn_1";

            _tabAction = () =>
            {
                ctrlEnv.gameObject.SetActive(false);
                tabEnvSprite.spriteName = "TabBtn_0";
            };
        };

        // Besides showing its panel, the Etc tab turns touch on for its scroll view camera while
        // shown, and its closer turns touch off again.
        AppClickSoundEventTab.Get(tabEtc).onClick += (go) =>
        {
            m_envOptionStarted = true;
            _tabAction();
            
            ctrlEtc.gameObject.SetActive(true);
            tabEtcSprite.spriteName = "TabBtn_1";
            etcOption.uIScrollViewCamera.SetTouchEnable(true);

            _tabAction = () =>
            {
                etcOption.uIScrollViewCamera.SetTouchEnable(false);
                ctrlEtc.gameObject.SetActive(false);
                tabEtcSprite.spriteName = "TabBtn_0";
            };
        };



        // Built once with an empty title and text. Both buttons first animate the dialog out, and
        // only in Out's callback call whichever _appConfirmDialogBtnNe or _appConfirmDialogBtnPo
        // is current at that moment.
        _appConfirmDialog = UIDialogManager.CreateSimple_Ne_Po(
          UIDialog.Icon.Caution,
          string.Empty,
          string.Empty,
          SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel),
          (obj) =>
          {

              _appConfirmDialog.Out(
                  (obj_2) =>
                  {
                      _appConfirmDialogBtnNe();
                  }
              );
          },
          SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Yes),
          (obj) =>
          {
              _appConfirmDialog.Out(
                  (obj_2) =>
                  {
                      _appConfirmDialogBtnPo();
                  }
              );
          },
          App.UI.Fore,
          "Menu"
        );

        // Kept inactive until one of the Default handlers calls In.
        _appConfirmDialog.gameObject.SetActive(false);

        _appConfirmDialogTitle = _appConfirmDialog.title.GetComponent<UIDialogTitle>();
        _appConfirmDialogText = _appConfirmDialog.ui.GetComponent<UIDialogText>();

        // onAwakeSound registers the SE and voice cue sheets, and onAwakeEtc creates m_proc and
        // the text actions used later by OnInit.
        onAwakeSound();
        onAwakeEnv();
        onAwakeEtc();
    }

    void Start()
    {
    }

    void Update()
    {
        // m_proc exists from Awake, but it is given updateSendChar as FuncUpdate only in OnInit.
        m_proc.Update();
    }

    /// <summary>
    /// データ初期化
    /// </summary>
    public void OnInit()
    {
        // The environment and sound values come from SysOption getters. The card-lock mask comes
        // from the user record instead.
        optionValue = new OptionValue();

        optionValue.optionVolumeBgm = SysOption.GetOptionVolumeBgm();
        optionValue.optionVolumeSe = SysOption.GetOptionVolumeSe();
        optionValue.optionVolumeVoice = SysOption.GetOptionVolumeVoice();
        optionValue.optionPerformance = SysOption.GetOptionPerformance();
        optionValue.optionProduction = SysOption.GetOptionProduction();
        optionValue.optionScreenRot = SysOption.GetOptionScreenRot();
        optionValue.optionTextSpeed = SysOption.GetOptionTextSpeed();
        optionValue.optionPush = SysOption.GetOptionPush();
        optionValue.optionSystemVoice = SysOption.GetOptioSystemVoice();
        optionValue.optionVoiceDl = SysOption.GetOptionVoiceDl();
        optionValue.optionActivityNotice = SysOption.GetOptionActivityNotice();

        // Snapshots that SetOptionValue compares against when deciding whether the push setting
        // changed.
        optionValue.optionPushOld = optionValue.optionPush;
        optionValue.optionActivityNoticeOld = optionValue.optionActivityNotice;

        optionValue.optionCardLock = SysUser.Instance.u_option.auto_card_lock_bit;
        optionValue.optionCardLockOld = SysUser.Instance.u_option.auto_card_lock_bit;

        App.Log("OnInit");

        // initSound also pushes the loaded volumes to the live players, so opening the screen
        // re-applies the stored volumes.
        onInitSound();
        onInitEnv();
        onInitEtc();

        // 表示更新
        m_proc.FuncUpdate = updateSendChar;
    }

    /// <summary>
    /// 設定画面の値保存※OKボタンの処理
    /// </summary>
    public void SetOptionValue(System.Action finishDel)
    {
        // ローカル保存
        AppSaveDataManager.SetFloat(SysOption.localKeyVolumeBgm, optionValue.optionVolumeBgm);
        AppSaveDataManager.SetFloat(SysOption.localKeyVolumeSe, optionValue.optionVolumeSe);
        AppSaveDataManager.SetFloat(SysOption.localKeyVolumeVoice, optionValue.optionVolumeVoice);
        AppSaveDataManager.SetInt(SysOption.localKeyPerformance, optionValue.optionPerformance);
        AppSaveDataManager.SetInt(SysOption.localKeyProduction, optionValue.optionProduction);
        AppSaveDataManager.SetInt(SysOption.localKeyScreenRot, optionValue.optionScreenRot);
        AppSaveDataManager.SetFloat(SysOption.localKeyTextSpeed, optionValue.optionTextSpeed);
        AppSaveDataManager.SetInt(SysOption.localKeyPush, optionValue.optionPush);
        AppSaveDataManager.SetInt(SysOption.localKeySystemVoice, optionValue.optionSystemVoice);
        AppSaveDataManager.SetInt(SysOption.localActivityNotice, optionValue.optionActivityNotice);
        AppSaveDataManager.SetInt(SysOption.localKeyVoiceDl, optionValue.optionVoiceDl);
        // Written once after all eleven keys are set. The card-lock mask is not among them, since
        // it goes to the server further down.
        AppSaveDataManager.Save();

        // Applies the chosen volumes to the live players. setVolume skips any cue sheet reference
        // that is null.
        MonoSingleton<AppBgmManager>.Instance.ChangeVolume(optionValue.optionVolumeBgm);
        setVolume(_appCueSheetSe, optionValue.optionVolumeSe);
        setVolume(_appCueSheetVoice, optionValue.optionVolumeVoice);
        setVolume(_appCueSheetBgm, optionValue.optionVolumeBgm);

        // SetLandscape, BgHighQuality and SetFrameRate run only after the local save, and
        // SetLandscape and SetFrameRate receive no values from this class.
        SysOption.SetLandscape();

        MonoSingleton<StaticMenu>.Instance.BgHighQuality(optionValue.optionProduction);

        SysOption.SetFrameRate();

        // Only a change against the OnInit snapshot reaches the push manager, which is
        // null-checked. Turning push off (0) also cancels pending local notifications.
        if (optionValue.optionPushOld != optionValue.optionPush)
        {
            if (MonoSingleton<GrowthPushManager>.Instance != null)
            {
                MonoSingleton<GrowthPushManager>.Instance.EnableGrowthPush(optionValue.optionPush == 1);
            }

            if (optionValue.optionPush == 0)
            {
                UTNotificationsManager.LocalPushCancel();
            }
        }
        // cueシートposttime修正後ここから↓
        _appCueSheetVoice.stop();
        // cueシートposttime修正後ここまで↑

        App.Log(System.Convert.ToString(optionValue.optionCardLock, 2) + " => " + optionValue.optionCardLock);
        // The log line above prints the mask in binary, for example 5 as "101 => 5". The server is
        // called only when the mask differs from the loaded one. finishDel then waits for the
        // response, and on any non-OK status an error dialog opens and finishDel is not called.
        if (optionValue.optionCardLock != optionValue.optionCardLockOld)
        {
            SysRequestOption.Update(
              optionValue.optionCardLock,
              (statusCode_) =>
              {
                  if (statusCode_ != Comm.Api.enStatusCode.OK)
                  {
                      DialogNetworkError.OpenTop(statusCode_);
                      return;
                  }

                  finishDel();
              }
            );
        }
        else
        {
            // With an unchanged mask, completion is reported synchronously, without any network
            // call.
            finishDel();
        }
    }

    /// <summary>
    /// 設定画面の値キャンセル※キャンセルボタンの処理
    /// </summary>
    public void CanselOptionValue()
    {
        // キャンセルの時は音声を元に戻す
        MonoSingleton<AppBgmManager>.Instance.ChangeVolume(SysOption.GetOptionVolumeBgm());
        // Dragging the BGM slider changes the live volume, so cancelling restores all three
        // players from the stored SysOption values. The other edits live only in optionValue and
        // are dropped by the next OnInit.
        setVolume(_appCueSheetSe, SysOption.GetOptionVolumeSe());
        setVolume(_appCueSheetVoice, SysOption.GetOptionVolumeVoice());
        setVolume(_appCueSheetBgm, SysOption.GetOptionVolumeBgm());

        // cueシートposttime修正後ここ追加↓
        _appCueSheetVoice.stop();
        // cueシートposttime修正後ここまで↑
    }

    /// <summary>
    /// activeNo_ 1 highlights btn01. Every other value, including 0 and out-of-range numbers,
    /// highlights btn02.
    /// </summary>
    private void setOptionItemBtn(OptionBtnItem optionBtnItem_, int activeNo_)
    {
        if (activeNo_ == 1)
        {
            optionBtnItem_.btn01Sprite.spriteName = "SortSelBtn_1";
            optionBtnItem_.btn02Sprite.spriteName = "SortSelBtn_0";
            optionBtnItem_.btn01Color.ApplyColorIndex = 1;
            optionBtnItem_.btn02Color.ApplyColorIndex = 0;
        }
        else
        {
            optionBtnItem_.btn01Sprite.spriteName = "SortSelBtn_0";
            optionBtnItem_.btn02Sprite.spriteName = "SortSelBtn_1";
            optionBtnItem_.btn01Color.ApplyColorIndex = 0;
            optionBtnItem_.btn02Color.ApplyColorIndex = 1;
        }
    }

    #region Envオプションの動き

    private void onInitEnv()
    {
        initEnv();
    }

    private void onAwakeEnv()
    {
        // Each pair updates its buttons and optionValue at once. Nothing is stored until
        // SetOptionValue.
        AppClickSoundEventClick.Get(envOption.envOptionPerformance.btn01).onClick += (go) =>
             {
                 setOptionItemBtn(envOption.envOptionPerformance, 1);
                 optionValue.optionPerformance = 1;
             };

        AppClickSoundEventClick.Get(envOption.envOptionPerformance.btn02).onClick += (go) =>
             {
                 setOptionItemBtn(envOption.envOptionPerformance, 0);
                 optionValue.optionPerformance = 0;
             };

        AppClickSoundEventClick.Get(envOption.envOptionProduction.btn01).onClick += (go) =>
             {
                 setOptionItemBtn(envOption.envOptionProduction, 1);
                 optionValue.optionProduction = 1;
             };

        AppClickSoundEventClick.Get(envOption.envOptionProduction.btn02).onClick += (go) =>
             {
                 setOptionItemBtn(envOption.envOptionProduction, 0);
                 optionValue.optionProduction = 0;
             };

        AppClickSoundEventClick.Get(envOption.envOptionScreenRot.btn01).onClick += (go) =>
             {
                 setOptionItemBtn(envOption.envOptionScreenRot, 1);
                 optionValue.optionScreenRot = 1;
             };

        AppClickSoundEventClick.Get(envOption.envOptionScreenRot.btn02).onClick += (go) =>
             {
                 setOptionItemBtn(envOption.envOptionScreenRot, 0);
                 optionValue.optionScreenRot = 0;
             };

        // The cancel action does nothing. Yes sets performance 0, production 1 and screen rotation
        // 1, then redraws the pairs. These defaults too stay unsaved until SetOptionValue.
        AppClickSoundEventClick.Get(envOption.btnDefault).onClick += (go) =>
             {
                 _appConfirmDialogBtnNe = new Action(() =>
                     {
                     });

                 _appConfirmDialogBtnPo = new Action(() =>
                     {
                         optionValue.optionPerformance = 0;
                         optionValue.optionProduction = 1;
                         optionValue.optionScreenRot = 1;

                         initEnv();
                     });

                 _appConfirmDialogTitle.label.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Option, 2117);
                 _appConfirmDialogText.label.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Option, 2118);
                 _appConfirmDialog.In();
             };
    }

    private void initEnv()
    {
        setOptionItemBtn(envOption.envOptionPerformance, optionValue.optionPerformance);
        setOptionItemBtn(envOption.envOptionProduction, optionValue.optionProduction);

        // Any screen-rotation value other than 1 shows the btn02 side, the same result
        // setOptionItemBtn gives directly.
        if (optionValue.optionScreenRot == 1)
        {
            setOptionItemBtn(envOption.envOptionScreenRot, 1);
        }
        else
        {
            setOptionItemBtn(envOption.envOptionScreenRot, 0);
        }
    }
    #endregion

    #region Etcオプションの動き

    private void onInitEtc()
    {
        initEtc();
    }

    private void onAwakeEtc()
    {
        // _sampleText is the string that updateSendChar reveals. Its length, fixed at the end of
        // this method, is the point where the animation restarts.
        _sampleText = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Option, 2017);
        etcOption.labelSSmpText.text = Sys.GetFixedString(etcOption.labelSSmpText);

        // m_proc must exist before the first Update, so it is created here in Awake rather than in
        // OnInit.
        m_proc = new Procedure();
        etcOption.uIScrollViewCamera.Reposition();

        // _btnTextAction holds the un-highlight action for the currently selected speed button. It
        // starts as a no-op because nothing is highlighted before initEtc runs.
        _btnTextAction = () => { };
        _btnTextAction01 = () =>
        {
            etcOption.btn01TextSprite.spriteName = "SortSelBtn_0";
            etcOption.btn01TextColor.ApplyColorIndex = 0;
        };
        _btnTextAction02 = () =>
        {
            etcOption.btn02TextSprite.spriteName = "SortSelBtn_0";
            etcOption.btn02TextColor.ApplyColorIndex = 0;
        };
        _btnTextAction03 = () =>
        {
            etcOption.btn03TextSprite.spriteName = "SortSelBtn_0";
            etcOption.btn03TextColor.ApplyColorIndex = 0;
        };
        _btnTextAction04 = () =>
        {
            etcOption.btn04TextSprite.spriteName = "SortSelBtn_0";
            etcOption.btn04TextColor.ApplyColorIndex = 0;
            // Leaving speed 100 also clears the sample. That mode leaves the full text on the
            // label, and per-character mode would otherwise append to it.
            resetUpdateSendChar();
        };

        // Each speed button first un-highlights the previous selection, then highlights itself and
        // stores its speed (5, 10, 15 or 100), and finally becomes the one to un-highlight next
        // time.
        AppClickSoundEventClick.Get(etcOption.btn01Text).onClick += (go) =>
            {
                _btnTextAction();
                etcOption.btn01TextSprite.spriteName = "SortSelBtn_1";
                etcOption.btn01TextColor.ApplyColorIndex = 1;
                optionValue.optionTextSpeed = 5;
                _btnTextAction = _btnTextAction01;
            };

        AppClickSoundEventClick.Get(etcOption.btn02Text).onClick += (go) =>
            {
                _btnTextAction();
                etcOption.btn02TextSprite.spriteName = "SortSelBtn_1";
                etcOption.btn02TextColor.ApplyColorIndex = 1;
                optionValue.optionTextSpeed = 10;
                _btnTextAction = _btnTextAction02;
            };

        AppClickSoundEventClick.Get(etcOption.btn03Text).onClick += (go) =>
            {
                _btnTextAction();
                etcOption.btn03TextSprite.spriteName = "SortSelBtn_1";
                etcOption.btn03TextColor.ApplyColorIndex = 1;
                optionValue.optionTextSpeed = 15;
                _btnTextAction = _btnTextAction03;
            };

        AppClickSoundEventClick.Get(etcOption.btn04Text).onClick += (go) =>
            {
                _btnTextAction();
                etcOption.btn04TextSprite.spriteName = "SortSelBtn_1";
                etcOption.btn04TextColor.ApplyColorIndex = 1;
                optionValue.optionTextSpeed = 100;
                _btnTextAction = _btnTextAction04;
            };

        // The push, activity notice, system voice and voice download pairs follow the env pattern:
        // btn01 stores 1 and btn02 stores 0.
        AppClickSoundEventClick.Get(etcOption.etcOptionPush.btn01).onClick += (go) =>
        {
            setOptionItemBtn(etcOption.etcOptionPush, 1);
            optionValue.optionPush = 1;
        };

        AppClickSoundEventClick.Get(etcOption.etcOptionPush.btn02).onClick += (go) =>
        {
            setOptionItemBtn(etcOption.etcOptionPush, 0);
            optionValue.optionPush = 0;
        };

        AppClickSoundEventClick.Get(etcOption.etcActivityNotice.btn01).onClick += (go) =>
        {
            setOptionItemBtn(etcOption.etcActivityNotice, 1);
            optionValue.optionActivityNotice = 1;
        };

        AppClickSoundEventClick.Get(etcOption.etcActivityNotice.btn02).onClick += (go) =>
        {
            setOptionItemBtn(etcOption.etcActivityNotice, 0);
            optionValue.optionActivityNotice = 0;
        };

        AppClickSoundEventClick.Get(etcOption.etcOptionSystemVoice.btn01).onClick += (go) =>
        {
            setOptionItemBtn(etcOption.etcOptionSystemVoice, 1);
            optionValue.optionSystemVoice = 1;
        };

        AppClickSoundEventClick.Get(etcOption.etcOptionSystemVoice.btn02).onClick += (go) =>
        {
            setOptionItemBtn(etcOption.etcOptionSystemVoice, 0);
            optionValue.optionSystemVoice = 0;
        };

        AppClickSoundEventClick.Get(etcOption.etcOptionVoiceDl.btn01).onClick += (go) =>
        {
            setOptionItemBtn(etcOption.etcOptionVoiceDl, 1);
            optionValue.optionVoiceDl = 1;
        };

        AppClickSoundEventClick.Get(etcOption.etcOptionVoiceDl.btn02).onClick += (go) =>
        {
            setOptionItemBtn(etcOption.etcOptionVoiceDl, 0);
            optionValue.optionVoiceDl = 0;
        };

        // The card-lock buttons are optional in the inspector. With a null array no handlers are
        // wired, and initEtc skips them too.
        if (etcOption.etcOptionCardLock.btn != null)
        {
            for (int i = etcOption.etcOptionCardLock.btn.Length, j = 0; j < i; j++)
            {
                // Each iteration copies the index, so every closure keeps its own button number
                // and does not read the loop variable after the loop ends.
                int m_index = j;
                AppClickSoundEventClick.Get(etcOption.etcOptionCardLock.btn[m_index].btn).onClick += (go) =>
                {
                    setOptionItemnCardLock(
                      etcOption.etcOptionCardLock.btn[m_index],
                      m_index,
                (target) =>
                {
                    // XOR flips exactly one bit. For example, button 2 (target 4) on mask 5
                    // (binary 101) gives 1 (binary 001).
                    optionValue.optionCardLock ^= target;
                }
                    );
                };
            }
        }

        // Yes restores text speed 10, turns the four toggles on and sets the card-lock mask to
        // SysOption.optionCardLockDefault, then redraws the tab.
        AppClickSoundEventClick.Get(etcOption.btnDefault).onClick += (go) =>
            {
                _appConfirmDialogBtnNe = () =>
                {
                };

                _appConfirmDialogBtnPo = () =>
                {
                    optionValue.optionTextSpeed = 10;
                    optionValue.optionPush = 1;
                    optionValue.optionVoiceDl = 1;
                    optionValue.optionSystemVoice = 1;
                    optionValue.optionActivityNotice = 1;

                    resetUpdateSendChar();
                    optionValue.optionCardLock = SysOption.optionCardLockDefault;

                    initEtc();
                };

                _appConfirmDialogTitle.label.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Option, 2119);
                _appConfirmDialogText.label.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Option, 2120);
                _appConfirmDialog.In();
            };

        // Runs after _sampleText is set at the top of this method. updateSendChar clears and
        // restarts once _currentTextLength reaches this count.
        _currentTextLengthMax = _sampleText.Length;
    }

    /// <summary>
    /// 初期値を設定
    /// </summary>
    private void initEtc()
    {
        // All four speed buttons are reset first, so only the match below is highlighted.
        etcOption.btn01TextSprite.spriteName = "SortSelBtn_0";
        etcOption.btn02TextSprite.spriteName = "SortSelBtn_0";
        etcOption.btn03TextSprite.spriteName = "SortSelBtn_0";
        etcOption.btn04TextSprite.spriteName = "SortSelBtn_0";
        etcOption.btn01TextColor.ApplyColorIndex = 0;
        etcOption.btn02TextColor.ApplyColorIndex = 0;
        etcOption.btn03TextColor.ApplyColorIndex = 0;
        etcOption.btn04TextColor.ApplyColorIndex = 0;

        // These are exact float comparisons against the four values the buttons store. Any other
        // speed highlights no button and keeps the previous _btnTextAction.
        if (optionValue.optionTextSpeed == 5)
        {
            etcOption.btn01TextSprite.spriteName = "SortSelBtn_1";
            etcOption.btn01TextColor.ApplyColorIndex = 1;
            _btnTextAction = _btnTextAction01;
        }
        else if (optionValue.optionTextSpeed == 10)
        {
            etcOption.btn02TextSprite.spriteName = "SortSelBtn_1";
            etcOption.btn02TextColor.ApplyColorIndex = 1;
            _btnTextAction = _btnTextAction02;
        }
        else if (optionValue.optionTextSpeed == 15)
        {
            etcOption.btn03TextSprite.spriteName = "SortSelBtn_1";
            etcOption.btn03TextColor.ApplyColorIndex = 1;
            _btnTextAction = _btnTextAction03;
        }
        else if (optionValue.optionTextSpeed == 100)
        {
            etcOption.btn04TextSprite.spriteName = "SortSelBtn_1";
            etcOption.btn04TextColor.ApplyColorIndex = 1;
            _btnTextAction = _btnTextAction04;
        }

        setOptionItemBtn(etcOption.etcOptionPush, optionValue.optionPush);
        setOptionItemBtn(etcOption.etcOptionSystemVoice, optionValue.optionSystemVoice);
        setOptionItemBtn(etcOption.etcOptionVoiceDl, optionValue.optionVoiceDl);
        setOptionItemBtn(etcOption.etcActivityNotice, optionValue.optionActivityNotice);

        // Each card-lock button is redrawn from its bit without toggling, because no XOR action is
        // passed.
        if (etcOption.etcOptionCardLock.btn != null)
        {
            for (int i = etcOption.etcOptionCardLock.btn.Length, m_index = 0; m_index < i; m_index++)
            {
                setOptionItemnCardLock(etcOption.etcOptionCardLock.btn[m_index], m_index);
            }
        }

        // Restarts the sample animation from an empty label whenever the tab is reinitialised.
        resetUpdateSendChar();
    }

    // *****************************************************
    // テキスト送り
    // *****************************************************
    /// <summary>
    /// テキスト送り動かす
    /// </summary>
    void updateSendChar()
    {
        // The timing uses realtimeSinceStartup, so the animation ignores time scale. Before the
        // first call _beforeTime is 0, so the first delta spans all the time since startup.
        _nowTime = Time.realtimeSinceStartup;
        _deltaTime = _nowTime - _beforeTime;
        _beforeTime = _nowTime;
        // Speed 100 shows the whole sample at once instead of revealing it character by character.
        if (optionValue.optionTextSpeed == 100)
        {
            _waitingSec += _deltaTime;

            // テスト表示
            if (_waitEndSec + 1 >= _waitingSec)
            {
                etcOption.labelSSmpText.text = _sampleText;
                // This counter uses the scaled Time.deltaTime, unlike _waitingSec. After it passes
                // 1 second, the full length is recorded so that the check at the end of this call
                // clears the label.
                waitEndTime += Time.deltaTime;
                if (waitEndTime > 1.0f)
                {
                    // スピードをセットする
                    _waitingSec = 0f;
                    _currentTextLength = _sampleText.Length;
                    waitEndTime = 0f;
                }
            }
            else
            {
                _waitingSec = 0f;
            }
        }
        else
        {
            // スピードをセットする
            _waitingSec += _deltaTime * optionValue.optionTextSpeed;

            // テキストをセットする
            if (_waitingSec >= _waitEndSec)
            {
                // Per-character mode adds deltaTime × speed to _waitingSec. At 60 fps and speed 10
                // that is about 0.16 per frame, so a character appears every 4th frame (0.64 ≥
                // 0.5). Speed 5 needs 7 frames and speed 15 needs 3.
                _waitingSec = 0f;

                // キャラ代替
                etcOption.labelSSmpText.text += GetText(_sampleText);
            }
        }

        // 文字全部表示したら
        if (_currentTextLength >= _currentTextLengthMax)
        {
            // Once every character is shown, the label is emptied and the count reset, so the
            // sample loops.
            etcOption.labelSSmpText.text = string.Empty;
            _currentTextLength = 0;
        }
    }

    /// <summary>
    /// テキスト取得
    /// </summary>
    /// <returns></returns>
    string GetText(string text_)
    {
        // Advances the position first, then returns the character at (position − 1). Past the end
        // of text_, it returns an empty string instead of throwing.
        string text = string.Empty;
        _currentTextLength++;

        if (text_.Length >= _currentTextLength)
        {
            text = text_.Substring(_currentTextLength - 1, 1);
        }

        return text;
    }

    /// <summary>
    /// テキスト送りリセット
    /// </summary>
    void resetUpdateSendChar()
    {
        // Empties the label and returns the reveal position and timer to 0, so the animation
        // starts over.
        _waitingSec = 0f;
        _currentTextLength = 0;
        etcOption.labelSSmpText.text = string.Empty;
    }

    // サンプルテキスト
    private string _sampleText;

    // 表示時間
    private float _deltaTime;
    private float _nowTime;

    // 待ち時間
    private float _waitingSec;
    /// <summary>
    /// Threshold compared with the speed-weighted time in per-character mode. Speed 100 uses this
    /// value plus 1 second as its display window.
    /// </summary>
    private float _waitEndSec = 0.5f;

    private float _beforeTime;

    // テキストの文字位置
    private int _currentTextLength;
    /// <summary>
    /// Equal to _sampleText.Length, set once in onAwakeEtc.
    /// </summary>
    private int _currentTextLengthMax;

    /// <summary>
    /// These hold the un-highlight action of the selected speed button. The 01 to 04 actions are
    /// built in onAwakeEtc, and _btnTextAction is swapped between them by the clicks and by
    /// initEtc.
    /// </summary>
    private Action _btnTextAction;
    private Action _btnTextAction01;
    private Action _btnTextAction02;
    private Action _btnTextAction03;
    private Action _btnTextAction04;

    /// <summary>
    /// Scaled time the full text has been shown in speed-100 mode. It is reset to 0 when the sample
    /// is cleared.
    /// </summary>
    private float waitEndTime = 0f;

    // カードロック解除 	[AC/NA/NP/NC/MC]
    private void setOptionItemnCardLock(OptionCardLock.Btn btn, int index, System.Action<int> actionXOR = null)
    {
        // The button's bit is 1 << index, for example 8 for index 3. With an action passed, the
        // bit is toggled first and the sprite then reflects the new state. Without one, the method
        // only redraws.
        int val = (1 << index);
        if (actionXOR != null) { actionXOR(val); }
        if ((optionValue.optionCardLock & val) != 0)
        {
            btn.btnSprite.spriteName = "SortSelBtn_1";
            btn.btnColor.ApplyColorIndex = 1;
        }
        else
        {
            btn.btnSprite.spriteName = "SortSelBtn_0";
            btn.btnColor.ApplyColorIndex = 0;
        }
    }

    #endregion

    #region サウンドオプションの動き
    /// <summary>
    /// Cue sheets whose volumes follow the sliders. setVolume checks each one for null, so channels
    /// without a sheet are skipped.
    /// </summary>
    private AppCueSheet _appCueSheetBgm;
    private AppCueSheet _appCueSheetSe;
    private AppCueSheet _appCueSheetVoice;

    /// <summary>
    /// 初期化
    /// </summary>
    private void onInitSound()
    {
        initSound();
    }

    private void onAwakeSound()
    {
        // Registers the SE and voice cue sheets, so the drag-end handlers can play samples at the
        // new volume.
        _appCueSheetSe = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetBasic().cueSheetName, false, SysSound.GetBasic().cueSheetPath);
        _appCueSheetVoice = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetVolumeVoice().cueSheetName, false, SysSound.GetVolumeVoice().cueSheetPath);

        // ドラッグ中
        UIEventListener.Get(soundOption.soundOptionBgm.thumb).onDrag = (go, delta) =>
        {
            // BGM is changed live on every drag frame. SE and voice only update their labels until
            // the drag ends.
            float value = getVolume(soundOption.soundOptionBgm.slider);
            MonoSingleton<AppBgmManager>.Instance.ChangeVolume(value);
            setVolumeLabel(soundOption.soundOptionBgm.labelNum, value);
        };

        // ドラッグ終了
        UIEventListener.Get(soundOption.soundOptionBgm.thumb).onDragEnd = (go) =>
        {
            float value = getVolume(soundOption.soundOptionBgm.slider);
            setVolumeLabel(soundOption.soundOptionBgm.labelNum, value);
            MonoSingleton<AppBgmManager>.Instance.ChangeVolume(value);
            optionValue.optionVolumeBgm = value;
        };

        // ドラッグ中
        UIEventListener.Get(soundOption.soundOptionSe.thumb).onDrag = (go, delta) =>
        {
            float value = getVolume(soundOption.soundOptionSe.slider);
            setVolumeLabel(soundOption.soundOptionSe.labelNum, value);
        };

        // ドラッグ終了
        UIEventListener.Get(soundOption.soundOptionSe.thumb).onDragEnd = (go) =>
        {
            // On release, cue "2" is played at the chosen volume and the value is stored in the
            // working copy.
            float value = getVolume(soundOption.soundOptionSe.slider);

            // SE再生
            if (_appCueSheetSe != null)
                _appCueSheetSe.playSeOption("2", value);

            setVolumeLabel(soundOption.soundOptionSe.labelNum, value);

            optionValue.optionVolumeSe = value;
        };

        // ドラッグ中
        UIEventListener.Get(soundOption.soundOptionVoice.thumb).onDrag = (go, delta) =>
        {
            float value = getVolume(soundOption.soundOptionVoice.slider);
            setVolumeLabel(soundOption.soundOptionVoice.labelNum, value);
        };

        // ドラッグ終了
        UIEventListener.Get(soundOption.soundOptionVoice.thumb).onDragEnd = gpv;

        // Yes sets all three volumes to SysOption.optionVolumeDefault, then initSound applies them
        // live and moves the sliders.
        AppClickSoundEventClick.Get(soundOption.btnDefault).onClick += (go) =>
             {
                 _appConfirmDialogBtnNe = () =>
                 {
                 };

                 _appConfirmDialogBtnPo = () =>
                 {
                     optionValue.optionVolumeSe = SysOption.optionVolumeDefault;
                     optionValue.optionVolumeVoice = SysOption.optionVolumeDefault;
                     optionValue.optionVolumeBgm = SysOption.optionVolumeDefault;

                     initSound();
                 };

                 _appConfirmDialogTitle.label.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Option, 2115);
                 _appConfirmDialogText.label.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Option, 2116);
                 _appConfirmDialog.In();
             };
    }

    /// <summary>
    /// 初期値を設定
    /// </summary>
    private void initSound()
    {
        // Applies the working volumes to the live players first, then moves the sliders and labels
        // to match.
        MonoSingleton<AppBgmManager>.Instance.ChangeVolume(optionValue.optionVolumeBgm);
        setVolume(_appCueSheetSe, optionValue.optionVolumeSe);
        setVolume(_appCueSheetVoice, optionValue.optionVolumeVoice);
        setVolume(_appCueSheetBgm, optionValue.optionVolumeBgm);


        setSliderValue(soundOption.soundOptionBgm.slider, optionValue.optionVolumeBgm);
        setSliderValue(soundOption.soundOptionSe.slider, optionValue.optionVolumeSe);
        setSliderValue(soundOption.soundOptionVoice.slider, optionValue.optionVolumeVoice);

        setVolumeLabel(soundOption.soundOptionBgm.labelNum, optionValue.optionVolumeBgm);
        setVolumeLabel(soundOption.soundOptionSe.labelNum, optionValue.optionVolumeSe);
        setVolumeLabel(soundOption.soundOptionVoice.labelNum, optionValue.optionVolumeVoice);
    }

    /// <summary>
    /// サウンドバーからボリューム取得
    /// </summary>
    /// <param name="uISlider_"></param>
    /// <returns></returns>
    private float getVolume(UISlider uISlider_)
    {
        // The slider value is returned unchanged as the volume.
        return uISlider_.value;
    }

    /// <summary>
    /// ボリュームセット
    /// </summary>
    /// <param name="appCueSheet_"></param>
    /// <param name="volume_"></param>
    private void setVolume(AppCueSheet appCueSheet_, float volume_)
    {
        if (appCueSheet_ != null)
            appCueSheet_.changeVolume(volume_);
    }

    /// <summary>
    /// ラベル更新処理
    /// </summary>
    /// <param name="uILabel_"></param>
    /// <param name="volume_"></param>
    private void setVolumeLabel(UILabel uILabel_, float volume_)
    {
        // The volume is scaled to a whole number that is cut off, not rounded: 0.75 becomes 75 and
        // 0.999 becomes 99. The number is then formatted through the label's fixed string.
        uILabel_.text = Sys.GetFixedString(uILabel_, (int)(volume_ * 100));
    }

    /// <summary>
    /// サウンドバーのスライダー表示調整
    /// </summary>
    /// <param name="uISlider_"></param>
    /// <param name="value_"></param>
    private void setSliderValue(UISlider uISlider_, float value_)
    {
        uISlider_.value = value_;
    }

    /// <summary>
    /// Drag-end handler for the voice slider. It stops the previously played voice cue before
    /// starting a random one at the new volume, so sample voices never overlap.
    /// </summary>
    private void gpv(GameObject go)
    {
        // ドラッグ終了
        float value = getVolume(soundOption.soundOptionVoice.slider);

        // Voice再生
        if (_appCueSheetVoice != null)
        {
            if (_voiceCueName != null)
            {
                _appCueSheetVoice.stop(_voiceCueName);
            }
            // Random.Range with int arguments excludes the upper bound, so the cue name is "0" to
            // "19".
            _voiceCueName = UnityEngine.Random.Range(0, 20).ToString();
            _appCueSheetVoice.playVoiceOption(_voiceCueName, value);
        }

        setVolumeLabel(soundOption.soundOptionVoice.labelNum, value);
        optionValue.optionVolumeVoice = value;
    }

    /// <summary>
    /// Name of the last voice sample started by gpv, used to stop it. It stays null until the first
    /// voice drag ends.
    /// </summary>
    private string _voiceCueName;
    #endregion
}
