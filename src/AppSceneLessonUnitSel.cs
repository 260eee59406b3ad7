/*
 * Holds the lesson-unit-selection scene's shared state, which the scene's setup code reads and
 * writes. It keeps the chosen deck index, two sound-effect cue sheets and the per-character list
 * built by SetArgData. DialogCantSweep wraps a small caution dialog with one close button. The
 * first In call builds the dialog once: hidden, then InitPrev, then Init. Every In call then runs
 * Set, plays the in animation and calls the InDel callback when it finishes. Pressing close plays
 * Out, then calls the FinishDel callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PrideRia;

/// <summary>
/// 稽古
/// </summary>
public partial class AppSceneLessonUnitSel : AppScene<AppSceneLessonUnitSel>, IAppScene
{
    /// <summary>
    /// Zero-based index into SysUser.Instance.u_deck_lesson. FromNext derives it from the continue
    /// data, and SetArgData and DownloadSweepCardResource read the deck at this index.
    /// </summary>
    public int lessonUnitNumber;

    // SE使用キューシート
    public AppCueSheet	lessonSeCueSheet;
	/// <summary>
	/// The result sound-effect cue sheet, registered in both DownloadResource and Init, the later
	/// assignment replacing the earlier one.
	/// </summary>
	public AppCueSheet	lessonResultCueSheet;


	/// <summary>
	/// Filled by SetArgData in slot order: the program card first, then deck slots one to five,
	/// each only where the lesson asset has a matching character row.
	/// </summary>
	public List<unitChrSpriteDecal> unitChrSpriteDecalList;

    //内部保持引数
    private LessonMainDataScriptableObject _argDataSet;

	/// <summary>
	/// One character's display data for the lesson. texture is the card's Card20 image path, the
	/// same path DownloadSweepCardResource fetches.
	/// </summary>
	public class unitChrSpriteDecal
	{
		public int			 cardID;
		public string		 chrByName;
		public string		 chrName;
		public int			 chrLevel;
		public uint			 chrExp;
		public int			 crosenessValue;
		public string[]		 slideInWord;
		public string		 LessonStartWord;
		public string		 LessonEndWord;
		public string		 texture;
	}


	/// <summary>
	/// Each instance builds its dialog once and reuses it on later In calls.
	/// </summary>
	public class DialogCantSweep
	{
		/// <summary>
		/// Null until the first In; every later In reuses this same dialog.
		/// </summary>
		protected UIDialog	m_dialog;
		private Action		m_inDel;
		private Action		m_finishDel;



		/// <summary>
		/// 定型ダイアログ作成
		/// </summary>
		/// <param name="finish_">info.tag</param>
		/// <returns></returns>
		public UIDialog Create(
			GameObjectDelegate				finish_)
		{
			// The dialog is tagged with the scene's TagName, so releasing that tag in
			// UnloadResource also frees it.
			return UIDialogManager.Create(
				UIDialog.Window.Small,
				UIDialog.Icon.Caution, 
				"無法進行快速排練",
				"Prefab/UI/Dialog/DialogContS_Text",
				UIDialog.Button.L_Mi, 
				SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
				finish_,
				App.UI.Front,
				TagName);
		}

		protected void Init(UIDialog dialog)
		{
			var text = dialog.ui.GetComponent<UIDialogText>();

			// The message is fixed text, written once per dialog because Init runs only at
			// creation.
			text.label.text = "[323232FF]當前排練對象\n熟練度100%且任務全部完成後即可開放";
		}

		protected void Set(UIDialog dialog)
		{
			// 動的に変わる値。ダイアログin前ならin後にないとデッドロック(タブ押せない問題あり)するのでin前。
		}

		/// <summary>
		/// UIDialog生成直後、Init呼び出し前の事前処理。コールバックなど。
		/// </summary>
		virtual protected void InitPrev()
		{
		}


		/// <summary>
		/// 登録。登録しない場合はダイアログ閉じてスルー。フェード中の連続操作防止は外で行う。
		/// </summary>
		virtual public DialogCantSweep FinishDel(
			Action del_		= null)
		{
			// A null delegate is allowed; the close handler checks for null before calling.
			m_finishDel = del_;
			return this;
		}

		virtual public DialogCantSweep InDel(
			Action del_		= null)
		{
			m_inDel = del_;
			return this;
		}


		public void In() 
		{
			if(m_dialog == null)
			{
				// The button callback closes the dialog and calls m_finishDel only after the Out
				// animation completes, not when the button is pressed.
				m_dialog = Create(
					(GameObject obj) =>
					{
						m_dialog.Out(
							(GameObject obj_) =>
							{
								if(ReferenceEquals(m_finishDel, null) == false)
								{
									m_finishDel();
								}
							},
							null
						);
					}
				);

				// 開く前に余計なもの見せない
				m_dialog.gameObject.SetActive(false);

				// 初期化呼ぶなら先！ 親がactiveじゃないと検索できない！
				InitPrev();

				// 作ったら1回しか呼ばれない
				Init(m_dialog);
			}

			// Runs on every In call, including reopening an existing dialog, and always before the
			// in animation starts.
			Set(m_dialog);

			m_dialog.In(
				(GameObject obj) =>
				{
					if(ReferenceEquals(m_inDel, null) == false)
					{
						m_inDel();
					}
				},
				null
			);
		}
	}
}
