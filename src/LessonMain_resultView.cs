/*
 * Fills the five character belts on the lesson result screen and animates their experience gauges,
 * as part of the LessonMain MonoBehaviour, using Unity coroutines. StartView copies each unit's
 * portrait, attribute colors, names, level, exp text and closeness gauges from AppSceneLesson's
 * unitChrSpriteDecalList onto the LessonResult widgets, and yields between blocks so the work is
 * spread over frames. It also fills the per-unit widget lists and sets _addExpValue from the
 * lesson master. ExpValueUp reads both, so StartView must run to the end first. ExpValueUp then
 * steps the level gauges toward that gain, skips ahead when _tapFlag is set, and raises
 * _expGaugeUpEndFlag when it finishes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Timers;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using PrideRia;

/// <summary>
/// レッスン結果遷移
/// </summary>
public partial class LessonMain : MonoBehaviour
{
    /// <summary>
    /// Unit indices map to belts in a fixed way: unit 4 goes to belt01, 2 to belt02, 1 to belt03, 3
    /// to belt04 and 5 to belt05. Index 0 of unitChrSpriteDecalList is never read, so the list
    /// needs at least six entries. Each `yield return 0` waits one frame before the next block.
    /// </summary>
    public IEnumerator StartView()
    {
        // Each portrait texture comes from the path SysPath.GetCard20 builds from the unit's
        // cardID, loaded through AppResourceManager with the "Lesson" argument.
        LessonResult.instance.ctrlCheBelt01CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].cardID), "Lesson");
        LessonResult.instance.ctrlCheBelt02CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].cardID), "Lesson");
        LessonResult.instance.ctrlCheBelt03CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].cardID), "Lesson");
        LessonResult.instance.ctrlCheBelt04CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].cardID), "Lesson");
        LessonResult.instance.ctrlCheBelt05CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].cardID), "Lesson");
        // Waits one frame after the five texture loads, before any color or name work.
        yield return 0;

        // 属性アイコンの色を変更
        for (int count_ = 1; count_ <= 5; count_++)
        {
            // The attribute comes from the character master entry for the card, looked up by
            // cardID.
            int teamcolor = SysMaster.GetCharaObjectFromCardID(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count_].cardID).team_type;

            // The team type is folded into the range 1–4: 5 and 6 become 1, 7 becomes 2, 8 becomes
            // 3 and 9 becomes 4. Each result is at most 4, so a later check never fires again. For
            // example, 7 becomes 2 and stays 2. Any other value passes through unchanged.
            if (teamcolor == 5)
            {
                teamcolor = 1;
            }
            if (teamcolor == 6)
            {
                teamcolor = 1;
            }
            if (teamcolor == 7)
            {
                teamcolor = 2;
            }
            if (teamcolor == 8)
            {
                teamcolor = 3;
            }
            if (teamcolor == 9)
            {
                teamcolor = 4;
            }

            // The belt chosen for each count_ follows the same unit-to-belt mapping as the
            // portraits, so colors land on the matching character.
            switch (count_)
            {
                case 4:
                    // The base sprite name is rebuilt by endStringRemove from its current name and
                    // the folded teamcolor. The result replaces the old name.
                    LessonResult.instance.ctrlCheBelt01CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonResult.instance.ctrlCheBelt01CtrlChrBase.GetComponent<UISprite>().spriteName , teamcolor);
                    // Color containers are indexed from 0, so teamcolor 1–4 becomes index 0–3. For
                    // example, team type 7 folds to 2 and gives index 1, for both the byname label
                    // and its base.
                    LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamcolor - 1;
                    LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamcolor - 1;
                    break;
                case 2:
                    LessonResult.instance.ctrlCheBelt02CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonResult.instance.ctrlCheBelt02CtrlChrBase.GetComponent<UISprite>().spriteName , teamcolor);
                    LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamcolor - 1;
                    LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamcolor - 1;
                    break;
                case 1:
                    LessonResult.instance.ctrlCheBelt03CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonResult.instance.ctrlCheBelt03CtrlChrBase.GetComponent<UISprite>().spriteName, teamcolor);
                    LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamcolor - 1;
                    LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamcolor - 1;
                    break;
                case 3:
                    LessonResult.instance.ctrlCheBelt04CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonResult.instance.ctrlCheBelt04CtrlChrBase.GetComponent<UISprite>().spriteName, teamcolor);
                    LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamcolor - 1;
                    LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamcolor - 1;
                    break;
                case 5:
                    LessonResult.instance.ctrlCheBelt05CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonResult.instance.ctrlCheBelt05CtrlChrBase.GetComponent<UISprite>().spriteName, teamcolor);
                    LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamcolor - 1;
                    LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamcolor - 1;
                    break;
            }
        }
        // ネームを設定
        LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].chrByName + "】";
        // The byname is wrapped in 【 】 brackets. The plain name is set on the separate Name labels
        // below without them.
        LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].chrByName + "】";
        LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].chrByName + "】";
        LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].chrByName + "】";
        LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].chrByName + "】";

        LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].chrName;
        LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].chrName;
        LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].chrName;
        LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].chrName;
        LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].chrName;
        // Waits one frame before the widget lists are built.
        yield return 0;

        // Every _ctrl list is filled in the order belt03, 02, 04, 01, 05. Position k-1 then holds
        // the belt of unit k, which is how the loop below and ExpValueUp index them with number_ -
        // 1. Entries are appended, so these positions only line up if the lists start empty.
        _ctrlClosenessLabelInfo.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo);
        _ctrlClosenessLabelInfo.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo);
        _ctrlClosenessLabelInfo.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo);
        _ctrlClosenessLabelInfo.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo);
        _ctrlClosenessLabelInfo.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo);
        yield return 0;

        _ctrlLevelLabelSMax.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax);
        _ctrlLevelLabelSMax.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax);
        _ctrlLevelLabelSMax.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax);
        _ctrlLevelLabelSMax.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax);
        _ctrlLevelLabelSMax.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax);
        yield return 0;

        _ctrlClosenessLabelSMax.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax);
        _ctrlClosenessLabelSMax.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax);
        _ctrlClosenessLabelSMax.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax);
        _ctrlClosenessLabelSMax.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax);
        _ctrlClosenessLabelSMax.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax);
        yield return 0;

        _ctrlLevelLabelLevelNum.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum);
        _ctrlLevelLabelLevelNum.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum);
        _ctrlLevelLabelLevelNum.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum);
        _ctrlLevelLabelLevelNum.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum);
        _ctrlLevelLabelLevelNum.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum);
        yield return 0;

        _ctrlLevelLabelExp.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlLevelLabelExp);
        _ctrlLevelLabelExp.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlLevelLabelExp);
        _ctrlLevelLabelExp.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlLevelLabelExp);
        _ctrlLevelLabelExp.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlLevelLabelExp);
        _ctrlLevelLabelExp.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlLevelLabelExp);
        yield return 0;

        _ctrlLevelGauge.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlLevelGauge);
        _ctrlLevelGauge.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlLevelGauge);
        _ctrlLevelGauge.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlLevelGauge);
        _ctrlLevelGauge.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlLevelGauge);
        _ctrlLevelGauge.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlLevelGauge);
        yield return 0;

        _ctrlClosenessLabelClosenessNum.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum);
        _ctrlClosenessLabelClosenessNum.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum);
        _ctrlClosenessLabelClosenessNum.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum);
        _ctrlClosenessLabelClosenessNum.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum);
        _ctrlClosenessLabelClosenessNum.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum);
        yield return 0;


        // Each closeness gauge entry is its own list of three segment objects, in the same belt
        // order as the other lists. A new list is made per belt so the entries never share
        // storage.
        List<UnityEngine.GameObject> work;
        work = new List<GameObject>();
        work.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01);
        work.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02);
        work.Add(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03);
        _ctrlClosenessGauge.Add(work);

        work = new List<GameObject>();
        work.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01);
        work.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02);
        work.Add(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03);
        _ctrlClosenessGauge.Add(work);

        work = new List<GameObject>();
        work.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01);
        work.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02);
        work.Add(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03);
        _ctrlClosenessGauge.Add(work);

        work = new List<GameObject>();
        work.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01);
        work.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02);
        work.Add(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03);
        _ctrlClosenessGauge.Add(work);

        work = new List<GameObject>();
        work.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01);
        work.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02);
        work.Add(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03);
        _ctrlClosenessGauge.Add(work);

        // Adds one false flag and one zero level step per unit, five in all. Their positions match
        // the widget lists.
        for (int count_ = 1; count_ <= 5; count_++)
        {
            _unitLevelUpFlag.Add(false);
            _unitNextAddLevel.Add(0);
        }

        MProgramLessonObject programLesson_;
        // The lesson is looked up by the programId and lessonId held in AppSceneLesson. Its
        // need_lp, cast to uint, is the exp gain that is shown and later animated.
        programLesson_ = SysMaster.GetProgramLessonObject(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);
        _addExpValue = (uint)programLesson_.need_lp;


        // The loop below runs number_ from 1 to Count - 1, skipping index 0. With Count 6 it
        // covers units 1–5. A Count above 6 would index past the five entries of the widget lists
        // and throw.
        int unitChrNumber_ = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList.Count;

        for (int number_ = 1; number_ < unitChrNumber_; number_++)
        {
            // The level S-max label stays visible only when the unit's level is at or above the
            // card's maximum level.
            if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].chrLevel < SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID))
            {
                _ctrlLevelLabelSMax[number_ - 1].SetActive(false);
            }

            // The closeness S-max label is hidden below 300. It can be switched back on after the
            // gauge is set, when the value has reached the card's intimacy maximum.
            if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].crosenessValue < 300)
            {
                _ctrlClosenessLabelSMax[number_ - 1].SetActive(false);
            }

            // The level number is prefixed with an NGUI color tag, so UILabel draws it in that
            // color.
            _ctrlLevelLabelLevelNum[number_ - 1].GetComponent<UILabel>().text = "[323232FF]" + AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].chrLevel.ToString();

            // Fixed string 2711 of the LessonMain category is used as a format string, with
            // _addExpValue inserted as its argument.
            string str = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 2711), _addExpValue);
            _ctrlLevelLabelExp[number_ - 1].GetComponent<UILabel>().text = str;

            // minExp_ and maxExp_ are the total exp at the current level and at the next level, so
            // their difference is the span of this level. num_ is the part of that span not yet
            // earned, as the fill formula shows.
            uint minExp_ = SysMaster.GetLevelTotalExp(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].chrLevel, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID);
            uint maxExp_ = SysMaster.GetLevelTotalExp((AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].chrLevel + 1), AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID);
            uint num_ = SysMaster.GetCardNextLevelExp(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].chrLevel, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].chrExp);
            uint preLvExp_ = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].chrExp + num_;

            // The fill is the earned share of the level span. For example, minExp_ 1000, maxExp_
            // 1500 and num_ 200 give (500 - 200) / 500 = 0.6. The float cast on the numerator
            // prevents integer division, which would give 0 for any partly filled level.
            _ctrlLevelGauge[number_ - 1].GetComponent<UISprite>().fillAmount = (float)(maxExp_ - minExp_ - num_) / (maxExp_ - minExp_);


            int intimacyValue;
            int intimacyMax;

            // Both values start at 0, so a number_ that matches no case leaves the label at "0/0".
            intimacyValue = 0;
            intimacyMax = 0;
            // The belt for each number_ uses the same mapping as above. SetIntimacy receives the
            // unit's closeness value, the card's maximum, that belt's three gauge sprites, its
            // three base sprites and true.
            switch (number_)
            {
                case 4:
                    intimacyValue = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].crosenessValue;
                    // The maximum comes from SysMaster.GetIntimacyMax_01 for the card, and it is
                    // the same value shown in the "value/max" label below.
                    intimacyMax = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID);

                    SysUser.SetIntimacy(
                        intimacyValue,
                        intimacyMax,
                        LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
                        true
                        );
                    break;

                case 2:
                    intimacyValue = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].crosenessValue;
                    intimacyMax = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID);

                    SysUser.SetIntimacy(
                        intimacyValue,
                        intimacyMax,
                        LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
                        true
                        );
                    break;

                case 1:
                    intimacyValue = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].crosenessValue;
                    intimacyMax = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID);

                    SysUser.SetIntimacy(
                        intimacyValue,
                        intimacyMax,
                        LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
                        true
                        );
                    break;

                case 3:
                    intimacyValue = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].crosenessValue;
                    intimacyMax = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID);

                    SysUser.SetIntimacy(
                        intimacyValue,
                        intimacyMax,
                        LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
                        true
                        );
                    break;
                case 5:
                    intimacyValue = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].crosenessValue;
                    intimacyMax = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_].cardID);

                    SysUser.SetIntimacy(
                        intimacyValue,
                        intimacyMax,
                        LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                        LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
                        true
                        );
                    break;
            }

            // Shows closeness as "value/max". For example, 250 of 300 reads "250/300".
            _ctrlClosenessLabelClosenessNum[number_ - 1].GetComponent<UILabel>().text = intimacyValue + "/" + intimacyMax;

            // This overrides the earlier rule that hid the label below 300. A card whose maximum
            // is 250 and whose value is 260 shows the S-max label, even though 260 is under 300.
            if (intimacyValue >= intimacyMax)
            {
                _ctrlClosenessLabelSMax[number_ - 1].SetActive(true);
            }
            // The closeness info label is hidden for every unit once its gauge and numbers are
            // set.
            _ctrlClosenessLabelInfo[number_ - 1].SetActive(false);
            // One frame is spent per unit, so five units take five frames.
            yield return 0;
        }

        // Ends the coroutine after the last unit is drawn.
        yield break;
    }

    /// <summary>
    /// count_ is an exclusive upper bound on unit indices, so count_ 6 animates units 1–5. The
    /// method reads the gauge list and _addExpValue that StartView fills, so it must start after
    /// StartView has finished.
    /// </summary>
    public IEnumerator ExpValueUp(int count_)
    {
        uint viewValue;
        uint viewValueMax;

        // viewValue is the amount already drawn and viewValueMax is the amount to draw this pass.
        // If _addExpValue is 0, the loop never runs and only the end flag is set.
        viewValue = 0;
        viewValueMax = 1;

        // With _addExpValue 3, the loop draws values 1, 2 and 3 and stops once viewValue reaches 3.
        // The last step therefore matches the gain.
        while (viewValue < _addExpValue)
        {
            // Each pass rereads every unit's level span and earned exp from
            // unitChrSpriteDecalList. It passes the growing viewValueMax, so expGaugeUp gets the
            // total drawn so far rather than a single step.
            for (int index = 1; index < count_; index++)
            {
                uint minExp_ = SysMaster.GetLevelTotalExp(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrLevel, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].cardID);
                uint maxExp_ = SysMaster.GetLevelTotalExp(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrLevel + 1, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].cardID);
                uint num_ = SysMaster.GetCardNextLevelExp(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].cardID, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrLevel, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrExp);
                uint preLvExp_ = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrExp + num_;

                // Arguments are the belt's gauge, its list position, the amount to show, the exp
                // earned so far in the level (the span minus num_), the level span, and false. The
                // tap path below passes true instead.
                expGaugeUp(_ctrlLevelGauge[index - 1], index - 1, viewValueMax, maxExp_ - minExp_ - num_, maxExp_ - minExp_, false);
            }
            // One frame per step, so a gain of N takes N frames unless a tap cuts it short.
            yield return 0;

            // Records the amount just drawn and moves the target up by one for the next pass.
            viewValue = viewValueMax;
            viewValueMax++;

            // The tap check comes after the frame wait and the advance. When _tapFlag is set, each
            // gauge is drawn once with the full _addExpValue and true, and the remaining steps are
            // skipped. A tap that arrives after the final step is never seen here.
            if (_tapFlag == true)
            {
                for (int index = 1; index < count_; index++)
                {
                    // もしタップされたら一気に上がる
                    uint minExp_ = SysMaster.GetLevelTotalExp(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrLevel, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].cardID);
                    uint maxExp_ = SysMaster.GetLevelTotalExp(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrLevel + 1, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].cardID);
                    uint num_ = SysMaster.GetCardNextLevelExp(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].cardID, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrLevel, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrExp);
                    uint preLvExp_ = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[index].chrExp + num_;

                    expGaugeUp(_ctrlLevelGauge[index - 1], index - 1, _addExpValue, maxExp_ - minExp_ - num_, maxExp_ - minExp_, true);
                }
                // Leaves the while loop at once, so the full value is drawn only a single time.
                break;
            }
        }

        // The end flag is set both when the loop finishes normally and after a tap break, so code
        // waiting on it resumes in either case.
        _expGaugeUpEndFlag = true;
        yield break;
    }
}
