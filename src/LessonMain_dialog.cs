/*
 * Builds the lesson screen's pop-up dialogs and its start banner sequence. logDisplay and
 * mission_info store their dialog in _app2ndDialog, and pressing its button plays Out and then
 * destroys it. missionInformation keeps its dialog in a local and destroys it at once.
 * lessonStartAnimation plays the start banner with fixed waits and then starts lessonMainStart.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
    
/// <summary>
/// LessonMain - Lesson
/// </summary>
public partial class LessonMain : MonoBehaviour
{
	#region 2ndDialog
	#region lessonClear

	/// <summary>
	/// <para>lessonClear メソッド</para>
	/// <para>lessonクリアの時の処理</para>
	/// </summary>
	/// <param name="go">Go.</param>
	private void lessonClear(GameObject go)
	{
	}
	#endregion
	#region logDisplay

	/// <summary>
	/// <para>logDisplay メソッド</para>
	/// <para>logの履歴の表示</para>
	/// </summary>
	private void logDisplay(GameObject go) {

        // The close button's callback plays the dialog's Out animation and destroys it once that
        // animation ends.
        _app2ndDialog = UIDialogManager.Create(UIDialog.Window.Large, UIDialog.Icon.Caution, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1737), "Prefab/UI/Dialog/DialogContL_Scroll_V", UIDialog.Button.S_Mi, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), (obj) =>
            {
                App.Log(obj.name + "を押しました");
                _app2ndDialog.Out((obj2) =>
                    {
					Destroy(_app2ndDialog.gameObject);
                    });
            }, App.UI.Overlay, "Lesson");

		_app2ndDialog.ui.GetComponent<UIDialogScrollView>().scrollViewCamera.DontShowOutsideObj = false;
		_app2ndDialog.ui.GetComponent<UIDialogScrollView>().scrollViewCamera.IsReverse = true;

        // A single list item holds the whole history as one label, one line per message. Earlier
        // lists are added in full. In the last list, appending stops at index _displayLogCount, so
        // a value of 2 shows only entries 0 and 1 of that list.
        GameObject item = AppUIManager.CreateInstance("Prefab/UI/LessonMain/DialogContL_Log_Item", _app2ndDialog.ui.GetComponent<UIDialogScrollView>().linkItem, "Lesson");
        for(int i = 0, num = _multiLogList.Count; i < num; i++){
            for(int j = 0, jvum = _multiLogList[i].Count; j < jvum; j++){
                if(i == num - 1 && j == _displayLogCount){
                    break;
                }
                UILabel test = item.GetComponent<UIScrollViewItem>().widget.GetComponent<UILabel>();
                test.text += _multiLogList[i][j] + "\n";
            }
        }
			
		_app2ndDialog.In ((obj) =>
				{
					App.Log("アニメ終了時のデリゲートが呼ばれました");
				});

    }
	#endregion
	#region FreePlay
	#region 難易度変更



	#endregion
	#region 練習内容変更
	#endregion
	#region スタートボタン
	#endregion
	#endregion
	#region EndPlay
	#endregion
	#endregion
	#region missionInfo

	/// <summary>
	/// <para>mission_info メソッド</para>
	/// <para>ミッション情報</para>
	/// </summary>
	private void mission_info(GameObject go)
	{
		_app2ndDialog = UIDialogManager.Create(UIDialog.Window.Large,UIDialog.Icon.Caution, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel,1722), "Prefab/UI/LessonUnitSel/DialogContL_MissionInfo", UIDialog.Button.S_Mi, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), (obj) =>
			{
				App.Log(obj.name + "を押しました");
				_app2ndDialog.Out((obj2) =>
					{
					Destroy(_app2ndDialog.gameObject);
					});
			}, App.UI.Overlay, "Lesson");

		// The dialog is deactivated right after creation and In is called after that. The mission
		// content is filled last with the current program and lesson ids.
		_app2ndDialog.gameObject.SetActive(false);

		_app2ndDialog.In((obj) =>
				{
					App.Log("アニメ終了時のデリゲートが呼ばれました");
				});

        _app2ndDialog.ui.gameObject.GetComponent<LessonDialogMissionInfo>().Init(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);
	}

    #endregion
	#region lessonOut

	/// <summary>
	/// <para>lessonOut メソッド</para>
	/// <para>lesson終了開始</para>
	/// <para>マップ、情報、メモアウト</para>
	/// </summary>
	public void lessonOut(){

	}
	#endregion
	#region Array

	/// <summary>
	/// <para>lesson ログ用クラスの配列の型</para>
	/// </summary>
	public class lessonClearItem{
		/// <summary>
		/// The type.
		/// </summary>
		public int type;
		/// <summary>
		/// The number.
		/// </summary>
		public int num;
		/// <summary>
		/// The option identifier.
		/// </summary>
		public int? optionId;
	}
	#endregion

	#region lessonStart

	/// <summary>
	/// <para>lessonStart メソッド</para>
	/// <para>lesson開始イン</para>
	/// </summary>
	IEnumerator lessonStartAnimation(){
        // The start banner appears after 2 seconds, holds for 1 second and plays Out. After 1 more
        // second lessonMainStart begins, 4 seconds after this coroutine starts.
        yield return new WaitForSeconds(2.0f);

        AnimatorHelper.Get(ctrlStartAnimation).Play("In");
        AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson09");
        yield return new WaitForSeconds(1.0f);
        AnimatorHelper.Get(ctrlStartAnimation).Play("Out");
        yield return new WaitForSeconds(1.0f);
		StartCoroutine(lessonMainStart());
    }

    /// <summary>
    /// ミッション情報.
    /// </summary>
	private void missionInformation()
	{
		// This dialog is a local with no out animation, so the close button destroys it at once.
		UIDialog dialog = null;
		// The title is empty.
		dialog = UIDialogManager.Create(UIDialog.Window.Large, UIDialog.Icon.Caution, "", "Prefab/UI/LessonUnitSel/DialogContL_MissionInfo", UIDialog.Button.S_Mi, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), (o) =>
			{
				Destroy(dialog.gameObject);
			}, 
			App.UI.Overlay, 
			"Lesson");

        // Unlike mission_info, this dialog is filled right after creation and neither deactivated
        // nor played In here.
        dialog.ui.gameObject.GetComponent<LessonDialogMissionInfo>().Init(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);
	}
	#endregion
}
