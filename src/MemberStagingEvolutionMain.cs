/*
 * Runs the sequence shown after a card blooms. OnStart registers the tap handlers, creates the
 * result dialog, loads the voice and sound-effect cue sheets, and then plays the intro animation.
 * When the intro finishes, or the tap area is tapped to skip it, the touch screen appears. Tapping
 * the touch screen fills the result dialog and brings it in. Both dialog buttons close the dialog,
 * stop the BGM and unload the same cue sheets before leaving the scene, so the scene's base card
 * number must stay the same for the whole sequence.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.User.UCard;

public class MemberStagingEvolutionMain : MonoBehaviour
{
    public GameObject ctrlStagingEvolutin;
    public SpriteTexture imgChr01;
    public SpriteTexture imgChr02;
    /// <summary>
    /// Created in resultEvolution and used by dialogOpen and both button callbacks, so it must
    /// exist before the touch screen can be tapped; OnStart builds it before starting the intro,
    /// which keeps that order.
    /// </summary>
    UIDialog m_resultEvolutionDialog;



    /// <summary>
    /// Full-screen tap area that skips the intro; it is hidden once the intro finishes or is
    /// skipped.
    /// </summary>
    GameObject TapArea
    {
        get { return MemberStagingTapArea.instance.tapArea; }
    }

    GameObject TouchScreen
    {
        get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingTouchScreen; }
    }



    void Start()
    {
    }

    void Update()
    {
    }

    public void OnStart()
    {
        App.Log("開花演出開始");
        // Handlers are registered before the intro starts, so a tap during "In" can already skip
        // it.
        buttonSetting();
        resultEvolution();
        voiceSeSetting();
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
            // Disabling the collider right after the tap stops a second tap from calling
            // dialogOpen again while the touch screen plays "Out".
            TouchScreen.GetComponent<TouchScreen>().Collider.enabled = false;

            dialogOpen();
        };
    }

    void inAnimation()
    {
        // When "In" completes, the callback moves the animator to "On" and enables the touch
        // screen, which is the same end state that skipAnimation reaches directly.
        AnimatorHelper.Get(ctrlStagingEvolutin).Play("In",
            (go) =>
            {
                TapArea.SetActive(false);
                AnimatorHelper.Get(ctrlStagingEvolutin).Play("On");

                activeTouchScreen();
            });
    }

    void skipAnimation()
    {
        // Stopping first cancels the running "In" before jumping to "On", so a skip lands in the
        // same state as a finished intro.
        AnimatorHelper.Get(ctrlStagingEvolutin).Stop();
        AnimatorHelper.Get(ctrlStagingEvolutin).Play("On");

        activeTouchScreen();
    }

    void voiceSeSetting()
    {
        //--------------------------------
        //VoiceもしくはSeのCue設定が終わるまでAssetの読み込み
        //--------------------------------
        //Cueの情報
        var pCard = SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
        MCardObject mCard = SysMaster.GetCardObject(pCard.card_id);
        var cardVoice = SysSound.GetCardVoice(mCard.chara_id);
        // The voice cue sheet is keyed by the base card's character, and its name is given to
        // SoundPlayerVoice only when addCueSheetList returns a sheet.
        var cardVoieCueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cardVoice.cueSheetName, false, cardVoice.cueSheetPath);
        if (cardVoieCueSheet != null)
        {
            gameObject.GetComponent<SoundPlayerVoice>().CueSheetName = cardVoice.cueSheetName;
        }

        //効果音
        var cardSe = SysSound.GetCardSe();
        // seBgmRemove later removes both sheets by these same names.
        var CardSeCueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cardSe.cueSheetName, false, cardSe.cueSheetPath);
    }

    void activeTouchScreen()
    {
        TapArea.SetActive(false);
        // Enabling the collider and playing "In" reverse what the touch-screen click handler does.
        TouchScreen.GetComponent<TouchScreen>().Collider.enabled = true;
        AnimatorHelper.Get(TouchScreen.GetComponent<TouchScreen>().Anime).Play("In");
    }

    void resultEvolution()
    {
        //文字列取得
        var tTitle = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 1709); //輝きがUPしました！
        var tClose = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921); //閉じる
        var tRetry = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 1703); //もう一度

        //開花素材選択画面(結果)
        m_resultEvolutionDialog = UIDialogManager.Create(
                                UIDialog.Window.Middle,
                                UIDialog.Icon.Info,
                                tTitle,
                                "Prefab/UI/MemberStaging/DialogContM_ResultEvolution",
                                UIDialog.Button.L_Ne_Po, tClose,
                                delegate (GameObject obj) //左ボタン時処理
                                {
                                    // The audio cleanup and scene change run inside the Out
                                    // callback, after the dialog's exit animation.
                                    m_resultEvolutionDialog.Out((obj2) => //ダイアログ消去アニメーションの後に実行する処理(ダイアログ消去含む)
                                    {
                                        App.Log("閉じる");
                                        seBgmRemove();
                                        //カード詳細へ
                                        AppSceneMember.JumpEvolutionBaseScreen();
                                    });
                                },
                                tRetry,
                                delegate (GameObject obj) //右ボタン時処理
                                {
                                    m_resultEvolutionDialog.Out((obj2) =>
                                    {
                                        App.Log("もう一度");
                                        seBgmRemove();
                                        // Retry goes back to partner selection with the same base
                                        // card number.
                                        AppSceneMember.JumpEvolutionPartnerScreen(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
                                    });
                                },
                                App.UI.Front,
                                "MemberStaging");
    }

    /// <summary>
    /// ダイアログ開く設定
    /// </summary>
    void dialogOpen()
    {
        //ベースにしたカードのcardNoを取得
        var cardId = AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum;
        // The result panel is filled from the base card before the retry check and before In, so
        // it is populated when it appears.
        m_resultEvolutionDialog.ui.GetComponent<MemberStagingResultEvolution>().OnStart(cardId);

        var uMCard = SysUser.GetCardObject(cardId);
        var mCard = SysMaster.GetCardObject(uMCard.card_id);

        //ベースにしたカードのbloomが2未満且つ同グループカードの所持あり　で「もう一度」を押せる
        if (mCard.bloom >= 2 || !checkSumBloomGroupCard(cardId))
        {   // カード開花数二以上でもう一度ボタン使用不可
            // Retry stays enabled only when the card's bloom is below 2 and another owned card
            // shares its bloom group. For example, bloom 1 with a second card in the same group
            // keeps it on, while bloom 2 turns it off whatever else is owned.
            m_resultEvolutionDialog.button.EnableRight(false);
        }

        m_resultEvolutionDialog.In();
    }

    /// <summary>
    /// 同じ開花グループのカードを他に所持しているか検索
    /// </summary>
    bool checkSumBloomGroupCard(long cardNum_)
    {
        // Scans the user's cards in order and stops at the first one, other than cardNum_ itself,
        // whose master record has the same bloom_group_id; an empty card list returns false. For
        // base card 5 in group 3, owning cards 5 and 8 (both in group 3) gives true because card 8
        // matches.
        var i = 0;

        var existGroupCard = false;
        UCardObject[] uCard = SysUser.Instance.u_card;
        var length = uCard.Length;
        var base_group_id = SysMaster.GetCardObject(SysUser.GetCardObject(cardNum_).card_id).bloom_group_id;
        for (i = 0; i < length; i++)
        {
            var data = uCard[i];
            var check_group_id = SysMaster.GetCardObject(SysUser.GetCardObject(data.card_no).card_id).bloom_group_id;
            // Comparing card_no excludes the base card itself, so a card that is alone in its
            // group never counts.
            if (cardNum_ != data.card_no && check_group_id == base_group_id)
            {
                existGroupCard = true;
                break;
            }
        }
        return existGroupCard;
    }

    /// <summary>
    /// 開花演出専用の音声・楽曲を除去する
    /// </summary>
    void seBgmRemove()
    {
        //--------------------------------
        //BGMを停止する
        //--------------------------------
        var bgm = SysSound.GetBasicBgm();
        // The BGM is stopped only when its cue sheet is currently registered; if the sheet is
        // missing, this step is skipped.
        var bgmCueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(bgm.cueSheetName);
        if (bgmCueSheet != null)
        {
            bgmCueSheet.stop();
        }

        //--------------------------------
        //音声・SEのAssetを削除する
        //--------------------------------
        //音声
        var pCard = SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
        // The voice sheet name is derived the same way as in voiceSeSetting, from the base card's
        // character, so both must read the same card number for the removal to match the load.
        MCardObject mCard = SysMaster.GetCardObject(pCard.card_id);
        var cardVoice = SysSound.GetCardVoice(mCard.chara_id);
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(cardVoice.cueSheetName);

        //効果音
        var cardSe = SysSound.GetCardSe();
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(cardSe.cueSheetName);
    }
}
