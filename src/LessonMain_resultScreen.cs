/*
 * Drives the lesson result screen for the partial LessonMain component. resultResorceDownload
 * fetches the result UI bundle and starts per-item downloads through ResourcesDownLoad. It then
 * picks the BGM, builds the log, opens the result panel and sends the lesson start request.
 * expGaugeUp and crossenesGaugeUp index the per-slot flags and five slot lists that
 * lessonResultInit resets and builds, so that method has to have run first. expGaugeUpCall steps
 * through five belts with a wait between each, calling expGaugeUp three times per belt, then hands
 * off to crossenesGaugeUpCall, which steps crossenesGaugeUp five times. The click handlers open
 * the lesson menu, confirmation dialogs and the log and mission popups, sharing _appDialog and
 * _app2ndDialog.
 */
using System.Collections;
using System.Collections.Generic;
using Comm.Api;
using PrideRia;
using UnityEngine;

public partial class LessonMain : MonoBehaviour
{
    // UIリソースのダウンロード
    private IEnumerator resultResorceDownload()
    {
        // Only the LessonResult area is requested here, through the additional AssetBundle area;
        // lessonResultNextAnimation requests LessonCommon separately through the regular
        // AssetBundle area.
        AppScene.DownloadArea downloadAreas = AppScene.DownloadArea.LessonResult;
        // ダウンロード開始
        App.ResourceDownloader.Download(ResourceDownloader.DOWNLOAD_AREA.AssetBundle_Additional, downloadAreas);

        // ダウンロード完了待ち
        yield return App.ResourceDownloader.DownloadingState;
        // The coroutine resumes after yielding the downloader's DownloadingState, and its
        // exitStatus is read here. A Failure status opens the network error dialog aimed at
        // Mypage_Top and ends the coroutine, so none of the result setup below runs.
        if (App.ResourceDownloader.DownloadingState.exitStatus == ResourceDownloader.ExitStatus.Failure)
        {
            UIDialogNetworkError.OpenUITop(AppScreen.ScreenType.Mypage_Top);
            yield break;
        }
        
        // These downloads are started with StartCoroutine and not yielded. ResourcesDownLoad has
        // no yield before its download call, so each one runs to its end inside StartCoroutine,
        // and nothing here waits for the downloads themselves to finish. With a null option, the
        // CardID request resolves to item id 0.
        StartCoroutine(ResourcesDownLoad((int)PlayerAccountLesson.ItemType.CardID, null));
        // For the Item type, ResourcesDownLoad picks the id from the scene's DropItemMaster by
        // item type; see that method for which entry wins when several match.
        StartCoroutine(ResourcesDownLoad((int)PlayerAccountLesson.ItemType.Item, 81));
        StartCoroutine(ResourcesDownLoad((int)PlayerAccountLesson.ItemType.Item, 78));
        StartCoroutine(ResourcesDownLoad((int)PlayerAccountLesson.ItemType.Item, 80));

        // Extra downloads depend on the result state: the season-winner flag and a positive
        // AdvanceTermNewFlag each add one more Item request.
        if (AppScene<AppSceneLesson>.Instance.IsSeasonWinner)
        {
            StartCoroutine(ResourcesDownLoad((int)PlayerAccountLesson.ItemType.Item, 105));
        }

        if (SysHintable.AdvanceTermNewFlag > 0)
        {
            StartCoroutine(ResourcesDownLoad((int)PlayerAccountLesson.ItemType.Item, 106));
        }

        // A positive RankUpFlag adds two requests. The user's rank is passed as the option id;
        // ResourcesDownLoad treats it as a card record id and skips the download when it is 0. The
        // Inc variant goes through the item-sprite branch, which also adds a fixed sprite
        // download.
        if (SysHintable.RankUpFlag > 0)
        {
            StartCoroutine(ResourcesDownLoad((int)PlayerAccountLesson.ItemType.CardEvoMaterialID,   SysUser.GetUserRank()));
            StartCoroutine(ResourcesDownLoad((int)PlayerAccountLesson.ItemType.CardEvoMaterialIncID, null));
        }

        // Registers a LiberPanelUIEffectPlay panel. It is faded out further down, after
        // openLessonResult has been called, so it stays up while the result screen is prepared.
        LiberPanelUIEffectPlay liberPanelUIEffectPlay =
            LiberPanelList.Instance.Entry(new LiberPanelUIEffectPlay(1)) as LiberPanelUIEffectPlay;
        // The current BGM is read first so that a track already playing is not restarted. A high
        // score switches to Common_03 unless that is already the current track. When that first
        // test fails, Common_04 is played unless it is the current track. Both calls pass 0.1f as
        // the second argument to Play.
        var currentBgm = SoundManager.BGM.Get();
        LessonResultAppCategory lessonResultAppCategory = AppScene<AppSceneLesson>.Instance.lessonResultAppCategory;

        if (lessonResultAppCategory.IsHighScore && currentBgm != PlaySoundDefines.BGM.Common_03) {
            SoundManager.BGM.Play(PlaySoundDefines.BGM.Common_03, 0.1f);
        }
        else if (currentBgm != PlaySoundDefines.BGM.Common_04) {
            SoundManager.BGM.Play(PlaySoundDefines.BGM.Common_04, 0.1f);
        }

        // _multiLogList is built from the scene's event code and parameter logs. It is kept in a
        // field because the log popup in OnClickLessonContinueButtonCall reads it again together
        // with _displayLogCount.
        _multiLogList = AppScene<AppSceneLesson>.Instance.makeLog(AppScene<AppSceneLesson>.Instance.event_code_log,
            AppScene<AppSceneLesson>.Instance
                .event_param_log);
        // _displayLogCount holds the value initialzeLog returns. The log popup uses it as the
        // cut-off index inside the last list of _multiLogList.
        _displayLogCount = LessonResult.instance.initialzeLog(_multiLogList);

        // アニメーションのリセット
        LessonResult.instance.animationStartResetCall();

        // Waits one frame after the animation reset before fading in, hiding the back button and
        // showing the start object.
        yield return null;
        TownUtil.FadeIn(); //本編画面に帰る時に追加（シーンが切り替わった時にフェードの状態）
        LessonResult.instance.BackButton.SetActiveRecursively(false);
        LessonResult.instance.StartCar.SetActiveRecursively(true);

        // IsLevelingUpBelt is called twice, once for this log line and once for the switch below,
        // so the switch acts on the second result.
        App.Log("!$ " + SysUser.IsLevelingUpBelt());

        // カセットベルト増加

        var endFlag = false;
        // Values 1 to 12 each run exactly one LessonResult unit check. Any other value, including
        // 0 or a negative, sets endFlag so ctrlLevelUpSCNext runs instead. For example, a result
        // of 3 runs UnitICCheck only and skips ctrlLevelUpSCNext.
        switch (SysUser.IsLevelingUpBelt())
        {
            case 1: // SCカセットフォームの利用を開放したとき
                LessonResult.instance.UnitSCCheck();
                break;
            case 2:
                LessonResult.instance.UnitPCCheck();
                break;
            case 3:
                LessonResult.instance.UnitICCheck();
                break;
            case 4:
                LessonResult.instance.UnitRPUCheck();
                break;
            case 5:
                LessonResult.instance.UnitPPFCheck();
                break;
            case 6:
                LessonResult.instance.UnitCTBCheck();
                break;
            case 7:
                LessonResult.instance.UnitGTRCheck();
                break;
            case 8:
                LessonResult.instance.UnitTSTCheck();
                break;
            case 9:
                LessonResult.instance.UnitSTSCheck();
                break;
            case 10:
                LessonResult.instance.UnitPSTCheck();
                break;
            case 11:
                LessonResult.instance.UnitBCTCheck();
                break;
            case 12:
                LessonResult.instance.UnitMCKCheck();
                break;
            // Falling through to here is the only way endFlag becomes true.
            default:
                endFlag = true;
                break;
        }

        if (endFlag)
        {
            LessonResult.instance.ctrlLevelUpSCNext();
        }

        // The result panel is opened only after the unit check or the SC-next call. The effect
        // panel is faded out and the front UI re-enabled afterwards, in that order.
        LessonResult.instance.openLessonResult();
        liberPanelUIEffectPlay.FadeOut();
        App.UI.IsDisableFront = false;
        // profileLocalMake returns a count of local files made; it is logged only when positive.
        var localMakeCnt = profileLocalMake();
        if (localMakeCnt > 0)
        {
            Debug.Log("Make Local File Count:" + localMakeCnt.ToString());
        }

        // 本編開始API送信
        SysRequestLesson.Run();
        yield break;
    }

