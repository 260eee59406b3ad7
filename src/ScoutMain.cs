/*
 * Builds the scout selection screen from master data. Awake attaches the dialog and scout manager
 * components and starts the manager before Start runs. Start reads the scout master rows, swaps
 * and filters entries by tutorial and user state, sorts them by sort number, spawns one banner
 * item per entry and starts a banner download for each. StartAnimation relies on
 * _sortScoutTypeList, which Start fills, to choose the first scroll position, and may open a
 * tutorial dialog once the In animation ends. The back button and both tutorial dialogs leave
 * through setBeginDelegate, which runs its callback after the Out animation.
 */
using System;
using System.Collections.Generic;
using Comm;
using UnityEngine;
using Comm.Api;
using Comm.Core.Api.GenericObjects.Master.MScout;
using PrideRia;


public class ScoutMain : MonoBehaviour {
	public GameObject anchorTCtrlHistoryBtnAnimation;
	public GameObject anchorTCtrlHistoryBtnBtnHistory;
	public GameObject anchorCCtrlBaseAnimation;
	public GameObject anchorCCtrlBaseCamScrollViewLinkItem;
	public GameObject anchorCCamera;

	private UIDialog _appDialog;

	/// <summary>
	/// The master row with this scout_id is never listed on its own; it is kept aside and copied
	/// over Normal entries while the main tutorial is not cleared.
	/// </summary>
	private const int TutorialPremiumId = 1;

	/// <summary>
	/// Holds the final filtered, sorted list in the same order the items are spawned, so a list
	/// index maps to a scroll position in jumpScrollNum.
	/// </summary>
	private List<ScoutList> _sortScoutTypeList;


