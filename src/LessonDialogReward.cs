/*
 * Opens a large caution dialog whose scroll view holds a sweep-result panel showing the given
 * text. Closing it plays the out animation, destroys the dialog and then calls closeDel.
 */
using UnityEngine;

using PrideRia;
using Comm;

public class LessonDialogReward : UIDialog
{
	public static void Create(string text, GameObjectDelegate closeDel)
	{
		// Declared before the call so the close delegate can capture it; the delegate reads it
		// only when the button fires, after the assignment.
		UIDialog _dialog = null;
		_dialog = UIDialogManager.Create(global::UIDialog.Window.Large, 
		                                 global::UIDialog.Icon.Caution, 
		                                 FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.LessonUnitSel, 100006), 
		                                 "Prefab/UI/Dialog/DialogContL_Scroll_V", 
		                                 global::UIDialog.Button.S_Mi, 
		                                 FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn, 921), 
		                                 //Close.png選択時
		                                 delegate(GameObject obj) 
		                                 {
			_dialog.Out(delegate(GameObject obj_2) 
			{
				GameObject.Destroy(_dialog.gameObject);
				// Passes the object given to the close handler, not the one from Out's callback.
				closeDel(obj);
			}, null);
		}, 
		                                 App.UI.Overlay, "LessonUnitSel");
		
		_dialog.ui.GetComponent<UIDialogScrollView>().scrollViewCamera.DontShowOutsideObj = false;
		_dialog.ui.GetComponent<UIDialogScrollView>().scrollViewCamera.IsReverse = true;
		
		// The panel is created under the scroll view's linkItem, and Init fills its reward slots
		// before the label text is set.
		GameObject objReward = AppUIManager.CreateInstance("Prefab/UI/LessonUnitSel/DialogContL_Sweep_Result", _dialog.ui.GetComponent<UIDialogScrollView>().linkItem, "LessonUnitSel");
		LessonSweepReward cReward = objReward.GetComponent<LessonSweepReward>();
		cReward.Init();
		
		objReward.GetComponent<UIScrollViewItem>().widget.GetComponent<UILabel>().text = text;
		
		_dialog.In(null, null);
	}
}