    // リソースダウンロード
    public IEnumerator ResourcesDownLoad(int itemType_, int? optionId_)
    {
        // Defaults are item id 0, Normal card rank and no item group. Card-type requests keep the
        // rank and group defaults and set only the id.
        int itemId = 0;
        CardRank resultItemCardRantk = CardRank.Normal;
        PlayerAccountLesson.ItemGroupID itemGroupId = PlayerAccountLesson.ItemGroupID.None;

        // For the three card-based types, the id comes straight from optionId_, with null mapped
        // to 0.
        if (itemType_ == (int)PlayerAccountLesson.ItemType.CardID || itemType_ == (int)PlayerAccountLesson.ItemType.CardEvoMaterialID || itemType_ == (int)PlayerAccountLesson.ItemType.CardEvoMaterialIncID)
        {
            itemId = optionId_ ?? 0;
        }
        else
        {
            // Other types scan DropItemMaster and keep the last entry whose itemType matches,
            // since the loop does not stop at the first match. Example: entries of types Item,
            // Card, Item leave resultItems on the third entry.
            ItemReward resultItems = null;
            foreach (ItemReward temp in AppScene<AppSceneLesson>.Instance.DropItemMaster)
            {
                if ((int)temp.itemType == itemType_)
                {
                    resultItems = temp;
                }
            }

            // With no matching drop entry, the coroutine ends without starting any download.
            if (resultItems == null)
            {
                yield break;
            }
            // Both the id and the card rank come from the chosen drop entry and feed
            // GetItemSpriteId below.
            itemId = resultItems.itemID;
            resultItemCardRantk = resultItems.itemCardRank;

            // Only the Item type sets a group here; any other non-card type keeps ItemGroupID.None
            // when GetItemSpriteId is called.
            switch (itemType_)
            {
                case (int)PlayerAccountLesson.ItemType.Item:
                    itemGroupId = PlayerAccountLesson.ItemGroupID.Item;
                    break;
            }
        }

        // アイテムをダウンロード
        if (itemType_ == (int)PlayerAccountLesson.ItemType.CardID)
        {
            // Card ids are sent as a two-element array with 0 as the second value.
            // SpriteChr.IsChr3d decides between the 3D profile area and the regular profile area.
            App.ResourceDownloader.Download(
                SpriteChr.IsChr3d(itemId)
                    ? ResourceDownloader.DOWNLOAD_AREA.CharacterProfile3D
                    : ResourceDownloader.DOWNLOAD_AREA.ChrProfile,
                new int[] { itemId, 0 }
            );
        }
        else if (itemType_ == (int)PlayerAccountLesson.ItemType.CardEvoMaterialID)
        {
            // A zero id, which is what a null or 0 option gives, ends here with no download.
            if (itemId == 0)
            {
                yield break;
            }
            // The option id is looked up as a card record, and the record's cardId, not the record
            // id, is the value checked with IsChr3d and sent to the downloader.
            var downloadChrProfile = SysUser.GetCardRecord(itemId).cardId;

            App.ResourceDownloader.Download(
                SpriteChr.IsChr3d(downloadChrProfile)
                    ? ResourceDownloader.DOWNLOAD_AREA.CharacterProfile3D
                    : ResourceDownloader.DOWNLOAD_AREA.ChrProfile,
                new int[] { downloadChrProfile, 0 }
            );
        }
        else
        {
            // Item sprites are requested by the id GetItemSpriteId derives from group, id and
            // rank. For CardEvoMaterialIncID these are None, the option id (0 for null) and
            // Normal.
            App.ResourceDownloader.Download(ResourceDownloader.DOWNLOAD_AREA.Item,
                new int[] { PlayerAccountLesson.GetItemSpriteId(itemGroupId, itemId, resultItemCardRantk) });
            if (itemType_ == (int)PlayerAccountLesson.ItemType.CardEvoMaterialIncID)
            {
                // The Inc type also requests one fixed Item sprite id in addition to the derived
                // one.
                App.ResourceDownloader.Download(ResourceDownloader.DOWNLOAD_AREA.Item, new int[] { 207 }); // コア4つ
            }
        }
        yield break;
    }

