/**
 * @file	MenuItemListMain.cs
 * @date	2014/03/28(金)
 * @brief	アイテム一覧画面のメイン処理です
 */

using System;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.User.UItem;

/**
 * @brief	アイテム一覧画面のメイン処理に関するサンプルクラス
 */
public class MenuItemListMain : MonoBehaviour
{
	// 上部ボタンのタイプです。
	enum BtnType
	{
		/// <summary>
		/// Values start at 1, so Training is 2 and Other is 3; these ints are what _nowBtnType
		/// holds and what the tab click handlers pass to tabChangeAnimation.
		/// </summary>
		Consumption = 1,
		Training,
		Other,
	}

	/// <summary>
	/// Animator-driven panels: StartAnimation plays "In" on the tab bar, consumption list, info
	/// panel and character, and setBeginDelegate plays "Out" on all six.
	/// </summary>
	public GameObject ctrlTabRAnimation;
	public GameObject ctrlConsumptionAnimation;
	public GameObject ctrlTrainingAnimation;
	public GameObject ctrlOtherAnimation;
	public GameObject ctrlInfoRAnimation;	
	public GameObject ctrlChrAnimation;
	public UITexture ctrlImgChr;
	/// <summary>
	/// Each tab button has a base sprite whose name ends in a digit; endStringRemove rewrites that
	/// last character to 1 for the selected tab and 0 for the others.
	/// </summary>
	public GameObject ctrlTabRBtn01;		//使用
	public UISprite ctrlTabRBtn01Base;
	public GameObject ctrlTabRBtn02;		//訓練
	public UISprite ctrlTabRBtn02Base;
	public GameObject ctrlTabRBtn03;		//その他
	public UISprite ctrlTabRBtn03Base;

	/// <summary>
	/// Each tab has a scroll camera, a parent object under which itemListInit creates item rows,
	/// and a text object shown when that tab has no rows.
	/// </summary>
	public UIScrollViewCamera ctrlConsumptionCamera;//使用
	public GameObject ctrlConsumptionLinkItem;
	public GameObject ctrlConsumptionBlankText;
	public UIScrollViewCamera ctrlTrainingCamera;	//訓練
	public GameObject ctrlTrainingLinkItem;
	public GameObject ctrlTrainingBlankText;
	public UIScrollViewCamera ctrlOtherCamera;		//その他	
	public GameObject ctrlOtherLinkItem;
	public GameObject ctrlOtherBlankText;

	private UIDialog _appDialog;
	private UIDialog _app2ndDialog;
	/// <summary>
	/// Holds a BtnType value as an int. tabChangeAnimation updates it only after the new list's
	/// "On" animation finishes, so until then clicks are compared against the previous tab.
	/// </summary>
	private int _nowBtnType;
	private GameObject _nowPageAnimation;
	private UISprite _nowBtnBase;
	/// <summary>
	/// Number of consumption rows created by itemListInit. onRefreshCallBack lowers it when a row
	/// is hidden, and pressUseItem reads it to decide whether the consumption blank text should
	/// appear.
	/// </summary>
	private int _consumptionItemCount;
	/// <summary>
	/// Reused across loop iterations in itemListInit to hold the row that was just created, which
	/// the code after the category switch then fills in.
	/// </summary>
	private GameObject obj;

	/// <summary>
	/// 使用ボタンを押した時のフラグ管理
	/// </summary>
	private bool haveFlag;
	/// <summary>
	/// Set by the Use click handler and passed on to onRefreshCallBack, where true shows the
	/// consumption blank text once the last row is hidden.
	/// </summary>
	private bool blankFlag;
	/// <summary>
	/// _obj and itemCnt record the row and the u_item index of the most recent Use click; the
	/// refresh callback reads them when it runs.
	/// </summary>
	private GameObject _obj;
	private int itemCnt;

	/// <summary>
	/// アイテム所持数の更改関連
	/// </summary>
	private UItemObject[] _uItem;

	/**
	 * @brief	Awake()関数(初期化処理)
	 *
	 * @param	なし
	 * @return	なし
	 */
	private void Awake()
	{
		// Both dialog managers are added in Awake so they exist before any Use click reaches
		// UIDialogRecoverManager through MonoSingleton.
		transform.gameObject.AddComponent<UIDialogManager>();
		transform.gameObject.AddComponent<UIDialogRecoverManager>();
	}

