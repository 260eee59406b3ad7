/*
 * Plays a card level-up presentation and then shows its result dialog. Start first puts every
 * animated piece into its off pose. OnStart then hooks up the taps, loads the voice and SE cue
 * sheets, builds the hidden result dialog and starts a chain in which each animation step starts
 * the next one from a clip's completion callback. A tap on the tap area while the chain runs calls
 * skipAnimation once, which jumps to the final pose; both routes end in activeTouchScreen, and a
 * touch there opens the dialog, whose buttons unload the audio and leave the scene. The scene's
 * selected card count decides how many card strips appear, the background loop and how long the
 * road loops.
 */
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.User.UCard;
using PrideRia;
using UnityEngine;

/// <summary>
/// メンバー強化演出クラス
/// </summary>
public class MemberStagingLevelUpAnimation : MonoBehaviour
{
    /// <summary> アニメ：レベルアップ台座 /// </summary>
    private GameObject AnimLevelUp { get {
            // Each of these properties finds its object again on every read, through the scene
            // singleton and GetComponent, so nothing is cached and the scene objects must exist
            // whenever a step runs.
            return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUp.GetComponent<MemberStagingLevelUpMain>().ctrlAll; } }
    /// <summary> アニメ：WALK文字 /// </summary>
    private GameObject AnimWalk { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUp.GetComponent<MemberStagingLevelUpMain>().ctrlWalk; } }
    /// <summary> アニメ：ダッシュ線 /// </summary>
    private GameObject AnimDashline { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUp.GetComponent<MemberStagingLevelUpMain>().ctrlDashline; } }
    /// <summary> アニメ：シナリオカード /// </summary>
    private GameObject AnimCard01 { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpCard01.GetComponent<MemberStagingLevelUpCard>().ctrlCard; } }
    /// <summary> アニメ：シナリオカード /// </summary>
    private GameObject AnimCard02 { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpCard02.GetComponent<MemberStagingLevelUpCard>().ctrlCard; } }
    /// <summary> アニメ：シナリオカード /// </summary>
    private GameObject AnimCard03 { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpCard03.GetComponent<MemberStagingLevelUpCard>().ctrlCard; } }
    /// <summary> アニメ：シナリオカード /// </summary>
    private GameObject AnimCard04 { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpCard04.GetComponent<MemberStagingLevelUpCard>().ctrlCard; } }
    /// <summary> アニメ：ROAD /// </summary>
    private GameObject AnimRoad { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpBg.GetComponent<MemberStagingLevelUpBg>().ctrlRoad; } }
    /// <summary> アニメ：大成功 /// </summary>
    private GameObject AnimExcellent { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpExcellent.GetComponent<MemberStagingLevelUpExcellent>().ctrlExcellent; } }
    /// <summary> アニメ：速度up /// </summary>
    private GameObject AnimSkillUp { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpSkillUp.GetComponent<MemberStagingLevelUpSkillUp>().ctrlSkillUp; } }
    /// <summary> アニメ：成功 /// </summary>
    private GameObject AnimSuccess { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpSuccess.GetComponent<MemberStagingLevelUpSuccess>().ctrlSuccess; } }
    /// <summary> アニメ：BG /// </summary>
    private GameObject AnimBg { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUpBg.GetComponent<MemberStagingLevelUpBg>().ctrlBg; } }
    /// <summary> アニメ：タップエリア /// </summary>
    private GameObject TapArea { get { return MemberStagingTapArea.instance.tapArea; } }
    /// <summary> アニメ：タッチ画面 /// </summary>
    private GameObject TouchScreen { get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingTouchScreen; } }

    /// <summary>選択したシナリオカードの枚数</summary>
    private int SelectCardCount { get { return AppScene<AppSceneMemberStaging>.Instance.m_selectCardCount; } }

    /// <summary>アニメ終了後のアクション</summary>
    private System.Action m_tapDel;

    /// <summary>
    /// Created in OnStart by resultlevelUp but kept hidden until dialogOpen calls In; both button
    /// callbacks read this field to play the dialog's out animation.
    /// </summary>
    private UIDialog m_resultLevelUpDialog;

    /// <summary>
    /// Loaded lazily on the first starSkillLevelMax call and reused after that.
    /// </summary>
    private SkillStarDataSet m_skillStarDataSet;
    private SkillAdlibDataSet m_skillAdlibDataSet;

    /// <summary>
    /// 演出開始
    /// </summary>
    private void Start()
    {
        // The loop helper added here is what animation04 fetches with GetComponent, so it must be
        // attached before the chain reaches that step.
        animation01();
        gameObject.AddComponent<MemberStagingLevelUpLoopHelper>();
    }

    /// <summary>
    /// OnStart
    /// </summary>
    public void OnStart()
    {
        App.Log("自主練演出開始");
        // Set before buttonSetting, so the first tap on the tap area skips the presentation; the
        // tap handler clears it after one call and activeTouchScreen clears it too, so a skip runs
        // at most once and never after the chain has finished.
        m_tapDel = skipAnimation;
        buttonSetting();
        voiceSeSetting();
        // Builds the result dialog now so that dialogOpen only has to initialise and show it.
        resultlevelUp();
        animation02();
    }

    /// <summary>
    /// アニメーション１
    /// </summary>
    private void animation01()
    {
        App.Log("アニメーション１");
        AnimatorHelper.Get(AnimLevelUp).Play("All_01_Off");
        AnimatorHelper.Get(AnimWalk).Play("Walk_Off");
        AnimatorHelper.Get(AnimDashline).Play("Dashline_Off");
        AnimatorHelper.Get(AnimBg).Play("Bg_On");
        AnimatorHelper.Get(AnimRoad).Play("Road_On");
        AnimatorHelper.Get(AnimSuccess).Play("Off");
        AnimatorHelper.Get(AnimExcellent).Play("Off");
        AnimatorHelper.Get(AnimSkillUp).Play("Off");
        AnimatorHelper.Get(AnimCard01).Play("Card01_Off");
        AnimatorHelper.Get(AnimCard02).Play("Card02_Off");
        AnimatorHelper.Get(AnimCard03).Play("Card03_Off");
        AnimatorHelper.Get(AnimCard04).Play("Card04_Off");
    }

    /// <summary>
    /// アニメーション２
    /// </summary>
    private void animation02()
    {

        App.Log("アニメーション２");
        // First link of the chain: only this clip's completion callback moves on to animation03.
        AnimatorHelper.Get(AnimLevelUp).Play("All_01_In", go => animation03());
    }

    /// <summary>
    /// アニメーション３
    /// </summary>
    private void animation03()
    {

        App.Log("アニメーション３");
        // Only Road_Start's completion moves the chain on; the other clips started in this method
        // run alongside it.
        AnimatorHelper.Get(AnimRoad).Play("Road_Start", go => animation04());
        AnimatorHelper.Get(AnimLevelUp).Play("All_01_On");
        AnimatorHelper.Get(AnimDashline).Play("Dashline_In");
        AnimatorHelper.Get(AnimCard01).Play("Card01_InOut");
        // Cards are shown in strips of five, and strip 1 gets at most five. For example, a count
        // of 12 gives strip 1 CardCheck(5), strip 2 CardCheck(5) because 12 >= 10, and strip 3
        // CardCheck(12 % 5 = 2); strip 4 is not played, and the background uses Bg_Loop_03. With a
        // count of 0, strip 1 still plays with CardCheck(0).
        if (SelectCardCount >= 5) { AnimCard01.gameObject.GetComponent<MemberStagingLevelUpCard>().CardCheck(5); }
        else { AnimCard01.gameObject.GetComponent<MemberStagingLevelUpCard>().CardCheck(SelectCardCount); }
        if (SelectCardCount > 5)
        {
            AnimatorHelper.Get(AnimCard02).Play("Card02_InOut");
            if (SelectCardCount >= 10) { AnimCard02.gameObject.GetComponent<MemberStagingLevelUpCard>().CardCheck(5); }
            else { AnimCard02.gameObject.GetComponent<MemberStagingLevelUpCard>().CardCheck(SelectCardCount % 5); }
        }
        if (SelectCardCount > 10)
        {
            AnimatorHelper.Get(AnimCard03).Play("Card03_InOut");
            if (SelectCardCount >= 15) { AnimCard03.gameObject.GetComponent<MemberStagingLevelUpCard>().CardCheck(5); }
            else { AnimCard03.gameObject.GetComponent<MemberStagingLevelUpCard>().CardCheck(SelectCardCount % 5); }
        }
        if (SelectCardCount > 15)
        {
            AnimatorHelper.Get(AnimCard04).Play("Card04_InOut");
            // Strip 4 is full only at exactly 20. Counts 16 to 19 give 1 to 4 through count % 5.
            if (SelectCardCount == 20) { AnimCard04.gameObject.GetComponent<MemberStagingLevelUpCard>().CardCheck(5); }
            else { AnimCard04.gameObject.GetComponent<MemberStagingLevelUpCard>().CardCheck(SelectCardCount % 5); }
        }
        // The background loop is chosen by band: 1–5, 6–10, 11–15 and 16–20. A count of 0 or above
        // 20 matches no branch, so AnimBg keeps the Bg_On pose set in Start.
        if (SelectCardCount <= 5 && SelectCardCount > 0)
        { AnimatorHelper.Get(AnimBg).Play("Bg_Loop_01"); }
        else if (SelectCardCount <= 10 && SelectCardCount > 5)
        { AnimatorHelper.Get(AnimBg).Play("Bg_Loop_02"); }
        else if (SelectCardCount <= 15 && SelectCardCount > 10)
        { AnimatorHelper.Get(AnimBg).Play("Bg_Loop_03"); }
        else if (SelectCardCount <= 20 && SelectCardCount > 15)
        { AnimatorHelper.Get(AnimBg).Play("Bg_Loop_04"); }
    }


    /// <summary>
    /// アニメーション４
    /// </summary>
    private void animation04()
    {

        App.Log("アニメーション４");
        // The loop length uses the same bands: 7, 8, 9 or 10 for 1–5, 6–10, 11–15 and 16–20 cards.
        // For example, 8 cards gives 8f. Any other count leaves it at 0.
        float RoadTime = 0;

        if (SelectCardCount <= 5 && SelectCardCount > 0)
        { RoadTime = 7f; }
        else if (SelectCardCount <= 10 && SelectCardCount > 5)
        { RoadTime = 8f; }
        else if (SelectCardCount <= 15 && SelectCardCount > 10)
        { RoadTime = 9f; }
        else if (SelectCardCount <= 20 && SelectCardCount > 15)
        { RoadTime = 10f; }
        // Walk and road loop for the same length, but only the road loop's completion moves on to
        // animation05.
        GetComponent<MemberStagingLevelUpLoopHelper>().Get(AnimWalk).Play("Walk_Loop", RoadTime);
        GetComponent<MemberStagingLevelUpLoopHelper>().Get(AnimRoad).Play("Road_Loop", RoadTime, go => animation05());
    }

    /// <summary>
    /// アニメーション５
    /// </summary>
    private void animation05()
    {

        App.Log("アニメーション５");
        AnimatorHelper.Get(AnimWalk).Play("Walk_Off");
        AnimatorHelper.Get(AnimDashline).Play("Dashline_Out");
        AnimatorHelper.Get(AnimRoad).Play("Road_Stop");
        // Walk, dash line and road stop here, and the completion of All_02_In moves on to
        // animation06.
        AnimatorHelper.Get(AnimLevelUp).Play("All_02_In", go => animation06());
    }

    /// <summary>
    /// アニメーション６
    /// </summary>
    private void animation06()
    {

        App.Log("アニメーション６");
        AnimatorHelper.Get(AnimLevelUp).Play("All_02_On");

        // A decision of 0 plays the success clip and 1 plays the excellent clip. Only these two
        // clips' callbacks reach animation07, so with any other value the chain stops here.
        if (AppScene<AppSceneMemberStaging>.Instance.m_successDecision == 0)
        {
            AnimatorHelper.Get(AnimSuccess).Play("In", go => animation07());
        }
        else if (AppScene<AppSceneMemberStaging>.Instance.m_successDecision == 1)
        {
            AnimatorHelper.Get(AnimExcellent).Play("In", go => animation07());
        }
        // The skill-up clip plays, without a callback, when the star level held by the scene
        // differs from the card's current star_level in SysUser; the same test is repeated in
        // animation07 and skipAnimation.
        if (AppScene<AppSceneMemberStaging>.Instance.m_skillStarLevel != SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum).star_level)
        {
            AnimatorHelper.Get(AnimSkillUp).Play("In");
        }
    }

    /// <summary>
    /// アニメーション７
    /// </summary>
    private void animation07()
    {
        App.Log("アニメーション７");
        // Settles the same pieces that animation06 brought in into their held On poses, then hands
        // control to the touch screen.
        AnimatorHelper.Get(AnimBg).Play("On");
        if (AppScene<AppSceneMemberStaging>.Instance.m_successDecision == 0)
        {
            App.Log("成功");
            AnimatorHelper.Get(AnimSuccess).Play("On");
        }
        else if (AppScene<AppSceneMemberStaging>.Instance.m_successDecision == 1)
        {
            App.Log("大成功");
            AnimatorHelper.Get(AnimExcellent).Play("On");
        }

        if (AppScene<AppSceneMemberStaging>.Instance.m_skillStarLevel != SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum).star_level)
        {
            App.Log("スキルレベル上昇");
            AnimatorHelper.Get(AnimSkillUp).Play("On");
        }
        activeTouchScreen();
    }

    /// <summary>
    /// 音声SE設定
    /// </summary>
    private void voiceSeSetting()
    {
        // The voice cue sheet is picked from the character of the base card's master data, and its
        // name is given to the SoundPlayerVoice only when addCueSheetList returns a sheet.
        UCardObject playerCard = SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
        MCardObject playMasterCard = SysMaster.GetCardObject(playerCard.card_id);
        SysSound.CueSheetInfo voice = SysSound.GetCardVoice(playMasterCard.chara_id);
        var vcs = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(voice.cueSheetName, false, voice.cueSheetPath);
        if (vcs != null)
        {
            AppScene<AppSceneMemberStaging>.Instance.MemberStagingLevelUp.GetComponent<SoundPlayerVoice>().CueSheetName = voice.cueSheetName;
        }

        // The card SE sheet is added here and removed again in seBgmRemove; the returned sheet is
        // not used.
        SysSound.CueSheetInfo se = SysSound.GetCardSe();
        var SCS = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(se.cueSheetName, false, se.cueSheetPath);
    }

    /// <summary>
    /// ボタン設定
    /// </summary>
    private void buttonSetting()
    {
        // Runs whatever m_tapDel holds and then clears it, so repeated taps do nothing until it is
        // set again.
        AppClickSoundEventClick.Get(MemberStagingTapArea.instance.tapArea).onClick += go =>
        {
            if (m_tapDel != null)
            {
                m_tapDel();
                m_tapDel = null;
            }
        };

        // Turning off the collider after the first touch stops extra taps from opening the dialog
        // twice.
        AppClickSoundEventClick.Get(TouchScreen.GetComponent<TouchScreen>().Collider.gameObject).onClick += go =>
        {
            AnimatorHelper.Get(TouchScreen.GetComponent<TouchScreen>().Anime).Play("Out");
            TouchScreen.GetComponent<TouchScreen>().Collider.enabled = false;
            dialogOpen();

        };
    }

    /// <summary>
    /// アニメーションスキップ
    /// </summary>
    private void skipAnimation()
    {
        // Stops every animator and then plays the final poses directly, ending in the same visible
        // state that animation07 reaches, including the touch screen.
        AnimatorHelper.Get(AnimLevelUp).Stop();
        AnimatorHelper.Get(AnimDashline).Stop();
        AnimatorHelper.Get(AnimBg).Stop();
        AnimatorHelper.Get(AnimRoad).Stop();
        AnimatorHelper.Get(AnimWalk).Play("Walk_Off");
        AnimatorHelper.Get(AnimRoad).Play("Road_Stop");
        AnimatorHelper.Get(AnimSuccess).Stop();
        AnimatorHelper.Get(AnimExcellent).Stop();
        AnimatorHelper.Get(AnimSkillUp).Stop();
        AnimatorHelper.Get(AnimCard01).Stop();
        AnimatorHelper.Get(AnimCard02).Stop();
        AnimatorHelper.Get(AnimCard03).Stop();
        AnimatorHelper.Get(AnimCard04).Stop();
        AnimatorHelper.Get(AnimLevelUp).Play("All_01_On");
        AnimatorHelper.Get(AnimLevelUp).Play("All_02_On");
        AnimatorHelper.Get(AnimCard01).Play("Card01_Off");
        AnimatorHelper.Get(AnimCard02).Play("Card02_Off");
        AnimatorHelper.Get(AnimCard03).Play("Card03_Off");
        AnimatorHelper.Get(AnimCard04).Play("Card04_Off");
        AnimatorHelper.Get(AnimDashline).Play("Dashline_Off");
        AnimatorHelper.Get(AnimRoad).Play("Road_On");
        AnimatorHelper.Get(AnimBg).Play("Bg_On");

        // Uses the same decision and star-level tests as animation06 and animation07, so a skip
        // shows the same result.
        if (AppScene<AppSceneMemberStaging>.Instance.m_successDecision == 0)
        {
            AnimatorHelper.Get(AnimSuccess).Play("On");
        }
        else if (AppScene<AppSceneMemberStaging>.Instance.m_successDecision == 1)
        {
            AnimatorHelper.Get(AnimExcellent).Play("On");
        }
        if (AppScene<AppSceneMemberStaging>.Instance.m_skillStarLevel != SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum).star_level)
        {
            AnimatorHelper.Get(AnimSkillUp).Play("On");
        }
        activeTouchScreen();
    }

    /// <summary>
    /// タッチ画面を有効にする
    /// </summary>
    void activeTouchScreen()
    {
        // Clearing m_tapDel and hiding the tap area ends the skip route; the touch screen's
        // collider becomes the only input that leads on to dialogOpen.
        m_tapDel = null;
        TapArea.SetActive(false);
        TouchScreen.GetComponent<TouchScreen>().Collider.enabled = true;
        AnimatorHelper.Get(TouchScreen.GetComponent<TouchScreen>().Anime).Play("In");
    }

    /// <summary>
    /// パートナー強化リザルト表示
    /// </summary>
    private void resultlevelUp()
    {
        // The title and button labels come from FixedStringManager by category and id.
        string title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 2151);
        string buttonLeftText = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921);
        string buttonRightText = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 1703);
        m_resultLevelUpDialog =
            UIDialogManager.Create(UIDialog.Window.Wide, UIDialog.Icon.Info, title,
            "Prefab/UI/MemberStaging/DialogContW_ResultLevelUp", UIDialog.Button.L_Ne_Po, buttonLeftText,
            obj =>  //左
            {
                // Left button: after the dialog closes, the audio is unloaded and the scene moves
                // to the level-up base screen.
                m_resultLevelUpDialog.Out(obj2 => { App.Log("閉じる"); seBgmRemove(); AppSceneMember.JumpLevelUpBaseScreen(); });
            }, buttonRightText,
            obj => //右
            {
                // Right button: same cleanup, then it goes back to the partner level-up screen for
                // the same base card number.
                m_resultLevelUpDialog.Out(obj2 => { App.Log("もう一度"); seBgmRemove(); AppSceneMember.JumpLevelUpPartnerScreen(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum); });
            }, App.UI.Front, "MemberStaging");
    }

    /// <summary>
    /// ダイアログ開く
    /// </summary>
    private void dialogOpen()
    {
        // Retry is turned off when the card is at its master max level and its star level has
        // reached the max that starSkillLevelMax finds.
        UCardObject baseCard = SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
        MCardObject playMasterCard = SysMaster.GetCardObject(baseCard.card_id);
        int cardLevel = baseCard.card_level;
        int cardMaxLevel = SysMaster.GetCardMaxLevel(baseCard.card_id);

        if (cardLevel >= cardMaxLevel &&
            baseCard.star_level >= starSkillLevelMax(playMasterCard.skill_star_id))
        {
            m_resultLevelUpDialog.button.EnableRight(false);
        }

        // The content is set up for the base card before In, and OnInFInish runs only once the
        // dialog's in animation has finished.
        m_resultLevelUpDialog.ui.GetComponent<MemberStagingResultLevelUp>().Init(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);

        m_resultLevelUpDialog.In(
        go2 =>
        {
            m_resultLevelUpDialog.ui.GetComponent<MemberStagingResultLevelUp>().OnInFInish();
        }, null);
    }

    /// <summary>
    /// スキルパッシブマックスレベル
    /// </summary>
    /// <param name="skillStarId">パートナースキルパッシブID</param>
    /// <returns>マックスレベル</returns>
    private int starSkillLevelMax(int? skillStarId)
    {
        // スキルパッシブ
        if (m_skillStarDataSet == null)
        {
            m_skillStarDataSet = AppResourceManager.Load<SkillStarDataSet>("ScriptableObject/Skill/SkillStar.asset", "Member");
        }

        // Returns 0 when the id is null. Otherwise it takes the effect type of the first star row
        // with a matching id, then returns the highest mSkillLevel among effect rows of that type.
        // For example, rows of that type with levels 1, 2 and 5 give 5.
        int maxNum = 0;
        if (skillStarId != null)
        {
            int starMaxCount = m_skillStarDataSet.skillStarDataList.Count;
            int starEffectMaxCount = m_skillStarDataSet.skillStarEffectDataList.Count;
            int starEffectId = 0;
            for (int j = 0; j < starMaxCount; j++)
            {
                SkillStarData skillStarData = m_skillStarDataSet.skillStarDataList[j];
                if (skillStarData.mSkillStartID == skillStarId && skillStarId != null)
                {
                    starEffectId = skillStarData.mEffectType;
                    break;
                }
            }
            for (int i = 0; i < starEffectMaxCount; i++)
            {
                SkillStarEffectData skillStarEffectData = m_skillStarDataSet.skillStarEffectDataList[i];
                if (starEffectId == skillStarEffectData.mEffectTypeId)
                {
                    if (skillStarEffectData.mSkillLevel > maxNum)
                    {
                        maxNum = skillStarEffectData.mSkillLevel;
                    }
                }
            }
        }
        return maxNum;
    }

    /// <summary>
    /// スキルアドリブマックスレベル
    /// </summary>
    /// <param name="skillAdlibId">パートナースキルアドリブID</param>
    /// <returns>マックスレベル</returns>
    private int adlibSkillLevelMax(int? skillAdlibId)
    {
        // スキルアドリブ
        int maxNum = 0;
        if (skillAdlibId != null)
        {
            maxNum = 10;
        }
        return maxNum;
    }

    /// <summary>
    /// SE削除
    /// </summary>
    private void seBgmRemove()
    {
        // The basic BGM is stopped only if its cue sheet is currently loaded; then the voice, card
        // SE and result SE sheets are removed, with the voice sheet found by the same card lookup
        // that voiceSeSetting used.
        var sCueSheetInfo = SysSound.GetBasicBgm();
        var cs = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(sCueSheetInfo.cueSheetName);
        if (cs != null) { cs.stop(); }

        UCardObject playerCard = SysUser.GetCardObject(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
        MCardObject playMasterCard = SysMaster.GetCardObject(playerCard.card_id);
        SysSound.CueSheetInfo voice = SysSound.GetCardVoice(playMasterCard.chara_id);
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(voice.cueSheetName);

        SysSound.CueSheetInfo se = SysSound.GetCardSe();
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(se.cueSheetName);

        SysSound.CueSheetInfo result = SysSound.GeResultSe();
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(result.cueSheetName);
    }
}