    // レッスンリザルトのイニット
    private IEnumerator lessonResultInit()
    {
        // Yields one frame before resetting, so the state below is in place only from the frame
        // after the coroutine starts.
        yield return null;
        // Five slots each: level-up animation flags and extra-level counters used by expGaugeUp,
        // indexed by its number_ argument.
        _unitLevelUpFlag = new List<bool> {false, false, false, false, false};
        _unitNextAddLevel = new List<int> {0, 0, 0, 0, 0};
        // Clearing this means the closeness chain started from the last expGaugeUpCall step begins
        // at index 1, unless a threshold crossing in crossenesGaugeUp sets it again first.
        _crossnesGaugeUpFlag = false;

        LessonResult.instance.BackButton.SetActiveRecursively(false);
        LessonResult.instance.StartCar.SetActiveRecursively(true);

        // Every slot list below uses the same belt order: index 0 is Belt03, 1 is Belt02, 2 is
        // Belt04, 3 is Belt01 and 4 is Belt05. This matches the animation switch in expGaugeUp.
        // Reordering one list without the others would put labels and animations on different
        // belts.
        _ctrlClosenessLabelInfo = new List<GameObject>
        {
            LessonResult.instance.ctrlCheBelt03CtrlLabelInfoCrosenes,
            LessonResult.instance.ctrlCheBelt02CtrlLabelInfoCrosenes,
            LessonResult.instance.ctrlCheBelt04CtrlLabelInfoCrosenes,
            LessonResult.instance.ctrlCheBelt01CtrlLabelInfoCrosenes,
            LessonResult.instance.ctrlCheBelt05CtrlLabelInfoCrosenes
        };


        _ctrlLevelLabelSMax = new List<GameObject>
        {
            LessonResult.instance.ctrlCheBelt03CtrlLevelLabelInfoSMax,
            LessonResult.instance.ctrlCheBelt02CtrlLevelLabelInfoSMax,
            LessonResult.instance.ctrlCheBelt04CtrlLevelLabelInfoSMax,
            LessonResult.instance.ctrlCheBelt01CtrlLevelLabelInfoSMax,
            LessonResult.instance.ctrlCheBelt05CtrlLevelLabelInfoSMax
        };


        // crossenesGaugeUp shows these SMax labels when the new closeness value reaches the
        // maximum.
        _ctrlClosenessLabelSMax = new List<GameObject>
        {
            LessonResult.instance.ctrlCheBelt03CtrlLabelInfoSMax,
            LessonResult.instance.ctrlCheBelt02CtrlLabelInfoSMax,
            LessonResult.instance.ctrlCheBelt04CtrlLabelInfoSMax,
            LessonResult.instance.ctrlCheBelt01CtrlLabelInfoSMax,
            LessonResult.instance.ctrlCheBelt05CtrlLabelInfoSMax
        };


        // expGaugeUp writes these level labels, and expGaugeUpCall reads them back to detect a
        // label that already shows the max level.
        _ctrlLevelLabelLevelNum = new List<GameObject>
        {
            LessonResult.instance.ctrlCheBelt03CtrlLevelLabelInfoLevelNum,
            LessonResult.instance.ctrlCheBelt02CtrlLevelLabelInfoLevelNum,
            LessonResult.instance.ctrlCheBelt04CtrlLevelLabelInfoLevelNum,
            LessonResult.instance.ctrlCheBelt01CtrlLevelLabelInfoLevelNum,
            LessonResult.instance.ctrlCheBelt05CtrlLevelLabelInfoLevelNum
        };


        // crossenesGaugeUp writes a value-over-max text into these labels.
        _ctrlClosenessLabelClosenessNum = new List<GameObject>
        {
            LessonResult.instance.ctrlCheBelt03CtrlLabelInfoClosenesNum,
            LessonResult.instance.ctrlCheBelt02CtrlLabelInfoClosenesNum,
            LessonResult.instance.ctrlCheBelt04CtrlLabelInfoClosenesNum,
            LessonResult.instance.ctrlCheBelt01CtrlLabelInfoClosenesNum,
            LessonResult.instance.ctrlCheBelt05CtrlLabelInfoClosenesNum
        };


        // expGaugeUp forces these gauges to full once a slot reaches its max level.
        _ctrlLevelGauge = new List<GameObject>
        {
            LessonResult.instance.ctrlCheBelt03CtrlLevelGauge,
            LessonResult.instance.ctrlCheBelt02CtrlLevelGauge,
            LessonResult.instance.ctrlCheBelt04CtrlLevelGauge,
            LessonResult.instance.ctrlCheBelt01CtrlLevelGauge,
            LessonResult.instance.ctrlCheBelt05CtrlLevelGauge
        };
    }

