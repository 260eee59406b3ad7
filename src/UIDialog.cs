/*
 * Base dialog that shows and hides itself by playing the "In", "Out", "On" and "Off" states on the
 * window's animator through AnimatorHelper. In and Out block UI input with AppUICollider.On while
 * their animation runs. Their finish callback releases the block with AppUICollider.Off(1), then
 * calls the per-call finishDel and then the shared FinishIn or FinishOut action. On and Off only
 * play their animation and toggle the object, leaving IsActive and the colliders alone.
 * enableFilter hides the tutorial filter while the dialog is open and restores it once the dialog
 * has closed.
 */
using UnityEngine;
using System;

/// <summary>
/// ダイアログ:
/// ベース.
/// </summary>
public class UIDialog : MonoBehaviour {

	//--------

	/// <summary>動的生成:タグ名</summary>
	public string TagName { get { return this.GetComponent<AppTag>().Tag; } }

	//--------

	[Header("ウィンドウ")]
	/// <summary>ウィンドウ</summary>
	public UIDialogWindow window;

	[Header("タイトル")]
	/// <summary>ウィンドウタイトル</summary>
	public UIDialogTitle title;

	[Header("UI")]
	public GameObject ui;

	[Header("ボタン")]
	/// <summary>ボタン</summary>
	public UIDialogButton button;

	//--------

	/// <summary>アクティブか</summary>
	public bool IsActive { get; set; }
	/// <summary>操作可能か</summary>
	public bool IsCollider { get; set; }

	//--------

	/// <summary>インで呼ばれます</summary>
	public Action FinishIn;
	/// <summary>アウトで呼ばれます</summary>
	public Action FinishOut;

	//--------

	/// <summary>
	/// In.
	/// </summary>
	public virtual void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
		//アクティブ
		IsActive = true;
		//コライダーをつける
		AppUICollider.On();
		// IsCollider stays true from here until the "In" finish callback runs, so it marks the
		// span in which input is blocked.
		IsCollider = true;
		//アニメ終了
		GameObjectDelegate finishDelLocal = (GameObject go) => {
			//コライダーを戻す
			AppUICollider.Off(1);
			IsCollider = false;
			//実行
			if( finishDel != null ) finishDel(go);
			// The caller's finishDel always runs before the shared FinishIn action.
			if( FinishIn != null ) FinishIn();
		};
		//アニメ開始
		this.gameObject.SetActive(true);
		window.backCollider.enabled = true;
		// The tutorial filter is hidden while the dialog is up; Out's finish callback shows it
		// again.
		enableFilter(false);
		// Any animation still running on the window is stopped before "In" starts.
		AnimatorHelper.Get(window.anime).Stop();
		AnimatorHelper.Get(window.anime).Play("In", finishDelLocal, updateDel);
	}
	/// <summary>
	/// Out.
	/// </summary>
	public virtual void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
		//コライダーをつける
		AppUICollider.On();
		IsCollider = true;
		//アニメ終了
		GameObjectDelegate finishDelLocal = (GameObject go) => {
			//非アクティブ
			IsActive = false;
			//コライダーを戻す
			AppUICollider.Off(1);
			IsCollider = false;
			// Deactivation waits for this callback, so the dialog stays visible for the whole
			// "Out" animation.
			window.backCollider.enabled = false;
			this.gameObject.SetActive(false);
			enableFilter(true);
			//実行
			if( finishDel != null ) finishDel(go);
			// FinishOut runs last, after the object is already inactive and the filter restored.
			if( FinishOut != null ) FinishOut();
		};
		//アニメ開始
		AnimatorHelper.Get(window.anime).Stop();
		AnimatorHelper.Get(window.anime).Play("Out", finishDelLocal, updateDel);
	}

	/// <summary>しばらく出して消えます</summary>
	public virtual void On(GameObjectDelegate finishDel = null) {
		this.gameObject.SetActive(true);
		// finishDel is passed straight to the animation; IsActive and the collider block are not
		// touched.
		AnimatorHelper.Get(window.anime).Play("On", finishDel, null);
	}

	/// <summary>しばらく出して消えます終わり</summary>
	public virtual void Off(GameObjectDelegate finishDel = null) {
		GameObjectDelegate finishDelLocal = (GameObject go) => {
			if( finishDel != null ) finishDel(go);
			// The caller's callback runs first, and the object is hidden only after it returns.
			this.gameObject.SetActive(false);
		};
		AnimatorHelper.Get(window.anime).Play("Off", finishDelLocal, null);
	}

	//--------

	/// <summary>フィルターを切り替える</summary>
	void enableFilter(bool enable) {
		// Nothing happens unless a TutorialMainManager exists, reports IsFilter and the window has
		// a filter object.
		if( MonoSingleton<TutorialMainManager>.Instance != null ) {
			if( MonoSingleton<TutorialMainManager>.Instance.IsFilter ) {
				if( window.filter != null ) window.filter.SetActive(enable);
			}
		}
	}

	/// <summary>UIボタン</summary>
	public enum Button
	{
		L_Mi,
		L_Mi_Mi,
		L_Mi_Po,
		L_Mi_Ne,
		L_Ne_Po,
		L_Po,
		S_Mi,
		S_Mi_Mi,
		S_Mi_Mi_Mi,
		S_Mi_Mi_Po,
		S_Mi_Ne,
		S_Mi_Ne_Po,
		S_Mi_Po,
		S_Mi_Po_Po,
		S_Ne_Po,
		S_Po,
	}

	/// <summary>ボタンのラベル</summary>
	public enum ButtonLabel
	{
		Ok,
		Cancel,
		Yes,
		No,
		Close,
		Use,
	}

	/// <summary>ウィンドウ</summary>
	public enum Window
	{
		Large,
		Middle,
		Small,
		Wide,
		Error,
	}

	/// <summary>アイコン</summary>
	public enum Icon
	{
		Caution,
		Edit,
		Info,
		Reward,
		None,
	}

}