	/**
	 * @brief	Start()関数(初期化処理)
	 *
	 * @param	なし
	 * @return	なし
	 */
	private void Start()
	{
		// The title bar takes four fixed strings from the ItemList category.
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText (
			PrideRia.FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.ItemList, 2055),
			PrideRia.FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.ItemList, 2056),
			PrideRia.FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.ItemList, 2057),
			PrideRia.FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.ItemList, 2058));
		
		
		// レイヤーYarn（直葉）
		ctrlImgChr.mainTexture = AppResourceManager.Load<Texture>("Img/Chr20/Chr20_041_001.png", "MenuItemList");
		
		
		// 初期化処理
		_nowBtnType = 1;
		// This initial state matches the consumption tab being selected, and StartAnimation
		// enables only that tab's scrolling.
		_nowPageAnimation = ctrlConsumptionAnimation;
		_nowBtnBase = ctrlTabRBtn01Base;
		
		
		/*
		 * ボタン選択後は白になる
		 * それ以外は黒
		 * スプライト名の語尾が001か002かで切り替える
		 */
		ctrlTabRBtn01Base.spriteName	= endStringRemove(ctrlTabRBtn01Base.spriteName, 1);
		
		
		
		// ボタン
		AppClickSoundEventTab.Get(ctrlTabRBtn01).onClick += (go) =>
		{
			// Every tab click goes through tabChangeAnimation with its own panel, base sprite and
			// BtnType; clicking the tab that is already selected returns early.
			App.Log ("1");
			// 使用タブ
			//	消耗品用リストとフレームをONに
			tabChangeAnimation(ctrlConsumptionAnimation, ctrlTabRBtn01Base, (int)BtnType.Consumption);
		};
		AppClickSoundEventTab.Get(ctrlTabRBtn02).onClick += (go) => 
		{
			App.Log ("2");
			// 訓練タブ
			//	訓練用リストとフレームをONに
			tabChangeAnimation(ctrlTrainingAnimation, ctrlTabRBtn02Base, (int)BtnType.Training);
		};
		AppClickSoundEventTab.Get(ctrlTabRBtn03).onClick += (go) => 
		{
			App.Log ("3");
			// その他タブ
			//	その他タブ用リストとフレームをONに
			tabChangeAnimation(ctrlOtherAnimation, ctrlTabRBtn03Base, (int)BtnType.Other);
		};
		
		// 画面遷移デリゲート
		MonoSingleton< StaticMenu > .Instance.SetBeginDelegate( () =>
		                                               {
			// Back navigation plays the full exit sequence and calls StaticMenu.Finish only after
			// the character's Out animation completes.
			setBeginDelegate(MonoSingleton< StaticMenu > .Instance.Finish);
		});

		// Page-top navigation uses the same exit path, then finishes the menu and moves to
		// Menu_Top.
		MonoSingleton< StaticMenu > .Instance.SetPageTop(() => 
		{
			// （DialogController経由で）{MenuのTopに推移}
			setBeginDelegate(() => 
			                 {
				MonoSingleton<StaticMenu>.Instance.Finish();
				AppSceneManager.Next (AppScreen.ScreenType.Menu_Top);
			});
		});
		
		/*
		 * UItemListObject型の配列をコピーする
		 * ↓
		 * UItemObject型の配列になった
		 */
		_uItem = SysUser.Instance.u_item;

	}//Start

	/**
	 * アニメーション開始
	 */
	public void StartAnimation()
	{
		App.Log("start");

		// アニメーション再生
		AnimatorHelper.Get(ctrlTabRAnimation).Play("In", null, null);
		// The consumption list becomes scrollable only once its In animation ends, so it cannot be
		// dragged while it slides in.
		AnimatorHelper.Get(ctrlConsumptionAnimation).Play("In", (go) => 
		                   {
			ctrlConsumptionCamera.SetTouchEnable(true);
		}, null);
		AnimatorHelper.Get(ctrlInfoRAnimation).Play("In", null, null);
		// When the character's In animation ends, AppUICollider.Off(1) reopens input, and navi
		// voice cue "3" plays if the system voice option is on; setBeginDelegate stops that same
		// cue on exit.
		AnimatorHelper.Get(ctrlChrAnimation).Play("In", (go) => 
		                   {
			// 画面遷移できるように回線を開く
			AppUICollider.Off(1);

			// ボイスチェック
			SysSound.CueSheetInfo tmp = SysSound.GetNaviVoice();
			AppCueSheet voice = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(tmp.cueSheetName, false, tmp.cueSheetPath);
			if(SysOption.IsOptionSystemVoice)
			{
				voice.playVoice("3");
			}
		}, null);

	}//StartAnimation

	/**
	 * Menu Top Back to 遷移
	 */
	private void setBeginDelegate(Action finishDel)
	{
		// Turns the collider on for the whole exit, the counterpart to the Off call in
		// StartAnimation.
		AppUICollider.On();


		// 画面スクロール禁止
		switch((BtnType)_nowBtnType)
		{
		// Only the current tab's camera is switched off, because tabChangeAnimation enables touch
		// only on the tab it switches to.
		case BtnType.Consumption: ctrlConsumptionCamera.SetTouchEnable( false );break;
		case BtnType.Training: ctrlTrainingCamera.SetTouchEnable( false );break;
		case BtnType.Other: ctrlOtherCamera.SetTouchEnable( false );break;
		}

		// 全てのアニメーションを再生
		AnimatorHelper.Get(ctrlTabRAnimation).Play("Out", null, null);
		AnimatorHelper.Get(ctrlConsumptionAnimation).Play("Out", null, null);
		AnimatorHelper.Get(ctrlTrainingAnimation).Play("Out", null, null);
		AnimatorHelper.Get(ctrlOtherAnimation).Play("Out", null, null);
		AnimatorHelper.Get(ctrlInfoRAnimation).Play("Out", null, null);
		// finishDel runs only inside the character's Out callback, after the voice is stopped and
		// its cue sheet removed. A null finishDel plays the exit without navigating.
		AnimatorHelper.Get(ctrlChrAnimation).Play("Out", (go) => 
		                   {
			// Voice停止
			SysSound.CueSheetInfo tmp = SysSound.GetNaviVoice();
			AppCueSheet voice = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(tmp.cueSheetName, false, tmp.cueSheetPath);
			// The cue sheet is fetched under the same name StartAnimation used. It is stopped only
			// if cue "3" is still playing, but it is removed either way.
			if(voice.getCueState("3") == CriAtomExPlayback.Status.Playing)
			{
				voice.stop();
			}
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(tmp.cueSheetName);
			
			// 遷移
			if(finishDel != null)
			{
				finishDel();
			}
		}, null);

	}//setBeginDelegate


	/**
	 * アイテムを所持している分だけリストに追加する
	 */
	public void itemListInit()
	{
		/*
		 * 持っているアイテムを種類別(消耗品、訓練、その他)に分けてListObjectに追加する
		 */

		bool flag1 = false;
		// Each flag records whether at least one row was created for its category; after the loop
		// they decide each tab's blank text.
		bool flag2 = false;
		bool flag3 = false;


		//アイテム所持数の分だけforループ
		for(int i=0 ; i < SysUser.Instance.u_item.Length ; i++)
		{
			// アイテム所持数が0でない場合
			if(SysUser.Instance.u_item[i].num != 0)
			{
				// An entry with a nonzero count is looked up in SysMaster by item_id, and its
				// item_category (1, 2 or 3) picks the parent list and the button label.
				switch(SysMaster.GetItemObject(SysUser.Instance.u_item[i].item_id).item_category)
				{
				//消耗品
				case 1:
					//アイテムを生成し、ItemIdを比較することでアイテム格納場所を決める
					obj = AppUIManager.CreateInstance("Prefab/UI/Menu/Menu_ItemList_Item", ctrlConsumptionLinkItem, "MenuItemList");
					obj.GetComponent<MenuItemListItem>().labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Use);

					//使用ボタンを押した時の処理
					pressUseItem(obj, i);

					flag1 = true;
					// Counts consumption rows, so two consumable entries with nonzero counts leave
					// this at 2.
					_consumptionItemCount++;

					break;
					
				//訓練
				case 2:
					//アイテムを生成し、ItemIdを比較することでアイテム格納場所を決める
					obj = AppUIManager.CreateInstance("Prefab/UI/Menu/Menu_ItemList_Item", ctrlTrainingLinkItem, "MenuItemList");
					obj.GetComponent<MenuItemListItem>().labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToParamUp);

					pressButton(obj, () =>
					            {
						// A boxed 3 is passed to Member_Training under the "startScene" key.
						object name = (object) 3;

						var args = new []
						{
							new KeyValuePair<string, object>("startScene", name),
						};
						// The training button plays the exit sequence, then finishes the menu and
						// moves on with Next, carrying the arguments.
						setBeginDelegate( () =>
						                 {
						MonoSingleton< StaticMenu > .Instance.Finish();
						AppSceneManager.Next( AppScreen.ScreenType.Member_Training, args );
						});
					});
					flag2 = true;
					break;
					
				//その他
				case 3:
					//アイテムを生成し、ItemIdを比較することでアイテム格納場所を決める
					obj = AppUIManager.CreateInstance("Prefab/UI/Menu/Menu_ItemList_Item", ctrlOtherLinkItem, "MenuItemList");
					// Within the Other category, item_id picks both the label and the destination.
					// An id not listed here still gets a row, with no label set here and no click
					// handler.
					switch (SysUser.Instance.u_item [i].item_id)
					{
					//パトロールアイテムだったら
					case 11:
						// Ids 11 and 12 share the ToScout label but jump to different screens.
						obj.GetComponent<MenuItemListItem>().labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToScout);
	
						pressButton(obj, () =>
						            {
							// （DialogController経由で）{Scout_Event_SelectDungeonに推移}
							setBeginDelegate( () =>
							                 {
								MonoSingleton<StaticMenu>.Instance.Finish();
								AppSceneManager.Jump(AppScreen.ScreenType.Scout_Event);
							});
						});
						break;

					//秘書探しアイテムだったら
					case 12:
						obj.GetComponent<MenuItemListItem>().labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToScout);
	
						pressButton(obj, () =>
						            {
							// （DialogController経由で）{Scout_StarDashに推移}
							setBeginDelegate( () =>
							                 {
								MonoSingleton<StaticMenu>.Instance.Finish();
								AppSceneManager.Jump(AppScreen.ScreenType.Scout_StartDash);
							});
						});
						break;

					//担当クエストアイテムだったら
					case 13:
					//キラキラアイテムだったら
					case 30:
					//やる気プラスアイテムだったら
					case 31:
					//ミラクルフレームアイテムだったら
					case 32:
					//ミラクル大キラキラアイテムだったら
					case 33:
						// Ids 13 and 30 to 33 all use the ToActing label and jump to Acting_Main.
						obj.GetComponent<MenuItemListItem>().labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToActing);
	
						pressButton(obj, () =>
						            {
							// （DialogController経由で）{Acting_mainに推移}
							setBeginDelegate( () =>
							                 {
								MonoSingleton<StaticMenu>.Instance.Finish();
								AppSceneManager.Jump(AppScreen.ScreenType.Acting_Main);
							});
						});
						break;

					//短編クエストアイテムだったら
					case 15:
						// Id 15 uses the ToStory label and jumps to Story_Event_Top.
						obj.GetComponent<MenuItemListItem>().labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToStory);
	
						pressButton(obj, () =>
						            {
							// （DialogController経由で）{Story_Event_Topに推移}
							setBeginDelegate( () =>
							                 {
								MonoSingleton<StaticMenu>.Instance.Finish();
								AppSceneManager.Jump(AppScreen.ScreenType.Story_Event_Top);
							});
						});
						break;
					}						
					// flag3 is set for every category-3 row, including ids that matched no inner
					// case.
					flag3 = true;

					break;
				}

				// Fills the row from master data: the icon through SysPath.GetItem, the name, the
				// count as "num/num_max_limit" (for example 3 owned with a limit of 99 shows
				// "3/99"), and the description.
				obj.GetComponent<MenuItemListItem>().imgItem.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetItem(SysMaster.GetItemObject(SysUser.Instance.u_item[i].item_id).item_id), "MenuItemList");
				obj.GetComponent<MenuItemListItem>().labelName.text = SysString.GetItem(SysMaster.GetItemObject(SysUser.Instance.u_item[i].item_id).item_name_id);
				obj.GetComponent<MenuItemListItem>().labelHaveNum.text = SysUser.Instance.u_item[i].num + "/" + SysMaster.GetItemObject(SysUser.Instance.u_item[i].item_id).num_max_limit;
				obj.GetComponent<MenuItemListItem>().labelText.text = SysString.GetItemText(SysMaster.GetItemObject(SysUser.Instance.u_item[i].item_id).detail_name_id);

				//アイテムの有効期限に表示が必要であれば、リストを生成して表示する
				if(SysUser.Instance.u_item[i].consume_date != null)
				{
					// The expiry text is shown only when consume_date is non-null; otherwise the
					// whole limit control is hidden.
					obj.GetComponent<MenuItemListItem>().labelLimit.text = SysUser.Instance.u_item[i].consume_date;
				}
				else
				{
					App.Log("consume_date NULL");
					obj.GetComponent<MenuItemListItem>().ctrlLimit.SetActive(false);
				}
			}
			else
			{
				// An owned entry with count 0 turns on all three blank texts; the checks after
				// the loop set their final state.
				ctrlConsumptionBlankText.SetActive(true);
				ctrlTrainingBlankText.SetActive(true);
				ctrlOtherBlankText.SetActive(true);
			}
		}

		// Sets each tab's final blank text: it stays on when no row was created for that category.
		// For example, owning only training items leaves the consumption and other blank texts on.
		ctrlConsumptionBlankText.SetActive(!flag1);
		ctrlTrainingBlankText.SetActive(!flag2);
		ctrlOtherBlankText.SetActive(!flag3);


	}//itemListInit

	/// <summary>
	/// Registers the row's Use click. Each click records the row and index, sets the flags from the
	/// count before use, asks UIDialogRecoverManager to use one unit, and then installs the refresh
	/// callback.
	/// </summary>
	private void pressUseItem(GameObject obj_ ,int cnt_)
	{
		AppClickSoundEventOk.Get(obj_.GetComponent<MenuItemListItem>().btnTarget).onClick += (go) =>
		{
			_obj = obj_;
			itemCnt = cnt_;
			// A count above 1 means a unit remains after use, so the row stays and only its count
			// is updated. A count of 1 means the row should go, and if it is the only consumption
			// row the blank text should follow.
			if(_uItem[itemCnt].num > 1)
			{
				haveFlag = true;
			}
			else
			{
				if(_consumptionItemCount <= 1)
				{
					blankFlag = true;
				}
				haveFlag = false;
			}

			App.Log("!!!!!!itemCnt : " + itemCnt);
			App.Log("id : " + SysMaster.GetItemObject(_uItem[itemCnt].item_id).item_id);

			// OnRefreshCallBack is replaced on every click. The callback reads the fields at the
			// time it runs, not the values from when it was assigned.
			MonoSingleton<UIDialogRecoverManager>.Instance.PressUseItem(SysMaster.GetItemObject(_uItem[itemCnt].item_id).item_id, 1);

			MonoSingleton<UIDialogRecoverManager>.Instance.OnRefreshCallBack = () =>
			{
				onRefreshCallBack(_obj, haveFlag, blankFlag);
			};
		};

	}//pressUseItem

	private void onRefreshCallBack(GameObject obj_, bool haveFlag_, bool blankFlag_)
	{
		App.Log("haveFlag_ : " + haveFlag_);
		App.Log("blankFlag_ : " + blankFlag_);

		if(haveFlag_)
		{
			// Looks up the same item_id in the current SysUser list, copies its count into _uItem
			// and rewrites the label; for example 5 becomes "4/limit" after one use.
			for(int i=0 ; i < SysUser.Instance.u_item.Length ; i++)
			{
				if(_uItem[itemCnt].item_id == SysUser.Instance.u_item[i].item_id)
				{
					App.Log("//個数/上限 : ");
					_uItem[itemCnt].num = SysUser.Instance.u_item[i].num;
					obj_.GetComponent<MenuItemListItem>().labelHaveNum.text = _uItem[itemCnt].num + "/" + SysMaster.GetItemObject(_uItem[itemCnt].item_id).num_max_limit;
					break;
				}
			}
		}
		else
		{
			// The row is hidden only when the user's item array has changed length compared with
			// _uItem.
			int sysLength = SysUser.Instance.u_item.Length;
			int uLength = _uItem.Length;
			if(uLength != sysLength)
			{
				App.Log("if (uLength != sysLength) ");
				_consumptionItemCount --; //1つ減る
				// Marks the row hidden, and Reposition closes the gap it leaves in the consumption
				// list.
				obj_.GetComponent<UIScrollViewItem>().Hide = true;
				ctrlConsumptionCamera.Reposition ();

				if(blankFlag_)
				{
					ctrlConsumptionBlankText.SetActive (true);
				}
			}
		}

	}//onRefreshCallBack

	/// <summary>
	/// Adds a click handler that runs action_. Each call adds another subscriber to the row's
	/// button.
	/// </summary>
	private void pressButton(GameObject obj_, Action action_)
	{

		AppClickSoundEventOk.Get(obj_.GetComponent<MenuItemListItem>().btnTarget).onClick += (go) =>
		{
			action_();
		};

	}//pressButton

	private void tabChangeAnimation(GameObject nextAnimation_, UISprite nextBtnBase_, int nextBtnType_)
	{
		// 切り替えようとしているものが選択中のタブだったら処理を行わない
		if(_nowBtnType == nextBtnType_)
		{
			return;
		}
		
		// 旧BTNをOFF
		_nowBtnBase.spriteName			= endStringRemove(_nowBtnBase.spriteName, 0);
		// 新BTNをON
		nextBtnBase_.spriteName			= endStringRemove(nextBtnBase_.spriteName, 1);
		
		// NOWを切り替え
		_nowBtnBase = nextBtnBase_;
		
		// リストAnimation選択
		_nowPageAnimation.SetActive(false);
		nextAnimation_.SetActive(true);
		
		// リストAnimationを再生
		AnimatorHelper.Get(nextAnimation_).Play("On", (go) => 
		{
			// 画面スクロール許可
			switch((BtnType)nextBtnType_)
			{
			case BtnType.Consumption: ctrlConsumptionCamera.SetTouchEnable( true );break;
			case BtnType.Training: ctrlTrainingCamera.SetTouchEnable( true );break;
			case BtnType.Other: ctrlOtherCamera.SetTouchEnable( true );break;
			}
			_nowBtnType = nextBtnType_;
			_nowPageAnimation = nextAnimation_;
		}, null);

	}//tabChangeAnimation

	/**
	 * 末尾の文字を削除し、引数として指定された色名を入れて戻す
	 */
	private string endStringRemove(string str_, int color_)
	{
		// Drops the last character and appends color_ as text, so "tab_001" with 0 becomes
		// "tab_000". An empty name makes Substring throw, because the length becomes -1.
		str_ = str_.Substring(0, str_.Length - 1);
		str_ = str_.Insert(str_.Length, color_.ToString());
		return str_;
		
	}//endStringRemove

	/// <summary>
	/// Builds a small caution dialog with negative and positive buttons. Each button plays Out,
	/// then runs its action, or destroys the dialog if no action was given.
	/// </summary>
	private void generalTextDialog(string titile_, string body_, string btnStringNe_, string btnStringPo_, Action actionPo_ = null, Action actionNe_ = null)
	{
		// ダイアログ生成
		_appDialog = UIDialogManager.Create( UIDialog.Window.Small, UIDialog.Icon.Caution, titile_,
		                                    "Prefab/UI/Dialog/DialogContS_Text",
		                                    UIDialog.Button.S_Ne_Po, btnStringNe_, (obj) =>
		{
			App.Log(obj.name + "を押しました");
			_appDialog.Out(obj_2 => 
			               {
				if(actionNe_ != null)
				{
					actionNe_();
				}
				else
				{
					Destroy(_appDialog.gameObject);
				}
			});
		}, btnStringPo_, (obj) =>
		{
			App.Log(obj.name + "を押しました");
			_appDialog.Out(obj_2 =>
			               {
				if(actionPo_ != null)
				{
					actionPo_();
				}
				else
				{
					Destroy(_appDialog.gameObject);
				}
			});
		}, App.UI.Fore, "MenuItemList" );
		
		// Plays the dialog's In animation. The body text is set afterwards through the
		// UIDialogText component on ui.
		_appDialog.In((obj) =>
		              {
			App.Log("アニメ終了時のデリゲートが呼ばれました");
		});
		
		// ダイアログのテキストを設定
		_appDialog.ui.GetComponent<UIDialogText>().label.text = body_;
		
	}//generalTextDialog

}//MenuItemListMain