    // 経験値ゲージアップ処理を順序よくまわす
    private IEnumerator expGaugeUpCall(int count_)
    {
        // Each step starts its wait from tryFinalRetryTime. The 0.1 s added below only affects
        // this step's local copy, not later steps.
        var retryTime = tryFinalRetryTime;

        // Counts of 12 or more wrap to 0. Counts of 5 to 11 and negatives fall to the default
        // branch.
        if (count_ >= 12)
        {
            count_ = 0;
        }

        // Each case handles one belt and then starts the next step with yield return
        // StartCoroutine, so the first caller resumes only after the whole chain, closeness steps
        // included, has finished. Case to belt: 0 is Belt01 with decal 4 and healthcare, 1 is
        // Belt02 with decal 2 and cooking, 2 is Belt03 with decal 1 and fitness, 3 is Belt04 with
        // decal 3 and shopping, and 4 is Belt05 with decal 5 and hygiene.
        switch (count_)
        {
            // 1Aくん
            case 0:
                // CurDeskSelectTypeID is read again at every step. When it is not 0, the belt is
                // left untouched, the full retry time is waited even in skip mode, and the chain
                // moves on to the next count.
                if (SysUser.CurDeskSelectTypeID != 0)
                {
                    yield return new WaitForSeconds(retryTime);
                    yield return StartCoroutine(
                        expGaugeUpCall(count_ + 1));
                    yield break;
                }


                // The level label gets two arguments: the current level and the level after adding
                // this lesson's amount. Example: chrLevel 10 and add_healthcare 3 give 10 and 13.
                var str1 =
                    string.Format(
                        PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                            FixedStringLabelID.CTRL_LESSONRESULT_CHE_BELT03_CTRL_LEVEL_LABEL_INFO_LEVEL_NUM),
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].chrLevel,
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].chrLevel +
                        AppScene<AppSceneLesson>.Instance.lessonAddExp.add_healthcare);
                LessonResult.instance.ctrlCheBelt01CtrlLevelLabelInfoLevelNum.GetComponent<UILabel>().text = str1;

                // If the new level equals the card's max level, the SMax marker is shown and the
                // level gauge is filled to 1 straight away. Continuing the example, a max of 13
                // triggers this, while a max of 20 does not.
                if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_healthcare ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].cardID))
                {
                    LessonResult.instance.ctrlCheBelt01CtrlLevelLabelSMax.SetActive(true);
                    LessonResult.instance.ctrlCheBelt01CtrlLevelGauge.GetComponent<UISprite>().fillAmount = 1f;
                }


                // The three calls share the belt's three gauge bases and take the STM, PAC and WIS
                // values from expLevel. Each call passes its card type id as the slot index, so
                // the three calls read and change different entries of _unitLevelUpFlag and
                // _unitNextAddLevel.
                expGaugeUp(LessonResult.instance.ctrlCheBelt01CtrlLevelGaugeBase01,
                    (int) PlayerAccountLesson.CardTypeID.STM, AppScene<AppSceneLesson>.Instance.expLevel.cur_stm_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt01CtrlLevelGaugeBase02,
                    (int) PlayerAccountLesson.CardTypeID.PAC, AppScene<AppSceneLesson>.Instance.expLevel.cur_pac_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt01CtrlLevelGaugeBase03,
                    (int) PlayerAccountLesson.CardTypeID.WIS, AppScene<AppSceneLesson>.Instance.expLevel.cur_wis_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                // The level label at slot 0 is compared with the max level as text. On a match,
                // the wait before the next step grows by 0.1 s.
                if (_ctrlLevelLabelLevelNum[0].GetComponent<UILabel>().text ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].cardID)
                        .ToString())
                {
                    App.Log("★+★+ Full");
                    retryTime += 0.1f;
                }

                // Skip mode waits 0 s. Otherwise the step waits retryTime: with a
                // tryFinalRetryTime of 0.5 s, that is 0.5 s, or 0.6 s after a max-level match
                // above.
                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                // Recursion moves on to the next belt; the yield keeps this step alive until the
                // rest of the chain ends.
                yield return StartCoroutine(
                    expGaugeUpCall(count_ + 1));
                break;

            // 2Bちゃん
            case 1:
                // Same flow as case 0 for the next belt; only the decal index, the added amount,
                // the belt objects and the slot compared afterwards differ.
                if (SysUser.CurDeskSelectTypeID != 0)
                {
                    yield return new WaitForSeconds(retryTime);
                    yield return StartCoroutine(
                        expGaugeUpCall(count_ + 1));
                    yield break;
                }

                var str2 = string.Format(
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.CTRL_LESSONRESULT_CHE_BELT03_CTRL_LEVEL_LABEL_INFO_LEVEL_NUM),
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].chrLevel,
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_cooking);
                LessonResult.instance.ctrlCheBelt02CtrlLevelLabelInfoLevelNum.GetComponent<UILabel>().text = str2;

                if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_cooking ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].cardID))
                {
                    LessonResult.instance.ctrlCheBelt02CtrlLevelLabelSMax.SetActive(true);
                    LessonResult.instance.ctrlCheBelt02CtrlLevelGauge.GetComponent<UISprite>().fillAmount = 1f;
                }


                expGaugeUp(LessonResult.instance.ctrlCheBelt02CtrlLevelGaugeBase01,
                    (int) PlayerAccountLesson.CardTypeID.STM, AppScene<AppSceneLesson>.Instance.expLevel.cur_stm_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt02CtrlLevelGaugeBase02,
                    (int) PlayerAccountLesson.CardTypeID.PAC, AppScene<AppSceneLesson>.Instance.expLevel.cur_pac_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt02CtrlLevelGaugeBase03,
                    (int) PlayerAccountLesson.CardTypeID.WIS, AppScene<AppSceneLesson>.Instance.expLevel.cur_wis_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                if (_ctrlLevelLabelLevelNum[1].GetComponent<UILabel>().text ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].cardID)
                        .ToString())
                {
                    App.Log("★+★+ Full");
                    retryTime += 0.1f;
                }

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                yield return StartCoroutine(
                    expGaugeUpCall(count_ + 1));
                break;

            // 3Cめ
            case 2:
                // Same flow as case 0, using decal 1, add_fitness and Belt03, and comparing slot
                // 2.
                if (SysUser.CurDeskSelectTypeID != 0)
                {
                    yield return new WaitForSeconds(retryTime);
                    yield return StartCoroutine(
                        expGaugeUpCall(count_ + 1));
                    yield break;
                }


                var str3 = string.Format(
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.CTRL_LESSONRESULT_CHE_BELT03_CTRL_LEVEL_LABEL_INFO_LEVEL_NUM),
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].chrLevel,
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_fitness);
                LessonResult.instance.ctrlCheBelt03CtrlLevelLabelInfoLevelNum.GetComponent<UILabel>().text = str3;
                if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_fitness ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].cardID))
                {
                    LessonResult.instance.ctrlCheBelt03CtrlLevelLabelSMax.SetActive(true);
                    LessonResult.instance.ctrlCheBelt03CtrlLevelGauge.GetComponent<UISprite>().fillAmount = 1f;
                }


                expGaugeUp(LessonResult.instance.ctrlCheBelt03CtrlLevelGaugeBase01,
                    (int) PlayerAccountLesson.CardTypeID.STM, AppScene<AppSceneLesson>.Instance.expLevel.cur_stm_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt03CtrlLevelGaugeBase02,
                    (int) PlayerAccountLesson.CardTypeID.PAC, AppScene<AppSceneLesson>.Instance.expLevel.cur_pac_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt03CtrlLevelGaugeBase03,
                    (int) PlayerAccountLesson.CardTypeID.WIS, AppScene<AppSceneLesson>.Instance.expLevel.cur_wis_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                if (_ctrlLevelLabelLevelNum[2].GetComponent<UILabel>().text ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].cardID)
                        .ToString())
                {
                    App.Log("★+★+ Full");
                    retryTime += 0.1f;
                }

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                yield return StartCoroutine(
                    expGaugeUpCall(count_ + 1));
                break;

            // 4Dくん
            case 3:
                // Same flow as case 0, using decal 3, add_shopping and Belt04, and comparing slot
                // 3.
                if (SysUser.CurDeskSelectTypeID != 0)
                {
                    yield return new WaitForSeconds(retryTime);
                    yield return StartCoroutine(
                        expGaugeUpCall(count_ + 1));
                    yield break;
                }


                var str4 = string.Format(
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.CTRL_LESSONRESULT_CHE_BELT03_CTRL_LEVEL_LABEL_INFO_LEVEL_NUM),
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].chrLevel,
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_shopping);
                LessonResult.instance.ctrlCheBelt04CtrlLevelLabelInfoLevelNum.GetComponent<UILabel>().text = str4;

                if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_shopping ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].cardID))
                {
                    LessonResult.instance.ctrlCheBelt04CtrlLevelLabelSMax.SetActive(true);
                    LessonResult.instance.ctrlCheBelt04CtrlLevelGauge.GetComponent<UISprite>().fillAmount = 1f;
                }


                expGaugeUp(LessonResult.instance.ctrlCheBelt04CtrlLevelGaugeBase01,
                    (int) PlayerAccountLesson.CardTypeID.STM, AppScene<AppSceneLesson>.Instance.expLevel.cur_stm_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt04CtrlLevelGaugeBase02,
                    (int) PlayerAccountLesson.CardTypeID.PAC, AppScene<AppSceneLesson>.Instance.expLevel.cur_pac_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt04CtrlLevelGaugeBase03,
                    (int) PlayerAccountLesson.CardTypeID.WIS, AppScene<AppSceneLesson>.Instance.expLevel.cur_wis_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                if (_ctrlLevelLabelLevelNum[3].GetComponent<UILabel>().text ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].cardID)
                        .ToString())
                {
                    App.Log("★+★+ Full");
                    retryTime += 0.1f;
                }

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                yield return StartCoroutine(
                    expGaugeUpCall(count_ + 1));
                break;

            // 5Eくん
            case 4:
                // Same flow as case 0, using decal 5, add_hygiene and Belt05, and comparing slot
                // 4, but it ends by starting the closeness chain.
                if (SysUser.CurDeskSelectTypeID != 0)
                {
                    yield return new WaitForSeconds(retryTime);
                    yield return StartCoroutine(
                        expGaugeUpCall(count_ + 1));
                    yield break;
                }


                var str5 = string.Format(
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.CTRL_LESSONRESULT_CHE_BELT03_CTRL_LEVEL_LABEL_INFO_LEVEL_NUM),
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].chrLevel,
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_hygiene);
                LessonResult.instance.ctrlCheBelt05CtrlLevelLabelInfoLevelNum.GetComponent<UILabel>().text = str5;

                if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].chrLevel +
                    AppScene<AppSceneLesson>.Instance.lessonAddExp.add_hygiene ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].cardID))
                {
                    LessonResult.instance.ctrlCheBelt05CtrlLevelLabelSMax.SetActive(true);
                    LessonResult.instance.ctrlCheBelt05CtrlLevelGauge.GetComponent<UISprite>().fillAmount = 1f;
                }


                expGaugeUp(LessonResult.instance.ctrlCheBelt05CtrlLevelGaugeBase01,
                    (int) PlayerAccountLesson.CardTypeID.STM, AppScene<AppSceneLesson>.Instance.expLevel.cur_stm_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_stm_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt05CtrlLevelGaugeBase02,
                    (int) PlayerAccountLesson.CardTypeID.PAC, AppScene<AppSceneLesson>.Instance.expLevel.cur_pac_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_pac_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                expGaugeUp(LessonResult.instance.ctrlCheBelt05CtrlLevelGaugeBase03,
                    (int) PlayerAccountLesson.CardTypeID.WIS, AppScene<AppSceneLesson>.Instance.expLevel.cur_wis_level,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_level_exp,
                    AppScene<AppSceneLesson>.Instance.expLevel.next_wis_base_exp,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                if (_ctrlLevelLabelLevelNum[4].GetComponent<UILabel>().text ==
                    SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].cardID)
                        .ToString())
                {
                    App.Log("★+★+ Full");
                    retryTime += 0.1f;
                }

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                // Instead of recursing to count 5, the last belt starts the closeness chain at
                // index 0 if a closeness threshold has already been crossed, and at index 1
                // otherwise. It passes decal 4 and add_healthcare for every closeness step.
                yield return StartCoroutine(
                    crossenesGaugeUpCall(_crossnesGaugeUpFlag ? 0 : 1, 4,
                        AppScene<AppSceneLesson>.Instance.lessonAddExp.add_healthcare));
                break;

            // Reached when the method is entered with a count of 5 to 11 or below 0. This also
            // happens when case 4 is passed over because CurDeskSelectTypeID is not 0. It logs the
            // end and lets DecideEnableLetter act on the event code log.
            default:
                App.Log("＊＊＊ RESULT END ＊＊＊");

                // これでレッスンログの中からさらに選択可能になる
                DecideEnableLetter(AppScene<AppSceneLesson>.Instance.event_code_log);

                yield break;
        }
    }

    // セットで経験値ゲージアップ
    private void expGaugeUp(GameObject obj_, int number_, uint addValue_, uint nextLevelExp_,
        uint nextBaseExp_, bool skipFlag_ = false)
    {
        // Runs only while the level at decal number_ + 1, plus the extra levels counted so far, is
        // below the card's max level. At or above the max, nothing in this method changes.
        if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel +
            _unitNextAddLevel[number_] < SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>
                .Instance.unitChrSpriteDecalList[number_ + 1].cardID))

        {
            // The fill is current progress plus the added value, divided by the base for the next
            // level, so 1.0 means one full level. Example: 60 + 70 over 100 gives 1.3.
            float fillAmount = (float) (nextLevelExp_ + addValue_) / nextBaseExp_;
            // In skip mode, every whole level is removed at once: 1.3 leaves 0.3 with count 1,
            // while 3.2 leaves 0.2 with count 3.
            if (skipFlag_)
            {
                fillAmount = (float) (nextLevelExp_ + addValue_) / nextBaseExp_;
                App.Log("Skip fillAmount : " + fillAmount);
                var count = 0;

                while (fillAmount >= 1f)
                {
                    // The animation and sound play on the first loop pass only if this slot has
                    // not leveled before. The flag then suppresses them for later passes and later
                    // calls, until lessonResultInit resets it.
                    if (!_unitLevelUpFlag[number_])
                    {
                        // Slot to belt follows lessonResultInit's order: 0 is Belt03, 1 is Belt02,
                        // 2 is Belt04, 3 is Belt01 and 4 is Belt05. Any other slot value plays no
                        // animation.
                        switch (number_)
                        {
                            case 0:
                                AnimatorHelper.Get(
                                        LessonResult.instance.ctrlCheBelt03CtrlLevelUpAnimation)
                                    .Play("In");
                                break;
                            case 1:
                                AnimatorHelper.Get(
                                        LessonResult.instance.ctrlCheBelt02CtrlLevelUpAnimation)
                                    .Play("In");
                                break;
                            case 2:
                                AnimatorHelper.Get(
                                        LessonResult.instance.ctrlCheBelt04CtrlLevelUpAnimation)
                                    .Play("In");
                                break;
                            case 3:
                                AnimatorHelper.Get(
                                        LessonResult.instance.ctrlCheBelt01CtrlLevelUpAnimation)
                                    .Play("In");
                                break;
                            case 4:
                                AnimatorHelper.Get(
                                        LessonResult.instance.ctrlCheBelt05CtrlLevelUpAnimation)
                                    .Play("In");
                                break;
                        }

                        _unitLevelUpFlag[number_] = true;
                        AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson03");
                    }

                    // Each pass removes one full level and counts it.
                    fillAmount -= 1f;
                    count++;
                }

                // The label is rewritten only when at least one level was passed, showing the
                // current level and the current level plus count, for example 10 and 13 for count
                // 3. _unitNextAddLevel is not changed on this path.
                if (count != 0)
                {
                    var strLevel = string.Format(
                        PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                            FixedStringLabelID.CTRL_LESSONRESULT_CHE_BELT03_CTRL_LEVEL_LABEL_INFO_LEVEL_NUM),
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel,
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel +
                        count);
                    _ctrlLevelLabelLevelNum[number_].GetComponent<UILabel>().text = strLevel;
                }
            }
            else if (fillAmount >= 1f)
            {
                // Without skip, only one level is taken per call. The label is written with the
                // extra-level count as it stands before the increment below.
                var strLevel = string.Format(
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.CTRL_LESSONRESULT_CHE_BELT03_CTRL_LEVEL_LABEL_INFO_LEVEL_NUM),
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel,
                    AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel +
                    _unitNextAddLevel[number_]);
                _ctrlLevelLabelLevelNum[number_].GetComponent<UILabel>().text = strLevel;
                // Only one is subtracted, so a fill of 1.3 becomes 0.3, but 2.4 becomes 1.4 before
                // it is assigned to the sprite.
                fillAmount -= 1f;

                // The extra-level counter and the animation advance once per slot while the flag
                // is unset. The level-up sound below plays on every call that reaches a full
                // level, whatever the flag.
                if (!_unitLevelUpFlag[number_])
                {
                    _unitNextAddLevel[number_]++;
                    switch (number_)
                    {
                        case 0:
                            AnimatorHelper.Get(
                                    LessonResult.instance.ctrlCheBelt03CtrlLevelUpAnimation)
                                .Play("In");
                            break;
                        case 1:
                            AnimatorHelper.Get(
                                    LessonResult.instance.ctrlCheBelt02CtrlLevelUpAnimation)
                                .Play("In");
                            break;
                        case 2:
                            AnimatorHelper.Get(
                                    LessonResult.instance.ctrlCheBelt04CtrlLevelUpAnimation)
                                .Play("In");
                            break;
                        case 3:
                            AnimatorHelper.Get(
                                    LessonResult.instance.ctrlCheBelt01CtrlLevelUpAnimation)
                                .Play("In");
                            break;
                        case 4:
                            AnimatorHelper.Get(
                                    LessonResult.instance.ctrlCheBelt05CtrlLevelUpAnimation)
                                .Play("In");
                            break;
                    }

                    _unitLevelUpFlag[number_] = true;
                }
                AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson03");
            }

            // The gauge object passed in gets whatever remains after the subtraction; a value
            // below 1 leaves it partly filled.
            obj_.GetComponent<UISprite>().fillAmount = fillAmount;

            // Once the current level plus the counted extra levels equals the max, the slot's SMax
            // label is shown and its level gauge is forced full, whatever fill was just set.
            if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel +
                _unitNextAddLevel[number_] == SysMaster.GetCardMaxLevel(AppScene<AppSceneLesson>
                    .Instance.unitChrSpriteDecalList[number_ + 1].cardID))
            {
                _ctrlLevelLabelSMax[number_].SetActive(true);
                _ctrlLevelGauge[number_].GetComponent<UISprite>().fillAmount = 1.0f;
            }
        }
    }

    // 経験値ゲージアップ処理を順序よくまわす
    private IEnumerator crossenesGaugeUpCall(int number_, int unitChrNumber_, int addValue_)
    {
        // retryTime starts from tryFinalRetryTime at each step.
        var retryTime = tryFinalRetryTime;

        // Values of 12 or more wrap to 0. Values of 5 to 11 match no case, and the coroutine ends
        // at once.
        if (number_ >= 12)
        {
            number_ = 0;
        }

        // Cases 0 to 3 each update one closeness slot, wait, and recurse to the next index; case 4
        // updates the last slot and ends the chain. The unit number and added value stay the same
        // for every step, so only the slot index changes.
        switch (number_)
        {
            // 0くん
            case 0:
                // 経験値ゲージアップ処理
                crossenesGaugeUp(number_, unitChrNumber_, addValue_,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                // The nested StartCoroutine is yielded, so expGaugeUpCall case 4, which waits on
                // this chain, resumes only after the last step.
                yield return StartCoroutine(
                    crossenesGaugeUpCall(number_ + 1, unitChrNumber_, addValue_));
                break;

            // 1くん
            case 1:
                // 経験値ゲージアップ処理
                crossenesGaugeUp(number_, unitChrNumber_, addValue_,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                yield return StartCoroutine(
                    crossenesGaugeUpCall(number_ + 1, unitChrNumber_, addValue_));
                break;

            // 2ちゃん
            case 2:
                // 経験値ゲージアップ処理
                crossenesGaugeUp(number_, unitChrNumber_, addValue_,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                yield return StartCoroutine(
                    crossenesGaugeUpCall(number_ + 1, unitChrNumber_, addValue_));
                break;

            // 3くん
            case 3:
                // 経験値ゲージアップ処理
                crossenesGaugeUp(number_, unitChrNumber_, addValue_,
                    AppScene<AppSceneLesson>.Instance.skipflag);

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                yield return StartCoroutine(
                    crossenesGaugeUpCall(number_ + 1, unitChrNumber_, addValue_));
                break;

            // 4くん
            case 4:
                // 経験値ゲージアップ処理
                crossenesGaugeUp(number_, unitChrNumber_, addValue_,
                    AppScene<AppSceneLesson>.Instance.skipflag);
                // The final step waits 0.6 s longer than the others when not skipping. With a
                // retry time of 0.5 s, a chain started at 1 waits 0.5, 0.5, 0.5 and then 1.1 s.
                retryTime += 0.6f;

                yield return new WaitForSeconds(
                    AppScene<AppSceneLesson>.Instance.skipflag ? 0f : retryTime);
                break;
        }
    }

    // セットで経験値ゲージアップ
    private void crossenesGaugeUp(int number_, int unitChrNumber_, int addValue_,
        bool skipFlag_ = false)
    {
        App.Log("!$unitChrNumber_ : " + unitChrNumber_);
        // All three values stay 0 when unitChrNumber_ is not 1 to 5. Then 0 >= 0 holds, no gauge
        // is touched, and only the SMax label for number_ is shown.
        var nowClosenecev = 0;
        var mybClosenecev = 0;
        var sclosene = 0;
        // The unit number picks both the decal entry and the belt whose six closeness sprites
        // SetIntimacy receives: 4 is Belt01, 2 is Belt02, 1 is Belt03, 3 is Belt04 and 5 is
        // Belt05.
        switch (unitChrNumber_)
        {
            case 4:
                // じぶんのクロスネスを取得する
                nowClosenecev = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].crosenessValue;
                // じぶんのクロスネスの最大を取得する
                mybClosenecev =
                    SysMaster.GetIntimacyMax_01(
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);

                // クロスネスアップ後の値を取得
                sclosene = nowClosenecev + addValue_;
                // クロスネスゲージアップ
                SysUser.SetIntimacy(sclosene,
                    mybClosenecev,
                    LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>());
                break;

            // 2ちゃんに対しての
            case 2:
                // じぶんのクロスネスを取得する
                nowClosenecev = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].crosenessValue;
                // じぶんのクロスネスの最大を取得する
                mybClosenecev =
                    SysMaster.GetIntimacyMax_01(
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
                // クロスネスアップ後の値を取得
                sclosene = nowClosenecev + addValue_;
                // クロスネスゲージアップ
                SysUser.SetIntimacy(sclosene,
                    mybClosenecev,
                    LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>());
                break;

            // 1くんに対しての
            case 1:
                // じぶんのクロスネスを取得する
                nowClosenecev = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].crosenessValue;
                // じぶんのクロスネスの最大を取得する
                mybClosenecev =
                    SysMaster.GetIntimacyMax_01(
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
                // クロスネスアップ後の値を取得
                sclosene = nowClosenecev + addValue_;
                // クロスネスゲージアップ
                SysUser.SetIntimacy(sclosene,
                    mybClosenecev,
                    LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>());
                break;


            // 3くんに対しての
            case 3:
                // じぶんのクロスネスを取得する
                nowClosenecev = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].crosenessValue;
                // じぶんのクロスネスの最大を取得する
                mybClosenecev =
                    SysMaster.GetIntimacyMax_01(
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
                // クロスネスアップ後の値を取得
                sclosene = nowClosenecev + addValue_;
                // クロスネスゲージアップ
                SysUser.SetIntimacy(sclosene,
                    mybClosenecev,
                    LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>());
                break;

            // 4くんに対しての
            case 5:
                // じぶんのクロスネスを取得する
                nowClosenecev = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].crosenessValue;
                // じぶんのクロスネスの最大を取得する
                mybClosenecev =
                    SysMaster.GetIntimacyMax_01(
                        AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
                // クロスネスアップ後の値を取得
                sclosene = nowClosenecev + addValue_;
                // クロスネスゲージアップ
                SysUser.SetIntimacy(sclosene,
                    mybClosenecev,
                    LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
                    LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>());
                break;
        }

        // When the current value is already at or above the max, the new value is clamped to the
        // max, and neither the threshold effects nor the number label are updated.
        if (nowClosenecev >= mybClosenecev)
        {
            sclosene = mybClosenecev;
        }
        else
        {
            App.Log("ぞうか");
            // The skip and normal branches test the same thresholds and set the same flag and
            // label; only the normal branch plays se_Lesson07.
            if (skipFlag_)
            {
                var animeFlag = false;

                // Only crossings of 100, 200 or 300 count: a value moving from below one of them
                // to at or above it sets the effect. Example: 180 plus 40 gives 220, which crosses
                // 200, while 210 plus 40 gives 250 and crosses none.
                if (nowClosenecev < 100 && sclosene >= 100)
                {
                    animeFlag = true;
                }
                else if (nowClosenecev < 200 && sclosene >= 200)
                {
                    animeFlag = true;
                }
                else if (nowClosenecev < 300 && sclosene >= 300)
                {
                    animeFlag = true;
                }

                if (animeFlag)
                {
                    // Setting _crossnesGaugeUpFlag makes the next closeness chain that
                    // expGaugeUpCall starts begin at index 0. The info label of slot number_ is
                    // shown as well.
                    _crossnesGaugeUpFlag = true;
                    _ctrlClosenessLabelInfo[number_].SetActive(true);
                }
            }
            else
            {
                var animeFlag = false;

                if (nowClosenecev < 100 && sclosene >= 100)
                {
                    animeFlag = true;
                }
                else if (nowClosenecev < 200 && sclosene >= 200)
                {
                    animeFlag = true;
                }
                else if (nowClosenecev < 300 && sclosene >= 300)
                {
                    animeFlag = true;
                }

                if (animeFlag)
                {
                    _crossnesGaugeUpFlag = true;
                    _ctrlClosenessLabelInfo[number_].SetActive(true);
                    AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson07");
                }
            }

            // The label shows the new value over the max, for example 220/500, and is written only
            // in this branch.
            _ctrlClosenessLabelClosenessNum[number_].GetComponent<UILabel>().text =
                sclosene + "/" + mybClosenecev;
        }

        // Reaching the max shows the SMax label of slot number_. After the clamp above, this
        // always holds when the start value was already at or above the max.
        if (sclosene >= mybClosenecev)
        {
            _ctrlClosenessLabelSMax[number_].SetActive(true);
        }
    }

//アニメーション起動前
// UIリソースのダウンロード
    private IEnumerator lessonResultNextAnimation()
    {
        // Requests the LessonCommon area as a regular AssetBundle download and waits on
        // DownloadingState in the same way resultResorceDownload does.
        AppScene.DownloadArea downloadAreas = AppScene.DownloadArea.LessonCommon;

        // ダウンロード開始
        App.ResourceDownloader.Download(ResourceDownloader.DOWNLOAD_AREA.AssetBundle, downloadAreas);
        // ダウンロード完了待ち
        yield return App.ResourceDownloader.DownloadingState;
        // A Failure status opens the network error dialog aimed at Mypage_Top and returns before
        // animationStartCall, so the result animation does not start.
        if (App.ResourceDownloader.DownloadingState.exitStatus == ResourceDownloader.ExitStatus.Failure)
        {
            UIDialogNetworkError.OpenUITop(AppScreen.ScreenType.Mypage_Top);
            yield break;
        }

        LessonResult.instance.animationStartCall();
    }

// いーつーぎー
    private void OnClickLessonContinueButtonCall(GameObject go)
    {
        // Logs the name of this component's own GameObject.
        App.Log(gameObject.name + "を押しました");
        // AppIdleTimerDisabled.Off is called first, before any dialog opens.
        AppIdleTimerDisabled.Off();

        // _logScrollStopFlag stays true while the menu is open. In this code it is cleared when
        // the menu closes through its third button or through OnClickLessonLogCloseButtonCall.
        _logScrollStopFlag = true;

        // The menu dialog has three buttons, each with its own callback. Rest opens a confirmation
        // that leaves without a server call. Continue opens a confirmation that leaves only after
        // SysRequestLesson.Destruction reports OK. The third button closes the menu. Second-level
        // dialogs are kept in _app2ndDialog, so only the most recent one is reachable through that
        // field.
        _appDialog = UIDialogManager.Create(
            UIDialog.Window.Middle,
            UIDialog.Icon.Info,
            // 終わったので続けよう！
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                FixedStringLabelID.LESSON_MAIN_OVERLAY_MES),
            "Prefab/UI/LessonMain/DialogContM_Menu",
            UIDialog.Button.S_Mi_Ne_Po,
            // 「いったん休憩する」
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                FixedStringLabelID.CTRL_LESSONMENU_BTN_REST_LABEL_LABEL),
            obj =>
            {
                // Confirming here stops the BGM, removes SE voices and moves to Mypage_Top at
                // once. Declining plays the out animation and then destroys this second dialog.
                _app2ndDialog = UIDialogManager.Create(
                    UIDialog.Window.Middle,
                    UIDialog.Icon.Info,
                    // きゅうけいしようか…
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.LESSON_EXIT_OVERLAY_MES),
                    "Prefab/UI/Dialog/DialogContM_Text",
                    UIDialog.Button.S_Ne_Po,
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                        FixedStringLabelID.CMN_DLG_NO),
                    obj2 =>
                    {
                        App.Log(obj2.name + "を押しました");
                        // The dialog is destroyed only inside the Out callback, after its out
                        // animation finishes.
                        _app2ndDialog.Out(obj_2 => { Destroy(_app2ndDialog.gameObject); });
                    },
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                        FixedStringLabelID.CMN_DLG_YES),
                    obj2 =>
                    {
                        App.Log(obj2.name + "を押しました");
                        stopBGM();
                        removeSeVoice();
                        AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
                    },
                    App.UI.Overlay,
                    "Lesson"
                );
                _app2ndDialog.In(obj2 => { App.Log("アニメ終了時のデリゲートが呼ばれました"); });
                // The body label text is set after creation, from RESTIME_OVERLAY_MES, separately
                // from the title string passed to Create.
                _app2ndDialog.ui.GetComponent<UIDialogText>().label.text =
                    // きゅうけいしようか…
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.RESTIME_OVERLAY_MES);
            },
            // 「つづける」
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                FixedStringLabelID.CTRL_LESSONMENU_BTN_CONTINUE_LABEL_LABEL),
            obj =>
            {
                // Here Yes first calls SysRequestLesson.Destruction; only an OK status leads to
                // stopping audio and leaving for Mypage_Top.
                _app2ndDialog = UIDialogManager.Create(
                    UIDialog.Window.Middle,
                    UIDialog.Icon.Info,
                    // テストは終わってないよ…
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.EXITLESSON_OVERLAY_MES),
                    "Prefab/UI/Dialog/DialogContM_Text",
                    UIDialog.Button.S_Ne_Po,
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                        FixedStringLabelID.CMN_DLG_NO),
                    obj2 =>
                    {
                        App.Log(obj2.name + "を押しました");
                        _app2ndDialog.Out(obj_2 => { Destroy(_app2ndDialog.gameObject); });
                    },
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                        FixedStringLabelID.CMN_DLG_YES),
                    obj2 =>
                    {
                        App.Log(obj2.name + "を押しました");
                        SysRequestLesson.Destruction((statusCode) =>
                        {
                            // Any other status opens the network error dialog and returns, leaving
                            // the scene and its audio as they were.
                            if (statusCode != enStatusCode.OK)
                            {
                                DialogNetworkError.OpenTop(statusCode);
                                return;
                            }

                            stopBGM();
                            removeSeVoice();
                            AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
                        });
                    },
                    App.UI.Overlay,
                    "Lesson"
                );
                _app2ndDialog.In(obj2 => { App.Log("アニメ終了時のデリゲートが呼ばれました"); });
                // As with the rest dialog, the body label is set after creation, here from
                // CONTINUE_OVERLAY_MES.
                _app2ndDialog.ui.GetComponent<UIDialogText>().label.text =
                    // テストは終わってないよ…
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.CONTINUE_OVERLAY_MES);
            },
            // 「やめる」
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                FixedStringLabelID.CTRL_LESSONMENU_BTN_RETURN_LABEL_LABEL),
            obj =>
            {
                App.Log(obj.name + "を押しました");
                // Closing the menu clears _logScrollStopFlag and destroys the dialog once its out
                // animation has finished.
                _appDialog.Out(obj_2 =>
                {
                    _logScrollStopFlag = false;
                    Destroy(_appDialog.gameObject);
                });
            },
            App.UI.Front,
            "Lesson",
            UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None
        );

        _appDialog.In(obj => { App.Log("アニメ終了時のデリゲートが呼ばれました"); });

        // MENUUIが発動した際にアイテム数とカード数をアップデートする
        LessonMenu.instance.ctrlGetLabelItemNum.GetComponent<UILabel>().text = _dropItemCount.ToString();
        // The menu's item and card labels are refreshed from _dropItemCount and _dropCardCount
        // each time the menu opens.
        LessonMenu.instance.ctrlGetLabelCardNum.GetComponent<UILabel>().text = _dropCardCount.ToString();

        // ログのポップアップ
        LessonMenu.instance.btnLog.gameObject.GetOrAddComponent<AppClickSoundEventClick>().onClick +=
            go2 =>
            {
                // The log popup is a large scroll dialog; its close button destroys it after the
                // out animation.
                _app2ndDialog = UIDialogManager.Create(
                    UIDialog.Window.Large,
                    UIDialog.Icon.Caution,
                    // LOGが表示されるところ
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                        FixedStringLabelID.LOG_OVERLAY_MES),
                    "Prefab/UI/Dialog/DialogContL_Scroll_V",
                    UIDialog.Button.S_Mi,
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                        FixedStringLabelID.CMN_DLG_CLOSE),
                    obj =>
                    {
                        App.Log(obj.name + "を押しました");
                        _app2ndDialog.Out(obj_2 => { Destroy(_app2ndDialog.gameObject); });
                    },
                    App.UI.Overlay,
                    "Lesson"
                );

                // The scroll camera is set to show objects outside its area and to run reversed
                // before the log text is filled in.
                _app2ndDialog.ui.GetComponent<UIDialogScrollView>().scrollViewCamera.DontShowOutsideObj =
                    false;
                _app2ndDialog.ui.GetComponent<UIDialogScrollView>().scrollViewCamera.IsReverse = true;

                // A single log item instance is created, and every line is appended to its one
                // label, each followed by a newline.
                var itemLabel = AppUIManager.CreateInstance(
                    "Prefab/UI/LessonMain/DialogContL_Log_Item",
                    _app2ndDialog.ui.GetComponent<UIDialogScrollView>().linkItem,
                    "Lesson");
                // Every list is printed in full except the last, which stops at index
                // _displayLogCount. Example: lists of 3 and 5 entries with _displayLogCount 2 give
                // 3 + 2 = 5 lines. A count of 5 or more prints the last list in full.
                for (int i = 0, loopMax = _multiLogList.Count; i < loopMax; i++)
                {
                    for (int i2 = 0, loopMax2 = _multiLogList[i].Count; i2 < loopMax2; i2++)
                    {
                        // The break leaves only the inner loop, but because it fires in the last
                        // list, the outer loop ends right after it.
                        if (i == loopMax - 1 && i2 == _displayLogCount)
                        {
                            break;
                        }

                        var item = itemLabel.GetComponent<UIScrollViewItem>();
                        var label = item.widget.GetComponent<UILabel>();

                        label.text = label.text + _multiLogList[i][i2] + "\n";
                    }
                }

                _app2ndDialog.In(obj =>
                {
                    App.Log("アニメ終了時のデリゲートが呼ばれました");
                });
            };
        // ミッションのポップアップ
        LessonMenu.instance.btnMission.gameObject.GetOrAddComponent<AppClickSoundEventClick>().onClick +=
            go3 =>
            {
                // The mission popup loads its content prefab from the LessonUnitSel folder and
                // takes its title from that string category.
                _app2ndDialog = UIDialogManager.Create(
                    UIDialog.Window.Large,
                    UIDialog.Icon.Caution,
                    PrideRia.FixedStringManager.Instance.GetString(
                        FixedStringAppCategory.ID.LessonUnitSel, FixedStringLabelID.GT_IDX_9),
                    "Prefab/UI/LessonUnitSel/DialogContL_MissionInfo",
                    UIDialog.Button.S_Mi,
                    PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                        FixedStringLabelID.CMN_DLG_CLOSE),
                    obj =>
                    {
                        App.Log(obj.name + "を押しました");
                        _app2ndDialog.Out(obj_2 => { Destroy(_app2ndDialog.gameObject); });
                    },
                    App.UI.Overlay,
                    "Lesson"
                );
                // The content object is deactivated before In is called and before Init runs.
                _app2ndDialog.ui.gameObject.SetActive(false);
                _app2ndDialog.In(obj =>
                {
                    App.Log("アニメ終了時のデリゲートが呼ばれました");
                });

                // Init receives the lesson scene's programId and lessonId.
                _app2ndDialog.ui.gameObject.GetComponent<LessonDialogMissionInfo>().Init(
                    AppScene<AppSceneLesson>.Instance.programId,
                    AppScene<AppSceneLesson>.Instance.lessonId
                );
            };
    }