	private void Awake()
	{
		// Components are added here so the manager is set up before Start spawns items and
		// registers labels with it.
		transform.gameObject.AddComponent<UIDialogManager>();
		transform.gameObject.AddComponent<ScoutManager>();
		gameObject.GetComponent<ScoutManager>().OnStart();
	}
	// ---------------------------------------------------------
	void Start()
	{
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2147),
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2148),
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2149),
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2150));

		anchorCCtrlBaseCamScrollViewLinkItem.SetLayerChildren(LayerMask.NameToLayer("MainScrollView"), false);

		//スカウトマスタの読み込み
		MScoutObject[] scoutMasterData = SysMaster.Instance.m_scout;
		int scoutMasterDataLength = scoutMasterData.Length;

		List<ScoutList> scoutList = new List<ScoutList>();

		App.Log("scoutMasterDataLength:" + scoutMasterDataLength);

		// If no master row has TutorialPremiumId, this keeps its default field values, and the
		// tutorial swap below copies those defaults.
		ScoutList tuto = new ScoutList();

		for (int i = 0; i < scoutMasterDataLength; i++) {
			if (scoutMasterData[i].scout_id != TutorialPremiumId) {
				ScoutList alculation = new ScoutList();
				alculation.scoutId = scoutMasterData[i].scout_id;
				App.Log("scoutId:" + scoutMasterData[i].scout_id);

				alculation.scoutType = scoutMasterData[i].scout_type;
				App.Log("scoutType:" + scoutMasterData[i].scout_type);

				alculation.sortNo = scoutMasterData[i].sort_no;
				App.Log("sortNo:" + scoutMasterData[i].sort_no);
				App.Log("-----------------------------");

				scoutList.Add(alculation);
			} else {
				tuto.scoutId = scoutMasterData[i].scout_id;
				tuto.scoutType = scoutMasterData[i].scout_type;
				tuto.sortNo = scoutMasterData[i].sort_no;
			}
		}

		//チュートリアル攻略度がサーバーの値が0ならプレミアムのみ表示
		if (SysUser.Instance.main_tutorial_clear_flag == 0) {
			App.Log("チュートリアル");
			// While the flag is 0, every Normal entry is overwritten field by field with the
			// tutorial row. For example, two Normal rows both become the tutorial scout with the
			// tutorial's sort number, so the screen shows it twice.
			for (int i = 0; i < scoutList.Count; i++) {
				if (scoutList[i].scoutType == (int) ScoutManager.ScoutType.Normal) {
					scoutList[i].scoutId = tuto.scoutId;
					scoutList[i].scoutType = tuto.scoutType;
					scoutList[i].sortNo = tuto.sortNo;
				}
			}
		}

		//表示順でソート
		scoutList.Sort((x,y) => {
			// Orders entries by ascending sortNo. List.Sort is not stable, so entries with equal
			// sortNo may appear in any order.
			if (x.sortNo > y.sortNo) {
				return 1;
			}else if (x.sortNo < y.sortNo) {
				return -1;
			}else {
				return 0;
			}
		});


		int listNum = scoutList.Count;
		// Only the first StartDash entry that fails its check is removed. The break is required
		// because RemoveAt shifts later elements while listNum still holds the old count. Any
		// StartDash entries after it are not checked.
		for (int i = 0; i < listNum; i++) {
			//リスト内にスタートダッシュがあるか
			if (scoutList[i].scoutType == (int) ScoutManager.ScoutType.StartDash) {
				App.Log("表示リストにスタートダッシュが存在します");
				//ユーザーは利用期限内か
				if (!checkStartDashActive(scoutList[i].scoutId)) {
					App.Log("スタートダッシュ非表示");
					scoutList.RemoveAt(i);
					break;
				}
			}
		}

		//スタートダッシュ削除で残ったリスト数を見直す
		listNum = scoutList.Count;
		// Same pattern for Choice: the loop stops after the first removal, and listNum is
		// recounted before it because the StartDash loop may have shortened the list.
		for (int i = 0; i < listNum; i++) {
			if (scoutList[i].scoutType == (int) ScoutManager.ScoutType.Choice) {
				App.Log("表示リストにチョイススカウトが存在します");
				if (!checkChoiceActive(scoutList[i].scoutId)) {
					App.Log("チョイススカウト非表示");
					scoutList.RemoveAt(i);
					break;
				}
			}
		}

		//表示リスト数を見直す
		listNum = scoutList.Count;

		//ジャンパーボタン用に一時保存
		_sortScoutTypeList = new List<ScoutList>(scoutList);



		// Each case instantiates the matching prefab under the scroll view and fills BannerData,
		// so the download call after the switch can target that item's texture and indicator.
		for (int i = 0; i < listNum; i++) {
			BannerData data = new BannerData();

			switch ((ScoutManager.ScoutType)scoutList[i].scoutType) {
			case ScoutManager.ScoutType.Normal:
				App.Log("プレミアム:" + scoutList[i].scoutId);
				ScoutItemNormal itemNormal = NGUITools.AddChild(anchorCCtrlBaseCamScrollViewLinkItem, AppScene<AppSceneScout>.Instance.itemNormal).GetComponent<ScoutItemNormal>();
				itemNormal.OnStart(scoutList[i].scoutId);
				// Normal, StartDash, Event, Continuity and Choice items register their
				// paid-diamond label with ScoutManager; the Friend case does not.
				ScoutManager.instance._labelObjList.Add(itemNormal.ctrlDiaPayLabelNum);

				data.bannerUrl = SysMaster.GetScoutObject(scoutList[i].scoutId).banner_url;
				data.uiTexture = itemNormal.imgBnr.GetComponent<UITexture>();
				data.indicator = itemNormal.ctrlIndicator;
				break;
			case ScoutManager.ScoutType.Friend:
				App.Log("フレンド:" + scoutList[i].scoutId);
				ScoutItemFriend itemFriend = NGUITools.AddChild(anchorCCtrlBaseCamScrollViewLinkItem, AppScene<AppSceneScout>.Instance.itemFriend).GetComponent<ScoutItemFriend>();
				itemFriend.OnStart(scoutList[i].scoutId);

				data.bannerUrl = SysMaster.GetScoutObject(scoutList[i].scoutId).banner_url;
				data.uiTexture = itemFriend.imgBnr.GetComponent<UITexture>();
				data.indicator = itemFriend.ctrlIndicator;
				break;
			case ScoutManager.ScoutType.StartDash:
				App.Log("スタートダッシュ:" + scoutList[i].scoutId);
				ScoutItemStartDash itemStartDash = NGUITools.AddChild(anchorCCtrlBaseCamScrollViewLinkItem, AppScene<AppSceneScout>.Instance.itemStartDash).GetComponent<ScoutItemStartDash>();
				// StartDash items also receive the expiry date as [year, month, day], or an empty
				// list if the term has passed.
				itemStartDash.OnStart(scoutList[i].scoutId, getStarDashTermDate());
				ScoutManager.instance._labelObjList.Add(itemStartDash.ctrlDiaPayLabelNum);

				data.bannerUrl = SysMaster.GetScoutObject(scoutList[i].scoutId).banner_url;
				data.uiTexture = itemStartDash.imgBnr.GetComponent<UITexture>();
				data.indicator = itemStartDash.ctrlIndicator;
				break;
			case ScoutManager.ScoutType.Event:
				App.Log("イベント:" + scoutList[i].scoutId);
				ScoutItemEvent itemEvent = NGUITools.AddChild(anchorCCtrlBaseCamScrollViewLinkItem, AppScene<AppSceneScout>.Instance.itemEvent).GetComponent<ScoutItemEvent>();
				itemEvent.OnStart(scoutList[i].scoutId);
				ScoutManager.instance._labelObjList.Add(itemEvent.ctrlDiaPayLabelNum);

				data.bannerUrl = SysMaster.GetScoutObject(scoutList[i].scoutId).banner_url;
				data.uiTexture = itemEvent.imgBnr.GetComponent<UITexture>();
				data.indicator = itemEvent.ctrlIndicator;
				break;
			case ScoutManager.ScoutType.Continuity:
				App.Log("有償10連:" + scoutList[i].scoutId);
				ScoutItemContinuity itemCont = NGUITools.AddChild(anchorCCtrlBaseCamScrollViewLinkItem, AppScene<AppSceneScout>.Instance.itemContinuity).GetComponent<ScoutItemContinuity>();
				itemCont.OnStart(scoutList[i].scoutId);
				ScoutManager.instance._labelObjList.Add(itemCont.ctrlDiaPayLabelNum);

				data.bannerUrl = SysMaster.GetScoutObject(scoutList[i].scoutId).banner_url;
				data.uiTexture = itemCont.imgBnr.GetComponent<UITexture>();
				data.indicator = itemCont.ctrlIndicator;
				break;
			case ScoutManager.ScoutType.Choice:
				App.Log("チョイス：" + scoutList[i].scoutId);
				ScoutItemChoice itemChoice = NGUITools.AddChild(anchorCCtrlBaseCamScrollViewLinkItem, AppScene<AppSceneScout>.Instance.itemChoice).GetComponent<ScoutItemChoice>();
				itemChoice.OnStart(scoutList[i].scoutId);
				ScoutManager.instance._labelObjList.Add(itemChoice.ctrlDiaPayLabelNum);

				data.bannerUrl = SysMaster.GetScoutObject(scoutList[i].scoutId).banner_url;
				data.uiTexture = itemChoice.imgBnr.GetComponent<UITexture>();
				data.indicator = itemChoice.ctrlIndicator;
				break;
				
			}

			// The name comes from the display index, for example "scoutBanner0" for the first
			// item, so each banner on the screen gets a distinct name.
			string textureName = "scoutBanner" + i;
			StartCoroutine(ScoutManager.instance.BannerResorceDownload(data.bannerUrl , textureName , data.uiTexture , data.indicator));
		}

		AppClickSoundEventClick.Get(anchorTCtrlHistoryBtnBtnHistory).onClick += (go) =>
		{
			App.Log("anchorTCtrlHistoryBtnBtnHistory");
			// Uses ScoutManager's cached history if present. Otherwise it requests the history
			// from the server and shows the response body's history on OK. NotEnoughItem is
			// ignored, and any other status opens the network error dialog.
			if (ScoutManager.instance.scoutHistoryObject == null) {
				SysRequestScout.History((statusCode) => {
					switch (statusCode)
					{
					case enStatusCode.OK:
						StartCoroutine(ScoutManager.instance.ScoutHistory(ApiCommManager.Instance.DataStoreReader.ScoutHistory.body.u_scout_history));
						break;

					case enStatusCode.NotEnoughItem:
						break;

					default:
						DialogNetworkError.OpenTop(statusCode);
						break;
					}
				});
			}else {
				StartCoroutine(ScoutManager.instance.ScoutHistory(ScoutManager.instance.scoutHistoryObject));
			}
		};

		///戻るボタンの処理 アニメーション終了時にシーン遷移
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(() =>
			{
				// The back button plays the Out animations first and closes the static menu only
				// when the base Out animation finishes.
				setBeginDelegate(() =>
					{
						MonoSingleton<StaticMenu>.Instance.Finish();
					});
			});

		// The page-top callback is registered with an empty body, so that action does nothing on
		// this screen.
		MonoSingleton<StaticMenu>.Instance.SetPageTop(() => {
			
		});
	}
		
	// ---------------------------------------------------------

	public void StartAnimation()
	{
		///スクロールビューの初期位置を指定
		jumpScrollNum(_sortScoutTypeList);

		App.Log("start");
		AnimatorHelper.Get(anchorTCtrlHistoryBtnAnimation).Play("In");

		// In 終了時に当たり判定OFF
		AnimatorHelper.Get(anchorCCtrlBaseAnimation).Play("In", (go) => {

			// Input colliders are switched off only after the base In animation completes.
			AppUICollider.Off(AppUICollider.Key.End);

			// Tutorial step 6 opens the single-button dialog and step 7 opens the two-choice
			// dialog. Any other step opens no dialog.
			int tutorialId = SysUser.Instance.main_tutorial_id;
			if (tutorialId == 6) 
			{
				MonoSingleton<TutorialMainManager>.Instance.InNavi(tutorialId, tutorialDialogFirst);
			}
			else if (tutorialId == 7) 
			{
				MonoSingleton<TutorialMainManager>.Instance.InNavi(tutorialId, tutorialDialogSecond);
			}
		});
	}

	/// <summary>
	/// チュートリアルダイアログ（初回）
	/// </summary>
	private void tutorialDialogFirst()
	{
		// The OK button stops camera dragging and hides the dialog. Once it is hidden, the scout
		// cursor is shown and the dialog object is destroyed.
		_appDialog = UIDialogManager.Create(UIDialog.Window.Small,
			UIDialog.Icon.Reward,
			SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Title02),
			"Prefab/UI/Dialog/DialogContS_Text",
			UIDialog.Button.S_Po,
			SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok),
			(obj) =>
			{
				App.Log(obj.name.ToString() + "を押しました");

				anchorCCamera.GetComponent<UIDraggableCamera>().IsMove = false;

				_appDialog.Out((obj_2) => {
					MonoSingleton<TutorialMainManager>.Instance.InCursor(TutorialMainDef.CursorType.Scout);
					Destroy(_appDialog.gameObject);

				});
			},
			App.UI.Overlay,"Scout");

		_appDialog.ui.GetComponent<UIDialogText>().label.text = SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Text02);

		_appDialog.In((obj) =>
			{
				App.Log("アニメ終了時のデリゲートが呼ばれました");
			});
	}

	/// <summary>
	/// チュートリアルダイアログ
	/// </summary>
	private void tutorialDialogSecond()
	{
		// The negative button (Skip) records step ScoutSkipStoryQA and moves to Acting_Main. The
		// positive button (Read) records ScoutPercentAfter and moves to Story_Main_Story.
		_appDialog = UIDialogManager.Create(UIDialog.Window.Middle,
			UIDialog.Icon.Reward,
			SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Title01),
			"Prefab/UI/Dialog/DialogContM_Text",
			UIDialog.Button.S_Ne_Po,
			SysString.GetCommon(FixedStringAppStringCmn.ID.Skip),
			(obj) =>
			{
				App.Log(obj.name.ToString() + "を押しました");

				_appDialog.Out((obj_2) => {

					// The server update must succeed before the scene changes. On any other
					// status, the error dialog opens and the already-hidden dialog stays in the
					// scene without leaving the screen.
					SysRequestTutorial.SetMainTutorialID((int)TutorialMainDef.StepFlagIndex.ScoutSkipStoryQA, (statusCode) => {

						if (statusCode != enStatusCode.OK) {
							DialogNetworkError.OpenTop(statusCode);
							return;
						}
						setBeginDelegate(() =>
							{
								MonoSingleton<TutorialMainManager>.Instance.OffFilter();
								MonoSingleton<StaticMenu>.Instance.Finish();
								Destroy(_appDialog.gameObject);
								AppSceneManager.Next(AppScreen.ScreenType.Acting_Main);
							});
					});

				});
			},
			SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Read),
			(obj) =>
			{
				App.Log(obj.name.ToString() + "を押しました");

				_appDialog.Out((obj_2) => {

					SysRequestTutorial.SetMainTutorialID((int) TutorialMainDef.StepFlagIndex.ScoutPercentAfter, (statusCode) => {

						if (statusCode != enStatusCode.OK) {
							DialogNetworkError.OpenTop(statusCode);
							return;
						}

						setBeginDelegate(()=>
							{
								MonoSingleton<TutorialMainManager>.Instance.OffFilter();
								MonoSingleton<StaticMenu>.Instance.Finish();
								Destroy(_appDialog.gameObject);
								AppSceneManager.Next(AppScreen.ScreenType.Story_Main_Story);
							});
					});
				});
			},
			App.UI.Overlay,"Scout");
	
		_appDialog.ui.GetComponent<UIDialogText>().label.text = SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Text03);

		_appDialog.In((obj) =>
			{
				App.Log("アニメ終了時のデリゲートが呼ばれました");
			});
	}

	/// <summary>
	/// 戻るボタンの処理 
	/// </summary>
	/// <param name="finishDel">Finish delegate.</param>
	private void setBeginDelegate(Action finishDel)
	{
		// Colliders are switched back on during the Out animation. The history button plays its
		// own Out animation, but only the base panel's completion triggers finishDel. A null
		// finishDel just plays the animations.
		AppUICollider.On();

		AnimatorHelper.Get(anchorTCtrlHistoryBtnAnimation).Play("Out");

		//アニメーション終了時にスタティックメニュー
		AnimatorHelper.Get(anchorCCtrlBaseAnimation).Play("Out", (go) =>
			{
				if (finishDel != null)
				{
					finishDel();
				}
			});
	}


	/// <summary>
	/// Returns [year, month, day] of in_date plus seven days, or an empty list once the term has
	/// passed.
	/// </summary>
	private List<int> getStarDashTermDate() {
		int term = 7;

		List<int> limitTerm = new List<int>();
		string userTime = SysUser.Instance.in_date;

		// in_date is read by fixed positions: year from characters 0–3, month from 5–6, day from
		// 8–9. A shorter or non-numeric string throws from Substring or int.Parse.
		int year = int.Parse(userTime.Substring(0, 4));
		int month = int.Parse(userTime.Substring(5, 2));
		int day = int.Parse(userTime.Substring(8, 2));

		DateTime userTerm = new DateTime(year,month,day);
		DateTime today = AppUser.Date;
		TimeSpan getDayFrom = today - userTerm;

		// TotalDays is truncated to whole days. An elapsed span of 7.9 days gives 7 and still
		// counts as active, while 8.0 days gives 8, which is over the term, so the list comes back
		// empty.
		if ((int)getDayFrom.TotalDays > term) {
			return limitTerm;
		}else {
			TimeSpan setDate = new TimeSpan(term, 0, 0, 0);
			DateTime startDashTerm = userTerm.Add(setDate);

			limitTerm.Add(startDashTerm.Year);
			limitTerm.Add(startDashTerm.Month);
			limitTerm.Add(startDashTerm.Day);
		}

		return limitTerm;
	}

	/// <summary>
	/// スクロールビューの初期位置を指定
	/// </summary>
	private void jumpScrollNum(List<ScoutList> scoutList) {
		// Turns _nextScoutId into a 1-based scroll position. For example, with listed ids [5, 9,
		// 12] and a next id of 9, the loop matches at index 1 and jumpNum becomes 2. A next id of
		// 0 or an id that is not listed leaves the position at 1.
		int nextScoutId = AppScene<AppSceneScout>.Instance._nextScoutId;

		//初期位置
		int jumpNum = 1;
		//表示順と一致したIDがなかった場合に指定 一致時はtrueに変更
		bool nextIdJudge = false;

		//表示依存でソートしたスカウトタイプリストを元にスクロールビュー位置を指定
		if (nextScoutId != 0) {
			int getSortScoutListCount = scoutList.Count;
			for (int i = 0;i < getSortScoutListCount;i++) {
				if (scoutList[i].scoutId == nextScoutId) {
					//配列の要素番号は0スタートなので+1
					jumpNum = i + 1;
					nextIdJudge = true;
					break;
				}
			}
		}

		//表示順と一致したIDがなかった場合、初期位置のまま(データ上はありえないはず)
		if(!nextIdJudge) {
			App.Log("nextScoutIdが並べてあるscoutIdと一致しませんでした");
		}
		App.Log("nextScoutId:" + nextScoutId);
		App.Log("jumpNum:" + jumpNum);

		anchorCCamera.GetComponent<UIScrollViewCamera>().Refresh(jumpNum);
	}

	/// <summary>
	/// Returns false when the term has expired or when a limited record for this scout has
	/// limited_period_type 3. It returns true when there are no limited records at all or when none
	/// of this scout's records has type 3.
	/// </summary>
	private bool checkStartDashActive(int scoutId_) {
		int userTermCheck = getStarDashTermDate().Count;
		if(userTermCheck == 0) {
			App.Log("スタートダッシュの期限が過ぎました");
			return false;
		}else {
			if (SysUser.Instance.u_scout_limited == null) {
				return true;
			}
			int uScountLimitedCount = SysUser.Instance.u_scout_limited.Length;
			for (int i = 0; i < uScountLimitedCount; i++) {
				int getLimitedTermType = 0;
				if (scoutId_ == SysUser.Instance.u_scout_limited[i].scout_id) {
					getLimitedTermType = SysUser.Instance.u_scout_limited[i].limited_period_type;

					if (getLimitedTermType == 3) {
						App.Log("スタートダッシュのチョイススカウト利用済みです");
						return false;
					}
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Gathers every limited_period_type recorded for this scout. Any 3 makes the result false. A
	/// 2, any other value, no matching record or a null array leaves it true.
	/// </summary>
	private bool checkChoiceActive(int scoutId_) {
		bool checkJudge = true;
		if(SysUser.Instance.u_scout_limited != null) {

			int uScountLimitedCount = SysUser.Instance.u_scout_limited.Length;
			List<int> scoutLimitedTypes = new List<int>();
			for (int i = 0; i < uScountLimitedCount; i++) {
				if (SysUser.Instance.u_scout_limited[i].scout_id == scoutId_) {
					scoutLimitedTypes.Add(SysUser.Instance.u_scout_limited[i].limited_period_type);
				}
			}

			int typeCount = scoutLimitedTypes.Count;
			for(int i = 0;i < typeCount;i++) {
				if (scoutLimitedTypes[i] == 2) {
					App.Log("Choice:有償10連ガチャ利用済み");
					checkJudge = true;
				} else if (scoutLimitedTypes[i] == 3) {
					App.Log("Choice:チョイススカウト利用済み");
					checkJudge = false;
					break;
				}
			}

		}else {
			App.Log("SysUser.Instance.u_scout_limited is Null");
			checkJudge = true;
		}
		return checkJudge;
	}
}
