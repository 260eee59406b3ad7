using System;
using System.Collections;
using static App;

/// <summary>
/// フレンドのダイアログ
/// </summary>
public class FriendDialog : LoadingRequestDialog
{
	/// <summary>
	/// 通常
	/// </summary>
	/// <param name="window"></param>
	/// <param name="icon"></param>
	/// <param name="button"></param>
	/// <param name="title"></param>
	/// <param name="path"></param>
	/// <param name="ui"></param>
	/// <returns></returns>
	public static LoadingRequestDialog.Request CreateDialog(UIDialog.Window window, UIDialog.Icon icon, UIDialog.Button button, string title, string path, App.UI ui = App.UI.Front)
	{
		// Forwards to the base dialog with the "Friend" resource group fixed.
		return LoadingRequestDialog.CreateDialog(window, icon, button, title, path, ui, "Friend");
	}

	/// <summary>
	/// シンプルダイアログ
	/// </summary>
	/// <param name="window"></param>
	/// <param name="icon"></param>
	/// <param name="button"></param>
	/// <param name="title"></param>
	/// <param name="ui"></param>
	/// <returns></returns>
	public static LoadingRequestDialog.Request CreateDialogSimple(UIDialog.Window window, UIDialog.Icon icon, UIDialog.Button button, string title, App.UI ui = App.UI.Front)
	{
		return LoadingRequestDialog.CreateDialogSimple(window, icon, button, title, ui, "Friend");
	}

	/// <summary>
	/// シンプルダイアログ：alert
	/// </summary>
	public class DialogError : LoadingRequestDialog
	{
		/// <summary>
		/// 演出で生成
		/// </summary>
		/// <param name="del"></param>
		/// <returns></returns>
		public static void CreateIn(Action<DialogError> del)
		{
			AppSceneFriend.LoadingRequest(create(del));
		}
		private static IEnumerator create(Action<DialogError> del)
		{
			// The title is left empty here; the caller fills it through Setup inside del. This
			// dialog goes on the Overlay layer.
			var request = FriendDialog.CreateDialogSimple(UIDialog.Window.Small, UIDialog.Icon.Caution, UIDialog.Button.S_Mi, string.Empty, App.UI.Overlay);
			// request.Dialog is read only after one yield, giving the request a frame to build the
			// dialog.
			yield return null;
			var dialog = request.Dialog;
			// The component is added at runtime, so each dialog gets its own DialogError instance.
			var ui = dialog.ui.AddComponent<DialogError>();
			var text = dialog.ui.GetComponent<UIDialogText>();
			ui.SetDialogClose(dialog, null);
			// del runs after SetDialogClose and before In, so texts set by Setup are in place
			// before the dialog appears.
			del(ui);
			dialog.In();
		}
		/// <summary>
		/// セットアップ
		/// </summary>
		/// <param name="title"></param>
		/// <param name="msg"></param>
		/// <param name="finishDel"></param>
		/// <returns></returns>
		public void Setup(string title, string msg, Action finishDel = null)
		{
			// テキスト
			UIDialogText uiText = Dialog.ui.GetComponent<UIDialogText>();
			// Dialog must already be assigned, so Setup belongs inside the del callback, not
			// before it.
			uiText.label.text = msg;
			// タイトル
			Dialog.title.label.text = title;
			// 完了イベント
			FinishDel = finishDel;
		}
	}
	/// <summary>
	/// シンプルダイアログ：text（ボタンなし）
	/// </summary>
	public class DialogCommon : LoadingRequestDialog
	{
		/// <summary>
		/// 演出で生成
		/// </summary>
		/// <param name="del"></param>
		/// <returns></returns>
		public static void CreateIn(Action<DialogCommon> del)
		{
			AppSceneFriend.LoadingRequest(create(del));
		}
		private static IEnumerator create(Action<DialogCommon> del)
		{
			// Same order as DialogError, but with no icon and on the Fore layer.
			var request = FriendDialog.CreateDialogSimple(UIDialog.Window.Small, UIDialog.Icon.None, UIDialog.Button.S_Mi, string.Empty, App.UI.Fore);
			yield return null;
			var dialog = request.Dialog;
			var ui = dialog.ui.AddComponent<DialogCommon>();
			ui.SetDialogClose(dialog, null);
			del(ui);
			dialog.In();
		}
		/// <summary>
		/// セットアップ
		/// </summary>
		/// <param name="title"></param>
		/// <param name="msg"></param>
		/// <param name="finishDel"></param>
		/// <returns></returns>
		public void Setup(string title, string msg, Action finishDel = null)
		{
			// テキスト
			UIDialogText uiText = Dialog.ui.GetComponent<UIDialogText>();
			uiText.label.text = msg;
			// タイトル
			Dialog.title.label.text = title;
			// 完了イベント
			FinishDel = finishDel;
		}
	}
}
