/*
 * OnStart is the entry point: it wires both tap handlers, builds the result dialog hidden,
 * registers the card's voice and SE cue sheets, fills the item textures and lines, and then plays
 * the intro. The intro ending and a tap on the tap area both lead to activeTouchScreen, which
 * hides the tap area and enables the touch screen. Tapping the touch screen fills and shows the
 * dialog. Either dialog button closes the dialog, stops the basic BGM, removes both cue sheets and
 * returns to the training screen; the retry button returns with the same card.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.User.UCard;

/// <summary>
/// Drives the special training staging screen: plays the staging animation, lets a tap skip it,
/// then opens the training result dialog when the touch screen is tapped.
/// </summary>
public class MemberStagingParamUpMain : MonoBehaviour
{
    public SpriteAlphaTransition img_Chr;
    public UITexture[] img_Item;    //特訓で使ったアイテム
    public UILabel[] label_Message; //キャラ台詞(SlideInMessage01～04)
    /// <summary>
    /// Created by resultParamUp, so that call must come before the touch screen can be tapped.
    /// </summary>
    UIDialog m_resultParamUpDialog;

    GameObject TapArea
    {
        get { return MemberStagingTapArea.instance.tapArea; }
    }

    GameObject TouchScreen
    {
        get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingTouchScreen; }
    }

    public void OnStart()
    {
        App.Log("特訓演出開始");
        // Taps are wired before inAnimation so the skip works during the intro.
        buttonSetting();
        resultParamUp();
        voiceSeSetting();
        itemMessageSetting();
        inAnimation();
    }

    void buttonSetting()
    {
        //画面タップ(演出スキップ)
        AppClickSoundEventClick.Get(TapArea).onClick += (go) =>
        {
            skipAnimation();
        };

        //タッチスクリーンタップ(本アニメーション)
        AppClickSoundEventClick.Get(TouchScreen.GetComponent<TouchScreen>().Collider.gameObject).onClick += (go) =>
        {
            AnimatorHelper.Get(TouchScreen.GetComponent<TouchScreen>().Anime).Play("Out");
            // Turning the collider off keeps a second tap from opening the dialog again.
            TouchScreen.GetComponent<TouchScreen>().Collider.enabled = false;

            dialogOpen();
        };
    }

    void inAnimation()
    {
        // The scene leaves the animator in "All_00_Off"; the staging runs "In" and idles in "On".
        AnimatorHelper.Get(gameObject).Play("All_00_In",
            (go) =>
            {
                AnimatorHelper.Get(gameObject).Play("All_00_On");

                activeTouchScreen();
            });
    }

    void skipAnimation()
    {
        AnimatorHelper.Get(gameObject).Stop();
        // Jumps straight to the idle state instead of waiting for In to end.
        AnimatorHelper.Get(gameObject).Play("All_00_On");

        activeTouchScreen();
    }

    void activeTouchScreen()
    {
        // Hiding the tap area keeps the skip from running again once the touch screen is up.
        TapArea.SetActive(false);
        TouchScreen.GetComponent<TouchScreen>().Collider.enabled = true;
        AnimatorHelper.Get(TouchScreen.GetComponent<TouchScreen>().Anime).Play("In");
    }

    /// <summary>
    /// Builds the result dialog hidden; dialogOpen fills and shows it.
    /// </summary>
    void resultParamUp()
    {
        //文字列取得
        var tTitle = SysString.GetMember(FixedStringAppStringMember.ID.Mb_Dialog_Title09);
        var tClose = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921); //閉じる
        var tRetry = SysString.GetMember(FixedStringAppStringMember.ID.Mb_Again); //もう一度

        // The left button closes and the right one retries; each plays the dialog's Out before
        // acting.
        m_resultParamUpDialog = UIDialogManager.Create(
                                UIDialog.Window.Wide,
                                UIDialog.Icon.Info,
                                tTitle,
                                "Prefab/UI/MemberStaging/DialogContL_ResultParamUp",
                                UIDialog.Button.L_Ne_Po, tClose,
                                delegate (GameObject obj) //左ボタン時処理
                                {
                                    m_resultParamUpDialog.Out((obj2) =>
                                    {
                                        App.Log("閉じる");
                                        seBgmRemove();
                                        AppSceneMember.JumpParamUpScreen();
                                    });
                                },
                                tRetry,
                                delegate (GameObject obj) //右ボタン時処理
                                {
                                    m_resultParamUpDialog.Out((obj2) =>
                                    {
                                        App.Log("もう一度");
                                        seBgmRemove();
                                        // Passing the card number returns to the training screen
                                        // with the same card; the close button passes none.
                                        AppSceneMember.JumpParamUpScreen(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
                                    });
                                },
                                App.UI.Front,
                                "MemberStaging");
    }

    void dialogOpen()
    {
        var cardId = AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum;
        m_resultParamUpDialog.ui.GetComponent<MemberStagingResultParamUp>().OnStart(cardId);

        //特訓数が最大でもう一度ボタン使用不可
        if (SysUser.GetCardObject(cardId).specialtraining >= SysMaster.MAX_SPECIAL_TRAINING_NUMBER)
        {
            m_resultParamUpDialog.button.EnableRight(false);
        }

        m_resultParamUpDialog.In();
    }

    /// <summary>
    /// 今回の特訓段階(特訓後の回数1～3)で使ったアイテムとキャラ台詞(StagingParamUp.asset)を設定
    /// </summary>
    void itemMessageSetting()
    {
        UCardObject uCard = SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
        MCardObject mCard = SysMaster.GetCardObject(uCard.card_id);
        var data = AppResourceManager.Load<StagingParamUpDataScriptableObject>("ScriptableObject/Staging/StagingParamUp.asset", AppSceneMemberStaging.TagName);
        // Expects a training count of 1 to 3, which maps to index 0 to 2; for example, a count of
        // 2 picks specialtraining2.
        var messages = new[] { data.specialtraining1, data.specialtraining2, data.specialtraining3 }[uCard.specialtraining - 1];
        var items = new[] { mCard.specialtraining1, mCard.specialtraining2, mCard.specialtraining3 }[uCard.specialtraining - 1].item_event_info;

        //アイテムのない枠は「なし」の画像(Item01_000)
        for (int i = 0; i < img_Item.Length; i++)
        {
            // Slots past the item list load the item id 0 image.
            int itemId = i < items.Length ? items[i].option_id.Value : 0;
            img_Item[i].mainTexture = AppResourceManager.Load<Texture>(SysPath.GetItem(itemId), AppSceneMemberStaging.TagName);
        }

        // Takes the first entry for the card's character; if there is none, the labels keep their
        // current text.
        var message = messages.Find(m => m.chrID == mCard.chara_id);
        if (message != null)
        {
            string[] words = { message.SlideInMessage01, message.SlideInMessage02, message.SlideInMessage03, message.SlideInMessage04 };
            // words holds 4 lines, so label_Message may have at most 4 labels.
            for (int i = 0; i < label_Message.Length; i++)
            {
                label_Message[i].text = words[i];
            }
        }
    }

    void voiceSeSetting()
    {
        //音声
        MCardObject mCard = SysMaster.GetCardObject(SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum).card_id);
        var cardVoice = SysSound.GetCardVoice(mCard.chara_id);
        // The player's cue sheet name is set only when addCueSheetList returns an entry.
        if (MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cardVoice.cueSheetName, false, cardVoice.cueSheetPath) != null)
        {
            gameObject.GetComponent<SoundPlayerVoice>().CueSheetName = cardVoice.cueSheetName;
        }

        //効果音
        var cardSe = SysSound.GetCardSe();
        MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cardSe.cueSheetName, false, cardSe.cueSheetPath);
    }

    /// <summary>
    /// 特訓演出専用の音声・SEを除去し、BGMを停止する
    /// </summary>
    void seBgmRemove()
    {
        var bgmCueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GetBasicBgm().cueSheetName);
        // The BGM is stopped only if its cue sheet is found.
        if (bgmCueSheet != null)
        {
            bgmCueSheet.stop();
        }

        MCardObject mCard = SysMaster.GetCardObject(SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum).card_id);
        // Removes the two cue sheets that voiceSeSetting registered.
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(SysSound.GetCardVoice(mCard.chara_id).cueSheetName);
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(SysSound.GetCardSe().cueSheetName);
    }
}
