/*
 * Part of LessonMain: the opening strip animation that leads into lessonMainStart, the lock on the
 * header buttons, and the result screen's gauges. crossenesGaugeUp and expGaugeUp both get a
 * result belt's objects from resultBelt, and use the same number_ to index the class's _ctrl label
 * and gauge lists. Level-ups found by expGaugeUp are kept in _unitNextAddLevel and
 * _unitLevelUpFlag, which persist across calls, so later calls see earlier level-ups.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// レッスンメイン（他のファイルが呼び、どのファイルも持たないメンバー）
/// </summary>
public partial class LessonMain : MonoBehaviour
{
    // プログラム種別 (MProgramObject.program_type)。公演は AppSceneDigest と同じく常設。
    // チュートリアル公演を表す種別はマスタにないため、どの種別にも当たらない 0。
    static class ProgramType
    {
        /// <summary>
        /// Same value as Sys.ProgramType.Normal.
        /// </summary>
        public const int Performance = (int)Sys.ProgramType.Normal;
        public const int TutorialPerformance = 0;
    }

    public GameObject ctrlMaster;
    public List<UISprite> uiSpritePerformaceParameterList;

    /// <summary>
    /// 初回開始時のアニメーション（開始帯のイン・アウトの後にレッスン開始）
    /// </summary>
    IEnumerator lessonInitAnimation()
    {
        AnimatorHelper.Get(ctrlStartAnimation).Play("In");
        AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson09");
        // The strip stays in for 1 second, then goes out for 1 second, and only then does the
        // lesson start.
        yield return new WaitForSeconds(1.0f);
        AnimatorHelper.Get(ctrlStartAnimation).Play("Out");
        yield return new WaitForSeconds(1.0f);
        StartCoroutine(lessonMainStart());
    }

    /// <summary>
    /// ヘッダーのボタン（オート・メニュー）の状態切り替え（0：押せる、1：押せない）
    /// </summary>
    void headerMasterButtonPress(int colorIndex_)
    {
        ctrlInfoBtnAutoBase.GetComponent<PrideRia.WidgetColorContainer>().ApplyColorIndex = colorIndex_;
        // Taps work only with index 0; any other index disables both colliders.
        ctrlInfoBtnAuto.GetComponent<BoxCollider>().enabled = colorIndex_ == 0;
        ctrlInfoBtnMenuBase.GetComponent<PrideRia.WidgetColorContainer>().ApplyColorIndex = colorIndex_;
        ctrlInfoBtnMenu.GetComponent<BoxCollider>().enabled = colorIndex_ == 0;
    }

    /// <summary>
    /// アニメーション終了時のデリゲート
    /// </summary>
    void ChangeState(GameObject go_)
    {
        App.Log(go_.name + " : アニメ終了時のデリゲートが呼ばれました");
    }

    /// <summary>
    /// リザルトのキャラ帯（number_ 0〜4 は StartView のリストと同じ帯 03, 02, 04, 01, 05）の
    /// レベルアップアニメーションと絆ゲージフレーム①〜③
    /// </summary>
    GameObject[] resultBelt(int number_)
    {
        LessonResult r = LessonResult.instance;
        // 0→belt 03, 1→02, 2→04, 3→01; any other value, 4 or a negative one included, gives belt
        // 05.
        switch (number_)
        {
        case 0:
            return new GameObject[] { r.ctrlCheBelt03CtrlLevelUpAnimation, r.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01, r.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02, r.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03 };
        case 1:
            return new GameObject[] { r.ctrlCheBelt02CtrlLevelUpAnimation, r.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01, r.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02, r.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03 };
        case 2:
            return new GameObject[] { r.ctrlCheBelt04CtrlLevelUpAnimation, r.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01, r.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02, r.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03 };
        case 3:
            return new GameObject[] { r.ctrlCheBelt01CtrlLevelUpAnimation, r.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01, r.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02, r.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03 };
        default:
            return new GameObject[] { r.ctrlCheBelt05CtrlLevelUpAnimation, r.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01, r.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02, r.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03 };
        }
    }

    /// <summary>
    /// 親密度ゲージアップ（unitChrNumber_ のキャラを addValue_ 分）
    /// </summary>
    void crossenesGaugeUp(int number_, int unitChrNumber_, int addValue_, bool skipFlag_ = false)
    {
        // unitChrNumber_ picks the character, separately from number_, which picks the belt.
        AppSceneLesson.unitChrSpriteDecal chr_ = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[unitChrNumber_];
        int intimacy_ = chr_.crosenessValue;
        int intimacyMax_ = SysMaster.GetIntimacyMax_01(chr_.cardID);
        int value_ = intimacy_ + addValue_;
        GameObject[] belt_ = resultBelt(number_);
        SysUser.SetIntimacy(value_, intimacyMax_,
                            _ctrlClosenessGauge[number_][0].GetComponent<UISprite>(),
                            _ctrlClosenessGauge[number_][1].GetComponent<UISprite>(),
                            _ctrlClosenessGauge[number_][2].GetComponent<UISprite>(),
                            belt_[1].GetComponent<UISprite>(),
                            belt_[2].GetComponent<UISprite>(),
                            belt_[3].GetComponent<UISprite>(),
                            false);

        //既に最大値なら最大値を表示値にする
        if (intimacy_ >= intimacyMax_)
        {
            // Clamped so the S mark check below shows.
            value_ = intimacyMax_;
        }
        else
        {
            //100、200、300を超えた瞬間
            if ((intimacy_ < 100 && value_ >= 100) || (intimacy_ < 200 && value_ >= 200) || (intimacy_ < 300 && value_ >= 300))
            {
                _crossnesGaugeUpFlag = true;
                _ctrlClosenessLabelInfo[number_].SetActive(true);
                if (!skipFlag_)
                {
                    AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson07");
                }
            }
            // When the character was already at the maximum, this label is left as it was.
            _ctrlClosenessLabelClosenessNum[number_].GetComponent<UILabel>().text = value_ + "/" + intimacyMax_;
        }

        //最大値に達していたらSマークを表示する
        if (value_ >= intimacyMax_)
        {
            _ctrlClosenessLabelSMax[number_].SetActive(true);
        }
    }

    /// <summary>
    /// 経験値ゲージアップ（number_ の帯のゲージ obj_ に addValue_ 分）
    /// </summary>
    void expGaugeUp(GameObject obj_, int number_, uint addValue_, uint nextLevelExp_, uint nextBaseExp_, bool skipFlag_ = false)
    {
        // The list index is one past number_, so belt 0 reads the list's second entry.
        AppSceneLesson.unitChrSpriteDecal chr_ = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_ + 1];
        int maxLevel_ = SysMaster.GetCardMaxLevel(chr_.cardID);
        //最大レベルなら何もしない
        if (chr_.chrLevel + _unitNextAddLevel[number_] >= maxLevel_)
        {
            return;
        }
        // For example, 80 plus 50 over a base of 100 gives 1.3.
        float fillAmount = (float)(nextLevelExp_ + addValue_) / (float)nextBaseExp_;
        string levelFormat_ = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 2696);

        if (skipFlag_)
        {
            int count_ = 0;
            // Takes away whole levels, so 2.4 gives 2 level-ups and a fill of 0.4; the animation
            // and sound run only while the flag is still false, and count_ is not added to
            // _unitNextAddLevel.
            while (fillAmount >= 1)
            {
                if (!_unitLevelUpFlag[number_])
                {
                    AnimatorHelper.Get(resultBelt(number_)[0]).Play("In");
                    _unitLevelUpFlag[number_] = true;
                    AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson03");
                }
                fillAmount -= 1;
                count_++;
            }
            if (count_ != 0)
            {
                _ctrlLevelLabelLevelNum[number_].GetComponent<UILabel>().text = string.Format(levelFormat_, chr_.chrLevel, chr_.chrLevel + count_);
            }
        }
        else if (fillAmount >= 1)
        {
            // Without skipping, at most one level is taken away per call, so 1.3 gives a fill of
            // 0.3.
            _ctrlLevelLabelLevelNum[number_].GetComponent<UILabel>().text = string.Format(levelFormat_, chr_.chrLevel, chr_.chrLevel + _unitNextAddLevel[number_]);
            fillAmount -= 1;
            if (!_unitLevelUpFlag[number_])
            {
                // Increments only on the first overflow, while the flag is false; the sound below
                // plays on every overflow.
                _unitNextAddLevel[number_]++;
                AnimatorHelper.Get(resultBelt(number_)[0]).Play("In");
                _unitLevelUpFlag[number_] = true;
            }
            AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson03");
        }
        obj_.GetComponent<UISprite>().fillAmount = fillAmount;

        //レベル最大ならSマークを出してゲージを満タンにする
        if (chr_.chrLevel + _unitNextAddLevel[number_] == maxLevel_)
        {
            _ctrlLevelLabelSMax[number_].SetActive(true);
            _ctrlLevelGauge[number_].GetComponent<UISprite>().fillAmount = 1;
        }
    }
}