// やめるたん
    private void OnClickLessonLeaveButtonCall(GameObject obj)
    {
        // Same confirmation as the menu's rest option: Yes leaves for Mypage_Top without a server
        // request, and No closes and destroys the dialog.
        _app2ndDialog = UIDialogManager.Create(
            UIDialog.Window.Middle,
            UIDialog.Icon.Info,
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                FixedStringLabelID.LESSON_EXIT_OVERLAY_MES),
            "Prefab/UI/Dialog/DialogContM_Text",
            UIDialog.Button.S_Ne_Po,
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                FixedStringLabelID.CMN_DLG_NO),
            obj2 =>
            {
                App.Log(obj2.name + "を押しました");
                _app2ndDialog.Out(obj_2 => { Destroy(_app2ndDialog.gameObject); });
            },
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                FixedStringLabelID.CMN_DLG_YES),
            obj2 =>
            {
                App.Log(obj2.name + "を押しました");
                stopBGM();
                removeSeVoice();
                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
            },
            App.UI.Overlay,
            "Lesson"
        );

        _app2ndDialog.In(obj2 => { App.Log("アニメ終了時のデリゲートが呼ばれました"); });
        // The body text is set after creation, from RESTIME_OVERLAY_MES.
        _app2ndDialog.ui.GetComponent<UIDialogText>().label.text =
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,
                FixedStringLabelID.RESTIME_OVERLAY_MES);
    }

