/*
 * Provides the story screen's panel textures and its filter dialogs, in which the player picks one
 * option from three or six buttons and confirms. The public InDialogSort methods choose a label
 * table and titles, then call inDialogFilterBtn3 or inDialogFilterBtn6. Each of these builds its
 * dialog on the first call, attaches the click and confirm handlers once, and on every call
 * relabels the buttons, enables them, lights the button for the starting value and shows the
 * dialog. The handlers write the chosen value into a private field, and the confirm button passes
 * that field to the callback stored by the most recent call. The _make methods hold a second
 * selection scheme that works through the public filter fields and an undo delegate.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using PrideRia;

public class StoryUtil : MonoBehaviour {

	/// <summary>
	/// Shared by _makeDialogFilterBtn3, which replaces it on every call, and inDialogFilterBtn3,
	/// which builds it only while it is null and reuses it after that.
	/// </summary>
	private UIDialog m_uiDialog;
	/// <summary>
	/// Built by whichever six-button method runs first while it is null, and reused by every later
	/// six-button call.
	/// </summary>
	private UIDialog m_uiDialogBtn6;
	/// <summary>
	/// Taken from the dialog's ui on the build call only, so later calls can relabel and
	/// re-highlight the buttons without looking the component up again.
	/// </summary>
	private UIDialogSortBtn6Item m_dialogSortBtn6Item;
	private UIDialogSortBtn3Item m_dialogSortBtn3Item;
	/// <summary>
	/// Holds the step that turns off the sprite of the currently lit button, so the next click can
	/// clear it before lighting its own.
	/// </summary>
	public Action btn6ItemAction;
	public Action btn3ItemAction;

	//フィルター選択
	public int filterBtn6Value = 1;
	//フィルター選択
	public int filterBtn3Value = 1;

	//ソートボタン６個用Action
	private Action<int> m_filterBtn6Action = delegate (int value) {};
	//ソートボタン３個用Action
	private Action<int> m_filterBtn3Action = delegate (int value) {};
	/// <summary>
	/// Holds the value that the three-button confirm handler passes on; it is written by the click
	/// handlers and by the starting-value switch.
	/// </summary>
	private int m_filterBtn3nValue = 1;
	private int m_filterBtn6Value = 1;

	/// <summary>
	/// Keys 1 to 5 map to buttons 1 to 5, and any button whose key is missing is disabled. Here
	/// that is button 6. These initializers run when the component is created, so the string
	/// manager must already answer then, and the labels are not fetched again afterwards.
	/// </summary>
	public Dictionary<int, string> stringListBack = new Dictionary<int, string> () {
		{ 1, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 173) /*"すべて"*/ },
		{ 2, SysString.GetRarityName(1) },
		{ 3, SysString.GetRarityName(2) },
		{ 4, SysString.GetRarityName(3) },
		{ 5, SysString.GetRarityName(4) },
	};

	/// <summary>
	/// Only keys 1 to 3 are present, so a six-button dialog shows this table with buttons 4 to 6
	/// disabled.
	/// </summary>
	public Dictionary<int, string> stringListCross = new Dictionary<int, string> () {
		{ 1, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 173) /*"すべて"*/ },
		{ 2, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1285) /*"オープン中"*/ },
		{ 3, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1286) /*"期間終了"*/ },
	};

	/// <summary>
	/// Four entries, so buttons 5 and 6 are disabled. Unlike the other tables, key 1 here is not
	/// the shared Cmn 173 string.
	/// </summary>
	public Dictionary<int, string> stringListEvent = new Dictionary<int, string> () {
		{ 1, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1289) /*"開催中"*/ },
		{ 2, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1290) /*"限定"*/  },
		{ 3, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1291) /*"特別"*/  },
		{ 4, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1292) /*"終了"*/},
	};

	public Dictionary<int, string> stringListMini = new Dictionary<int, string> () {
		{ 1, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 173) /*"すべて"*/ },
		{ 2, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1285) /*"オープン中"*/ },
		{ 3, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1286) /*"期間終了"*/ },
	};

	/// <summary>
	/// Used with the three-button dialog, where each of the three keys fills one button.
	/// </summary>
	public Dictionary<int, string> stringListMain = new Dictionary<int, string> () {
		{ 1, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1640) /*"読了"*/ },
		{ 2, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1641) /*"一部未読"*/  },
		{ 3, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1642) /*"未読"*/  },
	};

	//--------------------------------------------------------------------------

	public Texture storyPanelTexture(int id_) {
		// The id is zero-padded to at least three digits. For example, 7 gives
		// "Img/StoryPanel01/StoryPanel01_007.png" and 1234 gives "StoryPanel01_1234.png". The load
		// goes through the "Story" resource group.
		string path = "Img/StoryPanel01/" + string.Format("StoryPanel01_{0:000}.png", id_);
		return AppResourceManager.Load<Texture>(path, "Story");
	}

	public Texture storyPanelEventTexture(int id_) {
		string path = "Img/StoryPanel03/" + string.Format("StoryPanel03_{0:000}.png", id_);
		return AppResourceManager.Load<Texture>(path, "Story");
	}

	public Texture storyEnsembleTexture(int id_) {
		// The "_Class_" infix keeps these file names apart from the plain StoryPanel02 names that
		// the back and mini loaders use in the same folder.
		string path = "Img/StoryPanel02/" + string.Format("StoryPanel02_Class_{0:000}.png", id_);
		return AppResourceManager.Load<Texture>(path, "Story");
	}

	public Texture storyBackTexture(int id_) {
		string path = "Img/StoryPanel02/" + string.Format("StoryPanel02_{0:000}.png", id_);
		return AppResourceManager.Load<Texture>(path, "Story");
	}

	/// <summary>
	/// Builds exactly the same path as storyBackTexture, so an id gives the same texture through
	/// either method.
	/// </summary>
	public Texture storyMiniTexture(int id_) {
		string path = "Img/StoryPanel02/" + string.Format("StoryPanel02_{0:000}.png", id_);
		return AppResourceManager.Load<Texture> (path, "Story");
	}

	//--------------------------------------------------------------

	private UIDialog _makeDialogFilterBtn3(
		int sortValue_,
		Dictionary<int, string> stringList_,
		string title_,string subTitle_,
		Action sortAction_
	){

		//リセット
		filterBtn3Value = 1;

		// Creates a new dialog on every call and overwrites m_uiDialog, unlike inDialogFilterBtn3,
		// which reuses an existing one.
		m_uiDialog = UIDialogManager.Create( 
			UIDialog.Window.Small, 
			UIDialog.Icon.None,
			title_,
			"Prefab/UI/Dialog/DialogContS_FilterBtn3",
			UIDialog.Button.S_Ne_Po,
			//"キャンセル",
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920),
			(GameObject obj)=>{
				// Cancel plays the out animation and then destroys the dialog object, so nothing
				// is reported to the caller.
				m_uiDialog.Out(
					(GameObject obj_2)=>{
						UnityEngine.Object.Destroy(m_uiDialog.gameObject);
					},
					null
				);
			},
			//"確定",
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
			(GameObject obj)=>{	
				// Confirm destroys the dialog once its out animation finishes and only then runs
				// sortAction_. The callback receives no value and has to read filterBtn3Value.
				m_uiDialog.Out(
					(GameObject obj_2)=>{
						UnityEngine.Object.Destroy(m_uiDialog.gameObject);

						sortAction_();

					},
					null
				);
			},
			App.UI.Front,
			"Story"
		);

		// The prefab passed to Create is expected to carry this component on the dialog's ui
		// object.
		var _dialogSortBtn3Item = m_uiDialog.ui.GetComponent<UIDialogSortBtn3Item>();
		_dialogSortBtn3Item.Label.text = subTitle_;

		//文字チェック
		string attr;
		// A key from 1 to 3 that is present sets the label of the matching button, and a missing
		// key leaves that label unchanged.
		if(stringList_.TryGetValue(1, out attr)){
			_dialogSortBtn3Item.SetFilterBtn1Text (stringList_[1]);
		}
		if(stringList_.TryGetValue(2, out attr)){
			_dialogSortBtn3Item.SetFilterBtn2Text (stringList_[2]);
		}
		if(stringList_.TryGetValue(3, out attr)){
			_dialogSortBtn3Item.SetFilterBtn3Text (stringList_[3]);
		}



		//フィルター有効・無効
		if(!stringList_.TryGetValue(1, out attr)){
			// Here buttons are only ever disabled, which is enough because every call builds a new
			// dialog.
			_dialogSortBtn3Item.EnableFilterBtn1 (false);
		}
		if(!stringList_.TryGetValue(2, out attr)){
			_dialogSortBtn3Item.EnableFilterBtn2 (false);
		}
		if(!stringList_.TryGetValue(3, out attr)){
			_dialogSortBtn3Item.EnableFilterBtn3 (false);
		}


		// Starts as a no-op so that a first click with no lit button has nothing to clear.
		btn3ItemAction = delegate() {};

		//初期計算
		if(sortValue_ == 1){
			// For example, a sortValue_ of 2 lights button 2 and stores a step that turns it off.
			// Clicking button 3 then turns button 2 off, lights button 3 and sets filterBtn3Value
			// to 3. A value outside 1 to 3 lights nothing and leaves the reset value of 1.
			filterBtn3Value = 1;
			_dialogSortBtn3Item.SetFilterBtn1SpriteOn (true);
			btn3ItemAction = delegate() {
				_dialogSortBtn3Item.SetFilterBtn1SpriteOn (false);
			};
		}
		if(sortValue_ == 2){
			filterBtn3Value = 2;
			_dialogSortBtn3Item.SetFilterBtn2SpriteOn (true);				
			btn3ItemAction = delegate() {
				_dialogSortBtn3Item.SetFilterBtn2SpriteOn (false);
			};		}
		if(sortValue_ == 3){
			filterBtn3Value = 3;
			_dialogSortBtn3Item.SetFilterBtn3SpriteOn (true);	
			btn3ItemAction = delegate() {
				_dialogSortBtn3Item.SetFilterBtn3SpriteOn (false);
			};			
		}

		// Runs the stored undo first, then lights this button, records its value and replaces the
		// undo with one for this button. The order matters: running the undo after the new one is
		// assigned would turn this button off straight away.
		_dialogSortBtn3Item.GetFilterBtn1EListener ().onClick += (GameObject go) => {
			btn3ItemAction();
			_dialogSortBtn3Item.SetFilterBtn1SpriteOn (true);
			filterBtn3Value = 1;
			btn3ItemAction = delegate() {
				_dialogSortBtn3Item.SetFilterBtn1SpriteOn (false);
			};
		};

		_dialogSortBtn3Item.GetFilterBtn2EListener ().onClick += (GameObject go) => {
			btn3ItemAction();
			_dialogSortBtn3Item.SetFilterBtn2SpriteOn (true);
			filterBtn3Value = 2;
			btn3ItemAction = delegate() {
				_dialogSortBtn3Item.SetFilterBtn2SpriteOn (false);
			};
		};

		_dialogSortBtn3Item.GetFilterBtn3EListener ().onClick += (GameObject go) => {
			btn3ItemAction();
			_dialogSortBtn3Item.SetFilterBtn3SpriteOn (true);
			filterBtn3Value = 3;
			btn3ItemAction = delegate() {
				_dialogSortBtn3Item.SetFilterBtn3SpriteOn (false);
			};
		};

		return m_uiDialog;
	}


	/// <summary>
	/// Follows the same undo-delegate pattern as _makeDialogFilterBtn3 over six buttons, using
	/// filterBtn6Value and btn6ItemAction.
	/// </summary>
	private UIDialog _makeDialogFilterBtn6(
        int sortValue_,
        Dictionary<int, string> stringList_,
        string title_, string subTitle_,
        Action sortAction_
	){

        //リセット
        filterBtn6Value = 1;

        // Builds the dialog only while the field is null. Neither handler destroys it, so later
        // calls reach the same dialog object.
        if(m_uiDialogBtn6 == null)
        {
		m_uiDialogBtn6 = UIDialogManager.Create( 
			UIDialog.Window.Middle, 
			UIDialog.Icon.None,
			title_,
			"Prefab/UI/Dialog/DialogContM_FilterBtn6",
			UIDialog.Button.S_Ne_Po,
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920),
			(GameObject obj)=>{
				m_uiDialogBtn6.Out(
					(GameObject obj_2)=>{
					},
					null
				);
			},
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
			(GameObject obj)=>{	
				m_uiDialogBtn6.Out(
					(GameObject obj_2)=>{
                        // Runs sortAction_ after the out animation without destroying the dialog,
                        // and the callback has to read filterBtn6Value for the choice.
                        sortAction_();
                        
					},
					null
				);
			},
			App.UI.Front,
			"Story"
            );
        }   

		// Looked up from the dialog on each call rather than cached in m_dialogSortBtn6Item.
		var _dialogSortBtn6Item = m_uiDialogBtn6.ui.GetComponent<UIDialogSortBtn6Item>();

		//文字変更
		_dialogSortBtn6Item.Label.text = subTitle_;


		string attr;
		// Keys 1 to 6 fill the labels of buttons 1 to 6, and absent keys leave their labels as
		// they were.
		if(stringList_.TryGetValue(1, out attr)){
			_dialogSortBtn6Item.SetFilterBtn1Text (stringList_[1]);
		}
		if(stringList_.TryGetValue(2, out attr)){
			_dialogSortBtn6Item.SetFilterBtn2Text (stringList_[2]);
		}
		if(stringList_.TryGetValue(3, out attr)){
			_dialogSortBtn6Item.SetFilterBtn3Text (stringList_[3]);
		}
		if(stringList_.TryGetValue(4, out attr)){
			_dialogSortBtn6Item.SetFilterBtn4Text (stringList_[4]);
		}
		if(stringList_.TryGetValue(5, out attr)){
			_dialogSortBtn6Item.SetFilterBtn5Text (stringList_[5]);
		}
		if(stringList_.TryGetValue(6, out attr)){
			_dialogSortBtn6Item.SetFilterBtn6Text (stringList_[6]);
		}



		//フィルター有効・無効
		if(!stringList_.TryGetValue(1, out attr)){
			// Missing keys disable their buttons. With stringListEvent, for example, buttons 5 and
			// 6 are disabled.
			_dialogSortBtn6Item.EnableFilterBtn1 (false);
			}
		if(!stringList_.TryGetValue(2, out attr)){
			_dialogSortBtn6Item.EnableFilterBtn2 (false);
			}
		if(!stringList_.TryGetValue(3, out attr)){
			_dialogSortBtn6Item.EnableFilterBtn3 (false);
			}
		if(!stringList_.TryGetValue(4, out attr)){
			_dialogSortBtn6Item.EnableFilterBtn4 (false);
			}
		if(!stringList_.TryGetValue(5, out attr)){
			_dialogSortBtn6Item.EnableFilterBtn5 (false);
			}
		if(!stringList_.TryGetValue(6, out attr)){
			_dialogSortBtn6Item.EnableFilterBtn6 (false);
			}


		// Clears the stored undo step before the starting button is chosen below.
		btn6ItemAction = delegate() {};

			//初期計算
			if(sortValue_ == 1){
			// Lights the button that matches sortValue_ and stores the step that turns it off. A
			// value outside 1 to 6 lights none and keeps filterBtn6Value at 1.
			filterBtn6Value = 1;
				_dialogSortBtn6Item.SetFilterBtn1SpriteOn (true);
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
			};
		}
		if(sortValue_ == 2){
			filterBtn6Value = 2;
				_dialogSortBtn6Item.SetFilterBtn2SpriteOn (true);				
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
			};		}
		if(sortValue_ == 3){
			filterBtn6Value = 3;
				_dialogSortBtn6Item.SetFilterBtn3SpriteOn (true);	
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
			};			}
		if(sortValue_ == 4){
			filterBtn6Value = 4;
				_dialogSortBtn6Item.SetFilterBtn4SpriteOn (true);
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
			};
		}
		if(sortValue_ == 5){
			filterBtn6Value = 5;
				_dialogSortBtn6Item.SetFilterBtn5SpriteOn (true);				
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
			};		}
		if(sortValue_ == 6){
			filterBtn6Value = 6;
				_dialogSortBtn6Item.SetFilterBtn6SpriteOn (true);	
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
			};		}
        



		// Each click clears the previous highlight through the stored undo, lights this button,
		// records its number and then stores its own undo step.
		_dialogSortBtn6Item.GetFilterBtn1EListener ().onClick += (GameObject go) => {
			btn6ItemAction();
			_dialogSortBtn6Item.SetFilterBtn1SpriteOn (true);
			filterBtn6Value = 1;
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
			};
		};

		_dialogSortBtn6Item.GetFilterBtn2EListener ().onClick += (GameObject go) => {
			btn6ItemAction();
			_dialogSortBtn6Item.SetFilterBtn2SpriteOn (true);
			filterBtn6Value = 2;
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
			};
		};

		_dialogSortBtn6Item.GetFilterBtn3EListener ().onClick += (GameObject go) => {
			btn6ItemAction();
			_dialogSortBtn6Item.SetFilterBtn3SpriteOn (true);
			filterBtn6Value = 3;
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
			};
		};

		_dialogSortBtn6Item.GetFilterBtn4EListener ().onClick += (GameObject go) => {
			btn6ItemAction();
			_dialogSortBtn6Item.SetFilterBtn4SpriteOn (true);
			filterBtn6Value = 4;
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
			};
		};

		_dialogSortBtn6Item.GetFilterBtn5EListener ().onClick += (GameObject go) => {
			btn6ItemAction();
			_dialogSortBtn6Item.SetFilterBtn5SpriteOn (true);
			filterBtn6Value = 5;
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
			};
		};

		_dialogSortBtn6Item.GetFilterBtn6EListener ().onClick += (GameObject go) => {
			btn6ItemAction();
			_dialogSortBtn6Item.SetFilterBtn6SpriteOn (true);
			filterBtn6Value = 6;
			btn6ItemAction = delegate() {
				_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
			};
		};
	
		return m_uiDialogBtn6;
	}


	/// <summary>
	/// The starting selection is sortValue_, and the confirmed value from 1 to 3 reaches
	/// sortAction_ only when the player presses confirm. Cancel does not call it.
	/// </summary>
	public void InDialogSortMain(
		int sortValue_,
		Action<int> sortAction_ 
	)
	{
		string title = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1275);
		//"表示するストーリーを選択して下さい。"
		string subTitle = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 924);
		// The three-button path fits the three keys of stringListMain.
		inDialogFilterBtn3(sortValue_, stringListMain, title, subTitle, sortAction_);
	}

	public void InDialogSortMini(
		int sortValue_,
		Action<int> sortAction_ 
	)
	{
		//"ミニストーリー"
		string title = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1287);
		//"表示するストーリーを選択して下さい。"
		string subTitle = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 924);
		// stringListMini has keys 1 to 3, so this six-button dialog shows three active buttons.
		inDialogFilterBtn6(sortValue_, stringListMini, title, subTitle, sortAction_);
   }

 	public void InDialogSortBack(
		int sortValue_,
		Action<int> sortAction_ 
	)
	{
		//"背景ストーリー"
		string title = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1282);
		//"表示するストーリーを選択して下さい。"
		string subTitle = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 924);
		// stringListBack fills buttons 1 to 5, and button 6 is disabled.
		inDialogFilterBtn6(sortValue_, stringListBack, title, subTitle, sortAction_);
   }

	public void InDialogSortCross(
		int sortValue_,
		Action<int> sortAction_ 
	)
	{
		string title = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1282);
		//"表示するストーリーを選択して下さい。"
		string subTitle = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 924);
		// stringListCross fills buttons 1 to 3, and buttons 4 to 6 are disabled.
		inDialogFilterBtn6(sortValue_, stringListCross, title, subTitle, sortAction_);
   }

 	public void InDialogSortEvent(
		int sortValue_,
		Action<int> sortAction_ 
	)
	{
		//"背景ストーリー"
		string title = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1282);
		//"表示するストーリーを選択して下さい。"
		string subTitle = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 924);
		// stringListEvent fills buttons 1 to 4, and buttons 5 and 6 are disabled.
		inDialogFilterBtn6(sortValue_, stringListEvent, title, subTitle, sortAction_);
   }

	//フィルター３個別タイトルつき
	private void inDialogFilterBtn3(
		int sortValue_,Dictionary<int, string> stringList_,
		string title_, string subTitle_,
		Action<int> sortAction_){

		// This field is shared by the closures built on the first call and by every later call.
		m_filterBtn3nValue = 1;
		// The confirm handler calls this field rather than a captured parameter, so replacing it
		// on every call routes the result to the newest caller even though that handler was
		// attached only once.
		m_filterBtn3Action = sortAction_;

		// The handlers are attached only while the dialog is first being built, so a reused dialog
		// does not gain a second set of click handlers.
		if (m_uiDialog == null) {
			//"ストーリ
			string title = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1275);
			//"表示するストーリーを選択して下さい。"
			string subTitle = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 924);
			m_uiDialog = UIDialogManager.Create( 
				UIDialog.Window.Small, 
				UIDialog.Icon.None,
				title,
				"Prefab/UI/Dialog/DialogContS_FilterBtn3",
				UIDialog.Button.S_Ne_Po,
				PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920),
				(GameObject obj)=>{
					m_uiDialog.Out(
						(GameObject obj_2)=>{
						},
						null
					);
				},
				PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
				(GameObject obj)=>{	
					m_uiDialog.Out(
						(GameObject obj_2)=>{
							// Reads both fields when the out animation ends, so it delivers the
							// last button clicked, or the starting value if none was clicked.
							m_filterBtn3Action(m_filterBtn3nValue);

						},
						null
					);
				},
				App.UI.Front,
				"Story"
			);

			// Cached here so that the relabel and highlight steps below work on later calls, when
			// this block is skipped.
			m_dialogSortBtn3Item = m_uiDialog.ui.GetComponent<UIDialogSortBtn3Item>();

			m_dialogSortBtn3Item.Label.text = subTitle;

			// Each handler sets all three sprites outright rather than undoing the previous one,
			// so the highlight stays consistent whatever state the reused dialog was left in.
			m_dialogSortBtn3Item.GetFilterBtn1EListener ().onClick += (GameObject go) => {
				m_filterBtn3nValue = 1;

				m_dialogSortBtn3Item.SetFilterBtn1SpriteOn (true);
				m_dialogSortBtn3Item.SetFilterBtn2SpriteOn (false);
				m_dialogSortBtn3Item.SetFilterBtn3SpriteOn (false);
			};

			m_dialogSortBtn3Item.GetFilterBtn2EListener ().onClick += (GameObject go) => {
				m_filterBtn3nValue = 2;

				m_dialogSortBtn3Item.SetFilterBtn1SpriteOn (false);
				m_dialogSortBtn3Item.SetFilterBtn2SpriteOn (true);
				m_dialogSortBtn3Item.SetFilterBtn3SpriteOn (false);
			};

			m_dialogSortBtn3Item.GetFilterBtn3EListener ().onClick += (GameObject go) => {
				m_filterBtn3nValue = 3;

				m_dialogSortBtn3Item.SetFilterBtn1SpriteOn (false);
				m_dialogSortBtn3Item.SetFilterBtn2SpriteOn (false);
				m_dialogSortBtn3Item.SetFilterBtn3SpriteOn (true);
			};
		}

		//文字変更
		string attr;
		// Labels are overwritten only for keys that are present, so a missing key keeps the label
		// from an earlier call. That button is disabled below, though.
		if(stringList_.TryGetValue(1, out attr)){
			m_dialogSortBtn3Item.SetFilterBtn1Text (stringList_[1]);}

		if(stringList_.TryGetValue(2, out attr)){
			m_dialogSortBtn3Item.SetFilterBtn2Text (stringList_[2]);}

		if(stringList_.TryGetValue(3, out attr)){
			m_dialogSortBtn3Item.SetFilterBtn3Text (stringList_[3]);}


		//フィルター有効・無効
		m_dialogSortBtn3Item.EnableFilterBtn1(
			(stringList_.TryGetValue(1, out attr)) ? true : false);
		// The enable flags are set both ways on every call because the dialog is reused. A button
		// disabled by a shorter table has to be turned back on when a longer table is shown.
		m_dialogSortBtn3Item.EnableFilterBtn2(
			(stringList_.TryGetValue(2, out attr)) ? true : false);
		m_dialogSortBtn3Item.EnableFilterBtn3(
			(stringList_.TryGetValue(3, out attr)) ? true : false);



		//ソートのためのスプライト張り替え
		//１，２，３
		switch (sortValue_) {
		// Any value other than 2 or 3, including 0 or a negative number, falls through to
		// selecting button 1.
		case 1: //初期状態
		default:
			m_filterBtn3nValue = 1;
			m_dialogSortBtn3Item.SetFilterBtn1SpriteOn (true);
			m_dialogSortBtn3Item.SetFilterBtn2SpriteOn (false);
			m_dialogSortBtn3Item.SetFilterBtn3SpriteOn (false);
			break;
		case 2:
			m_filterBtn3nValue = 2;
			m_dialogSortBtn3Item.SetFilterBtn1SpriteOn (false);
			m_dialogSortBtn3Item.SetFilterBtn2SpriteOn (true);
			m_dialogSortBtn3Item.SetFilterBtn3SpriteOn (false);
			break;
		case 3:
			m_filterBtn3nValue = 3;
			m_dialogSortBtn3Item.SetFilterBtn1SpriteOn (false);
			m_dialogSortBtn3Item.SetFilterBtn2SpriteOn (false);
			m_dialogSortBtn3Item.SetFilterBtn3SpriteOn (true);
			break;
		}



		// Shows the dialog on every call, whether it was just built or reused.
		m_uiDialog.In (
		(GameObject obj) => {
		}, 
		null);


	}



	
	//フィルター６個タイトルつき
	private void inDialogFilterBtn6(
		int sortValue_,Dictionary<int, string> stringList_,
		string title_, string subTitle_,
		Action<int> sortAction_){

		// This field is shared by the closures made on the build call and by every later call.
		m_filterBtn6Value = 1;

		if (m_uiDialogBtn6 == null) {
			// The click handlers and the confirm callback are attached only on the call that first
			// builds this dialog, and each handler writes to the shared selection field. Every
			// later call reuses the same dialog, and the title passed on that first call stays as
			// the title.
			m_uiDialogBtn6 = UIDialogManager.Create( 
				UIDialog.Window.Middle, 
				UIDialog.Icon.None,
				title_,
				"Prefab/UI/Dialog/DialogContM_FilterBtn6",
				UIDialog.Button.S_Ne_Po,
				PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920),
				(GameObject obj)=>{
					m_uiDialogBtn6.Out(
						(GameObject obj_2)=>{
						},
						null
					);
				},
				PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
				(GameObject obj)=>{	
					m_uiDialogBtn6.Out(
						(GameObject obj_2)=>{
							// Passes the current shared value to whichever callback the latest
							// call stored, at the moment the out animation completes.
							m_filterBtn6Action(m_filterBtn6Value);

						},
						null
					);
				},
				App.UI.Front,
				"Story"
			);

			m_dialogSortBtn6Item = m_uiDialogBtn6.ui.GetComponent<UIDialogSortBtn6Item>();

			// Each of the six handlers records its number and sets all six sprites explicitly, so
			// exactly one button is lit after any click.
			m_dialogSortBtn6Item.GetFilterBtn1EListener ().onClick += (GameObject go) => {
				m_filterBtn6Value = 1;

				m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (true);
				m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
			};

			m_dialogSortBtn6Item.GetFilterBtn2EListener ().onClick += (GameObject go) => {
				m_filterBtn6Value = 2;

				m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (true);
				m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
			};

			m_dialogSortBtn6Item.GetFilterBtn3EListener ().onClick += (GameObject go) => {
				m_filterBtn6Value = 3;

				m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (true);
				m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
			};

			m_dialogSortBtn6Item.GetFilterBtn4EListener ().onClick += (GameObject go) => {
				m_filterBtn6Value = 4;

				m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (true);
				m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
			};

			m_dialogSortBtn6Item.GetFilterBtn5EListener ().onClick += (GameObject go) => {
				m_filterBtn6Value = 5;

				m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (true);
				m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
			};

			m_dialogSortBtn6Item.GetFilterBtn6EListener ().onClick += (GameObject go) => {
				m_filterBtn6Value = 6;

				m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
				m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (true);
			};

		}

		// Assigned after the build block, which is safe because the confirm handler reads this
		// field only when it fires.
		m_filterBtn6Action = sortAction_;

		//文字変更
		m_dialogSortBtn6Item.Label.text = subTitle_;

		// Unlike the build-time title, the subtitle and the labels are refreshed on every call.
		string attr;
		if(stringList_.TryGetValue(1, out attr)){
			m_dialogSortBtn6Item.SetFilterBtn1Text (stringList_[1]);}
		if(stringList_.TryGetValue(2, out attr)){
			m_dialogSortBtn6Item.SetFilterBtn2Text (stringList_[2]);}
		if(stringList_.TryGetValue(3, out attr)){
			m_dialogSortBtn6Item.SetFilterBtn3Text (stringList_[3]);}
		if(stringList_.TryGetValue(4, out attr)){
			m_dialogSortBtn6Item.SetFilterBtn4Text (stringList_[4]);}
		if(stringList_.TryGetValue(5, out attr)){
			m_dialogSortBtn6Item.SetFilterBtn5Text (stringList_[5]);}
		if(stringList_.TryGetValue(6, out attr)){
			m_dialogSortBtn6Item.SetFilterBtn6Text (stringList_[6]);}


		// Cleared before the enable flags are applied, and the grid is laid out again after they
		// are set.
		m_dialogSortBtn6Item.grid.grid.hideInactive = false;
		//フィルター有効・無効
		m_dialogSortBtn6Item.EnableFilterBtn1(
			(stringList_.TryGetValue(1, out attr)) ? true : false);
		m_dialogSortBtn6Item.EnableFilterBtn2(
			(stringList_.TryGetValue(2, out attr)) ? true : false);
		m_dialogSortBtn6Item.EnableFilterBtn3(
			(stringList_.TryGetValue(3, out attr)) ? true : false);
		m_dialogSortBtn6Item.EnableFilterBtn4(
			(stringList_.TryGetValue(4, out attr)) ? true : false);
		m_dialogSortBtn6Item.EnableFilterBtn5(
			(stringList_.TryGetValue(5, out attr)) ? true : false);
		m_dialogSortBtn6Item.EnableFilterBtn6(
			(stringList_.TryGetValue(6, out attr)) ? true : false);
		// Runs after all six enable flags so that the layout reflects this call's set of enabled
		// buttons.
		m_dialogSortBtn6Item.grid.grid.Reposition ();



		//ソートのためのスプライト張り替え
		//１，２，３
		if (sortValue_ == 1) {
			// A value outside 1 to 6 matches no branch. The stored value then stays at 1 from the
			// reset above, and no sprite is changed, so the highlights from the previous opening
			// remain.
			m_filterBtn6Value = 1;
			m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (true);
			m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);

		}
		if (sortValue_ == 2) {
			m_filterBtn6Value = 2;
			m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (true);
			m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
		}
		if (sortValue_ == 3) {
			m_filterBtn6Value = 3;
			m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (true);
			m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
		}
		if (sortValue_ == 4) {
			m_filterBtn6Value = 4;
			m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (true);
			m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
		}
		if (sortValue_ == 5) {
			m_filterBtn6Value = 5;
			m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (true);
			m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (false);
		}
		if (sortValue_ == 6) {
			m_filterBtn6Value = 6;
			m_dialogSortBtn6Item.SetFilterBtn1SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn2SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn3SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn4SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn5SpriteOn (false);
			m_dialogSortBtn6Item.SetFilterBtn6SpriteOn (true);
		}



		// Shows the reused dialog. The result comes later through the confirm handler, not from
		// this call.
		m_uiDialogBtn6.In (
			(GameObject obj) => {
			}, 
			null);


	}
}
