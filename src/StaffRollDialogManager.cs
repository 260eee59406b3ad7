/*
 * Builds a hidden two-button caution dialog once and shows it on demand. SkipIn does nothing until
 * CreateSkipDialog has run. Cancel closes the dialog and then calls cancel_; OK calls
 * AppUICollider.On, closes the dialog and then calls ok_.
 */
using UnityEngine;

public class StaffRollDialogManager
{
	private UIDialog m_skipDialog;
	//-- コンストラクタ
	public StaffRollDialogManager()
	{
	}

	// -----------ゲーム内共通-----------

	/// <summary>
	/// スキップダイヤログ表示
	/// </summary>
	public void SkipIn(System.Action finish_)
	{
		if (this.m_skipDialog == null)
		{
			return;
		}

		this.m_skipDialog.In(obj => { finish_(); });
	}

	public void CreateSkipDialog(string title_,string body_, string okBtn_,string cancelBtn_,System.Action ok_ , System.Action cancel_)
	{
		this.m_skipDialog = UIDialogManager.CreateSimple_Ne_Po(
			//アイコン
			UIDialog.Icon.Caution, 
			//タイトル
			title_,
			//本文
			body_,
			//ボタン① 左ボタン
			cancelBtn_,
			//イベント
			(obj) =>
			{
				this.m_skipDialog.Out(obj_2 => {cancel_();});
			},
			//ボタン② 右ボタン
			okBtn_,
			//イベント
			obj =>
			{
				AppUICollider.On();
				this.m_skipDialog.Out(obj_2 => {ok_();});
			},
			App.UI.Front,
			"Performance");

		// The dialog starts hidden until SkipIn plays its In.
		this.m_skipDialog.gameObject.SetActive(false);
	}
}