// ゆるして
    private void OnClickLessonStartButtonCall(GameObject obj)
    {
        // Same confirmation as the menu's continue option: Yes waits for
        // SysRequestLesson.Destruction and leaves only on an OK status.
        _app2ndDialog = UIDialogManager.Create(
            UIDialog.Window.Middle,
            UIDialog.Icon.Info,
            PrideRia.FixedStringManager.Instance.GetString(
                FixedStringAppCategory.ID.LessonMain, FixedStringLabelID.EXITLESSON_OVERLAY_MES),
            "Prefab/UI/Dialog/DialogContM_Text",
            UIDialog.Button.S_Ne_Po,
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                FixedStringLabelID.CMN_DLG_NO),
            obj2 =>
            {
                App.Log(obj2.name + "を押しました");
                _app2ndDialog.Out(obj_2 => { Destroy(_app2ndDialog.gameObject); });
            },
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,
                FixedStringLabelID.CMN_DLG_YES),
            obj2 =>
            {
                App.Log(obj2.name + "を押しました");
                // A non-OK status shows the network error dialog and keeps the player on this
                // screen with audio still playing.
                SysRequestLesson.Destruction((statusCode) =>
                {
                    if (statusCode != enStatusCode.OK)
                    {
                        DialogNetworkError.OpenTop(statusCode);
                        return;
                    }

                    stopBGM();
                    removeSeVoice();
                    AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
                });
            },
            App.UI.Overlay,
            "Lesson"
        );

        _app2ndDialog.In(obj2 => { App.Log("アニメ終了時のデリゲートが呼ばれました"); });
        // The body text is set after creation, from CONTINUE_OVERLAY_MES.
        _app2ndDialog.ui.GetComponent<UIDialogText>().label.text =
            PrideRia.FixedStringManager.Instance.GetString(
                FixedStringAppCategory.ID.LessonMain, FixedStringLabelID.CONTINUE_OVERLAY_MES);
    }

// closeしちゃいます↓
    private void OnClickLessonLogCloseButtonCall(GameObject obj)
    {
        // Closes the menu dialog held in _appDialog, clearing _logScrollStopFlag and destroying
        // the dialog once its out animation ends, in the same way as the menu's own third button.
        App.Log(obj.name + "を押しました");
        _appDialog.Out(obj_2 =>
        {
            _logScrollStopFlag = false;
            Destroy(_appDialog.gameObject);
        });
    }

    /// <summary>
    /// Has the GameObject callback shape used for the dialog In callbacks and only logs.
    /// </summary>
    private static void doNothing(GameObject obj)
    {
        App.Log("アニメ終了時のデリゲートが呼ばれました");
    }
}
