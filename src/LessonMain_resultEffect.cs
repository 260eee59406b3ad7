/*
 * Runs the lesson result sequence as one long coroutine. It plays the title and character belt
 * intros, then starts one intimacy gauge coroutine per unit slot and an experience gauge
 * coroutine, and waits on shared completion flags. After that it shows level-up stat changes on
 * the belts and an optional dialog, then waits for a screen tap. Finally it downloads reward icons
 * behind the loading overlay and hands off to the clear animation. All waits poll fields or local
 * flags once per frame, so each step starts only after the flag it depends on is set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using PrideRia;

public partial class  LessonMain : MonoBehaviour
{
  /// <summary>
  /// Order matters: StartView must finish before the result animations, and each later stage polls
  /// the flag the previous stage raises before moving on.
  /// </summary>
  private IEnumerator lessonResultEffect()
  {
    yield return StartCoroutine(StartView());

    App.Log("リザルト演出開始");

    // Shared by the intro callbacks and reused later for the belt change and dialog waits; each
    // stage sets it back to true before arming its own callbacks.
    bool wait = true;

    /* ---------------------------------------------------
     * リザルトタイトル演出
    --------------------------------------------------- */
    AnimatorHelper.Get(LessonResult.instance.ctrlTitleAnimation).Play("In", delegate(GameObject go) {
			AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson06", null);
      // The belt intro is chained inside the title callback, so wait only clears after both
      // animations have finished, one after the other.
      AnimatorHelper.Get(LessonResult.instance.ctrlChrBeltSetAnimation).Play("In", delegate(GameObject go2) {
        wait = false;
      });
    });
    
    while(wait)
    {
      App.Log("アニメーション待ち");
      yield return 0;
    }

		// Cleared here so a tap made during the intros is not carried into the later tap wait.
		_tapFlag = false;

		// Element 0 of the list is skipped by both loops below, so slots run from 1 to unitCount -
		// 1.
		int unitCount = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList.Count;

		// Each slot in turn computes its intimacy gain, starts its own gauge coroutine and adds
		// one completion flag; the coroutines run in parallel and are not awaited here.
		for( int count = 1 ; count < unitCount ; count++ )
		{
			int addCrossnessValue = 0;

			// One flag per slot, appended in slot order, so slot count maps to flag index count -
			// 1; the wait further down reads indexes 0 to 4, so five slots must have been
			// processed.
			_crossnesGaugeUpEndFlag.Add( false );

      // The target intimacy comes from the resume response when lessonReturnFlag is set and from
      // the step response otherwise; the slot's current crosenessValue is subtracted to give the
      // gain. Example: target 52, current 40 gives 12.
      if (AppScene<AppSceneLesson>.Instance.lessonReturnFlag)
      {
        // Only slots 1 to 5 match a case; any other slot index leaves addCrossnessValue at 0.
        switch (count)
        {
          case 4:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonResume.body.intimacy.card_no_4 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
          case 2:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonResume.body.intimacy.card_no_2 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
          case 1:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonResume.body.intimacy.card_no_1 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
          case 3:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonResume.body.intimacy.card_no_3 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
          case 5:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonResume.body.intimacy.card_no_5 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
        }
      }
      else
      {
        switch (count)
        {
          case 4:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonStep.body.intimacy.card_no_4 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
          case 2:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonStep.body.intimacy.card_no_2 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
          case 1:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonStep.body.intimacy.card_no_1 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
          case 3:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonStep.body.intimacy.card_no_3 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
          case 5:
            addCrossnessValue = AppScene<AppSceneLesson>.Instance.LessonStep.body.intimacy.card_no_5 - AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].crosenessValue;
            break;
        }
      }
      

      // Base bonus of 3, plus 3 for every other slot holding the same cardID. Example: if slots 1
      // and 3 share a card, each gets 6, so with a gain of 12 slot 1 passes 18 to endChr.
      int addextra = 3;

      for (int i = 1; i < unitCount; i++)
      {
        // Skips comparing a slot with itself, so a card with no duplicate gets only the base 3.
        if (count != i)
        {
          if (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[count].cardID == AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[i].cardID)
          { 
            addextra += 3;
          }
        }
      }

      // The first argument is the zero-based flag index and the second is the list slot, matching
      // the flag appended above.
      StartCoroutine(endChr( count - 1, count, addCrossnessValue + addextra));
		}

		// Started without waiting, like the per-slot coroutines, so both gauge kinds animate at
		// the same time.
		StartCoroutine(ExpValueUp(unitCount));

    // Waits until the experience gauge flag and all five intimacy flags are true.
    while( !_expGaugeUpEndFlag || !_crossnesGaugeUpEndFlag[0] || !_crossnesGaugeUpEndFlag[1] || !_crossnesGaugeUpEndFlag[2] || !_crossnesGaugeUpEndFlag[3] || !_crossnesGaugeUpEndFlag[4] )
    {
      App.Log("親密度ゲージ伸びてる");
      yield return null;
    }
    
    //キャラベルト変化演出
    wait = true;

    // Each level-up flag index k belongs to list slot k + 1 and card_no_(k+1), but the belts use
    // the order 4, 2, 1, 3, 5: belt01 shows slot 4, belt02 slot 2, belt03 slot 1, belt04 slot 3
    // and belt05 slot 5.
    if (_unitLevelUpFlag[3])
    {
      // Every Change callback clears the same wait flag, so the wait below ends when the first of
      // the started belt animations finishes.
      AnimatorHelper.Get(LessonResult.instance.ctrlCheBelt01CtrlInfoAnimation).Play("Change", delegate(GameObject go)
      {
				AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson11", null);
        wait = false;
      });

      // Before stats use the level stored on the sprite entry, and after stats use the card_level
      // on the user card; both use the card's specialtraining, so only the level differs between
      // the two.
      SysMaster.CardParamator statusBaseCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].cardID, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_4.Value).specialtraining);
      SysMaster.CardParamator statusAfterCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[4].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_4.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_4.Value).specialtraining);

      // The label's current text is the format template, with {0} as the old value and {1} as the
      // new one; after this call the placeholders are gone, so formatting the same label again
      // would not change it.
      LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, statusBaseCard.comedy,statusAfterCard.comedy);
      LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, statusBaseCard.action, statusAfterCard.action);
      LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, statusBaseCard.serious, statusAfterCard.serious);
    }
    if (_unitLevelUpFlag[1])
    {
      AnimatorHelper.Get(LessonResult.instance.ctrlCheBelt02CtrlInfoAnimation).Play("Change", delegate(GameObject go)
      {
				AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson11", null);
        wait = false;
      });

      SysMaster.CardParamator statusBaseCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].cardID, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_2.Value).specialtraining);
      SysMaster.CardParamator statusAfterCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[2].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_2.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_2.Value).specialtraining);

      LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, statusBaseCard.comedy, statusAfterCard.comedy);
      LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, statusBaseCard.action, statusAfterCard.action);
      LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, statusBaseCard.serious, statusAfterCard.serious);
    }
    if (_unitLevelUpFlag[0])
    {
      AnimatorHelper.Get(LessonResult.instance.ctrlCheBelt03CtrlInfoAnimation).Play("Change", delegate(GameObject go)
      {
				AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson11", null);
        wait = false;
      });

      SysMaster.CardParamator statusBaseCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].cardID, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_1.Value).specialtraining);
      SysMaster.CardParamator statusAfterCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[1].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_1.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_1.Value).specialtraining);

      LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, statusBaseCard.comedy, statusAfterCard.comedy);
      LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, statusBaseCard.action, statusAfterCard.action);
      LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, statusBaseCard.serious, statusAfterCard.serious);
    }
    if (_unitLevelUpFlag[2])
    {
      AnimatorHelper.Get(LessonResult.instance.ctrlCheBelt04CtrlInfoAnimation).Play("Change", delegate(GameObject go)
      {
				AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson11", null);
        wait = false;
      });

      SysMaster.CardParamator statusBaseCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].cardID, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_3.Value).specialtraining);
      SysMaster.CardParamator statusAfterCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[3].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_3.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_3.Value).specialtraining);

      LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, statusBaseCard.comedy, statusAfterCard.comedy);
      LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, statusBaseCard.action, statusAfterCard.action);
      LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, statusBaseCard.serious, statusAfterCard.serious);
    }
    if (_unitLevelUpFlag[4])
    {
      AnimatorHelper.Get(LessonResult.instance.ctrlCheBelt05CtrlInfoAnimation).Play("Change", delegate(GameObject go)
      {
				AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson11", null);
        wait = false;
      });

      SysMaster.CardParamator statusBaseCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].cardID, AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_5.Value).specialtraining);
      SysMaster.CardParamator statusAfterCard = SysMaster.GetCardParamator(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[5].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_5.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLesson>.Instance.lessonUnitNumber].card_no_5.Value).specialtraining);

      LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, statusBaseCard.comedy, statusAfterCard.comedy);
      LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, statusBaseCard.action, statusAfterCard.action);
      LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, statusBaseCard.serious, statusAfterCard.serious);
    }

    // With no level-up at all, no Change callback would ever clear wait, so it is cleared here to
    // let the loop below finish at once.
    if (!(_unitLevelUpFlag[0] || _unitLevelUpFlag[1] || _unitLevelUpFlag[2] || _unitLevelUpFlag[3] || _unitLevelUpFlag[4]))
    {
      wait = false;
    }
    
    while (wait)
    {
      App.Log("アニメーション待ちaa");
      yield return 0;
    }
    
    //親友と相棒演出
    if (_crossnesGaugeUpFlag)
    {
			AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson07", null);
      wait = true;
      // The dialog's button callback plays the Out animation and, once that completes, clears wait
      // and destroys the dialog object, so the loop below ends only after the dialog is fully
      // closed.
      _appDialog = UIDialogManager.Create(
      UIDialog.Window.Small,
      UIDialog.Icon.Reward,
      FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1738),
      "Prefab/UI/Dialog/DialogContS_Text",
      UIDialog.Button.S_Po,
      FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
      delegate(GameObject obj)
      {
        App.Log(obj.name + "を押しました");

        _appDialog.Out(delegate(GameObject obj_2)
        {
          wait = false;
          Destroy(_appDialog.gameObject);
        }
        , null);
        
      }, App.UI.Front, "Lesson"
      );
      
      _appDialog.In(delegate(GameObject obj)
      {
        App.Log("アニメ終了時のデリゲートが呼ばれました");

      }, null);
      
      // The body text is set after creation through the UIDialogText component on the dialog's
      // content.
      _appDialog.ui.GetComponent<UIDialogText>().label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1739);
      
      while (wait)
      {
        yield return 0;
      }
    }

    //アニメ終了
    AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.touchScreen.GetComponent<TouchScreen>().Anime.gameObject).Play("In");
		
    // Cleared again so only a tap made after the prompt appears ends the wait; _tapFlag is
    // expected to be set outside this method.
    _tapFlag = false;


    while ( !_tapFlag )
    {
      App.Log("タップ待ち");
      AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.touchScreen.GetComponent<TouchScreen>().Anime.gameObject).Play("Out");
      yield return 0;
    }

		// The loading overlay stays on for the whole icon download and is turned off only after
		// every item has been fetched.
		AppLoading.On();

		yield return StartCoroutine( resultResorceDownload() );

		AppLoading.Off();

    // Started without being awaited; this coroutine yields one more frame and then ends while the
    // clear animation keeps running.
    StartCoroutine(lessonClearAnimation(null, null, null)); //リザルト表示演出

		yield return 0;
  }

  /// <summary>
  /// Downloads one icon for each item_event_info entry of the lesson clear response, one at a time,
  /// so the next request starts only after the previous one is done.
  /// </summary>
  private IEnumerator resultResorceDownload()
  {
		// A missing lesson_clear or item_event_info is only logged; the coroutine then ends
		// without downloading anything, and the result flow goes on.
		if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear != null)
		{
			if (AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info != null)
			{
				int itemMax = AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info.Length;
				
				for (int itemCount = 0; itemCount < itemMax; itemCount++)
				{
					// Each entry supplies the item type and optional option id that
					// SysPath.GetIcon turns into the icon path.
					yield return StartCoroutine( ResourcesDownLoad(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info[itemCount].type, AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info[itemCount].option_id) );
				}
			}
			else
			{
				App.Log ("lesson_clear item_event_info NULL");
			}
		}
		else
		{
			App.Log ("lesson_clear NULL");
		}

		yield return null;
  }
  
  /// <summary>
  /// Public so other code can wait on a single icon download; the path comes from SysPath.GetIcon
  /// and the request is tagged "Lesson".
  /// </summary>
  public IEnumerator ResourcesDownLoad( int itemType_ , int? optionId_ )
  {
    AppResourceManager.Request request = AppResourceManager.Download(SysPath.GetIcon(itemType_, optionId_), "Lesson");
    
    // Polls the request once per frame until IsDone reports true.
    while (!request.IsDone)
    {
      yield return null;
    }

    // The request is yielded after it is already done; Unity treats an object it does not
    // recognise as a one-frame wait, so this adds one more frame before the coroutine ends.
    yield return request;
  }
}
