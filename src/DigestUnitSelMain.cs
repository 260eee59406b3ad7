/*
 * Drives a two-phase selection screen: a guest list is shown first, and picking a guest switches
 * to the unit screen with its info, character, button-set and unit panels. OnAwake must run before
 * the other entry points, because it sets up the controllers and the first outgoing transition.
 * OnGuestSelect then slides the list in, and each list item's click goes through
 * m_guestSelectEndAction. That delegate starts as guestSelect, which leads into
 * coDigestUnitSelStart. The coroutine swaps m_finishOut and m_guestSelectEndAction to their
 * unit-screen versions, so OnOut and later guest clicks act on whichever phase is current. One
 * shared Timer re-enables the refresh button after WaitSec seconds.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using PrideRia;

public partial class DigestUnitSelMain : MonoBehaviour
{
	/// <summary>
	/// 文字列ID
	/// </summary>
	static class Define
	{
		/// <summary>
		/// Title-bar string ids for non-event play only; the event branch of coDigestUnitSelStart
		/// uses literal ids instead.
		/// </summary>
		public const int S_TITLE_UNIT		= (int)FixedStringAppStringDigestUnitSel.ID.Dg_Title01;
		public const int S_TITLE_UNIT_MSG	= (int)FixedStringAppStringDigestUnitSel.ID.Dg_Title01_FlowText01;
	}

	[SerializeField]
	DigestUnitSelCtrlGuestSelect	m_ctrlGuestSelect;
	[SerializeField]
	DigestUnitSelCtrlInfo			m_ctrlInfo;
	[SerializeField]
	DigestUnitSelCtrlChr			m_ctrlChr;
	[SerializeField]
	DigestUnitSelCtrlBtnSet			m_ctrlBtnSet;
	[SerializeField]
	DigestUnitSelCtrlUnit			m_ctrlUnit;
	[SerializeField]
	DigestUnitSelCtrlUpdateBtn		m_ctrlBtnUpdate;
	[SerializeField]
	DigestUnitSelCtrlInfoEtude		m_ctrlInfoEtude;

	/// <summary>
	/// Set in OnAwake to slide out the guest list, and replaced by onDigestUnitSelOut once the unit
	/// screen starts; OnOut invokes it directly, so calling OnOut before OnAwake throws a
	/// NullReferenceException.
	/// </summary>
	System.Action<System.Action>		m_finishOut;

	/// <summary>
	/// Read at click time by every guest item's onClick, so the same item leads to guestSelect or
	/// unitGuestSelect depending on the current phase.
	/// </summary>
	System.Action<GameObject, uint>		m_guestSelectEndAction;

	System.Action						m_inSubTutorial;

	// 制限時間の処理
	class Timer
	{
		float			m_sec;
		System.Action	m_finishDel;

		/// <summary>
		/// Assigning restarts the countdown at WaitSec and replaces any pending callback, which
		/// then never runs; assigning null stops the timer.
		/// </summary>
		public System.Action FinishDel
		{
			set
			{
				m_sec		= WaitSec;
				m_finishDel	= value;
			}
		}

		public Timer() {}

		public void Update()
		{
			// With no callback pending the timer is idle and m_sec is left as is.
			if ( m_finishDel == null )
			{
				return;
			}

			m_sec -= Time.deltaTime;

			// At a steady 60 fps, deltaTime is about 0.0167, so 5 seconds runs out after roughly
			// 300 frames; the callback fires once and is then cleared.
			if ( m_sec <= 0.0f )
			{
				m_finishDel();
				m_finishDel = null;
			}
		}
	}

	/// <summary>
	/// A single instance shared by the refresh button and by the unit controller, which gets
	/// setTimer in coDigestUnitSelStart.
	/// </summary>
	Timer	m_timer = new Timer();
	const float WaitSec = 5;


	#region Monobehaviour functions

	void Update()
	{
		// Without this per-frame tick no timer callback would ever fire.
		m_timer.Update();
	}

	#endregion // Monobehaviour functions


	#region Performance

	public Comm.Core.Api.Performance.Start.Response.Root PerformanceStart {
		get {
			return Comm.ApiCommManager.Instance.DataStoreReader.PerformanceStart;
		}
	}

	#endregion //Performance

	/// <summary>
	/// Meant to be stepped by the caller as a coroutine; inSubTutorial is invoked without a null
	/// check once the unit panel finishes sliding in.
	/// </summary>
	public IEnumerator OnAwake(System.Action inSubTutorial)
	{
		m_inSubTutorial = inSubTutorial;

		// コントローラのON/OFF
		m_ctrlGuestSelect.SetActive( true  );
		m_ctrlBtnUpdate.SetActive  ( true  );
		m_ctrlInfoEtude.SetActive  ( false );
		m_ctrlInfo.SetActive       ( false );
		m_ctrlChr.SetActive        ( false );
		m_ctrlBtnSet.SetActive     ( false );
		m_ctrlUnit.SetActive       ( false );

		// Yields one frame between enabling the controllers and awaking the guest list.
		yield return true;

		IEnumerator guestSelectAwake = m_ctrlGuestSelect.OnAwake(setupGuestItem, removeGuestItem);
		// Steps the nested enumerator by hand, forwarding each yielded value, so it runs inside
		// the caller's coroutine rather than through StartCoroutine.
		while (guestSelectAwake.MoveNext())
		{
			yield return guestSelectAwake.Current;
		}

		// Handed to the refresh button. It disables the button, schedules re-enabling after
		// WaitSec, and re-requests support data, which refilters the guest list when it completes.
		System.Action<System.Action<bool>> inDelBtnDel = (setButton) =>
		{
			setButton(false);
			setTimer(() => { setButton(true); });
			System.Action callback = () => m_ctrlGuestSelect.OnFilter();
			StartCoroutine(AppScene<AppSceneDigest>.Instance.ReRequestSupport(callback));
		};
		m_ctrlBtnUpdate.OnAwake(inDelBtnDel);

		// Completion is taken from the guest list's Out callback only; the button's Out is not
		// awaited.
		m_finishOut = (action) =>
		{
			m_ctrlBtnUpdate.Out();
			m_ctrlGuestSelect.Out((go)=>
			{
				action();
			});
		};

		yield return true;
	}

	#region ゲスト用表示

	public void OnGuestSelect(System.Action colliderOff)
	{
		// Puts click handling back into the first phase before the list slides in.
		m_guestSelectEndAction = guestSelect;
		m_ctrlBtnUpdate.In();
		m_ctrlGuestSelect.In((go) =>
		{
			colliderOff();
		});
	}

	// 画面動いて出てくるやつ
	public void OnDigestUnitSelStart(System.Action colliderOff)
	{
		// The loading overlay stays on until the last step of coDigestUnitSelStart.
		AppLoading.On();

		System.Action loadingOff = () => { AppLoading.Off(); };

		StartCoroutine(coDigestUnitSelStart(colliderOff, loadingOff));
	}
		
	// 出て消えるやつ
	void onDigestUnitSelOut(System.Action action_)
	{
		// action_ runs only after the unit panel's Out finishes; the other panels slide out
		// without being awaited.
		m_ctrlUnit.Out((go1) =>
		{
			action_();
		});
		
		if(AppScene<AppSceneDigest>.Instance.EtudeFlag){
			m_ctrlInfoEtude.Out();
		}
		else{
			m_ctrlInfo.Out();
		}

		m_ctrlChr  .Out();
		m_ctrlBtnSet.Out();
	}

	public void OnOut(System.Action endCallBack)
	{
		m_finishOut(() =>
		{
			endCallBack();
		});
	}

	#endregion

	#region リストまわり

	void setupCardIcon(UICardIcon uiCardIcon_)
	{
		// キャラアイコンセットしておきます。
		var cardIconFile = SysPath.GetCardIcon(0);
		// Loads the card icon texture for path index 0 from the "Digest" resources.
		uiCardIcon_.SetTexture(AppResourceManager.Load<Texture>(cardIconFile, "Digest"));
	}

	void removeGuestItem(int index, GameObject prefab)
	{
		// Called when a list item is recycled. It aborts any unfinished icon load so that it
		// cannot overwrite the reset texture, then applies the path-0 texture.
		var cardIcon = prefab.GetComponent<UIDialogGuestItem>().linkIcon.GetComponentInChildren<UICardIcon>();

		var request = cardIcon.Request;
		if(request != null && !request.IsDone) {
			request.Abort();
		}

		setupCardIcon(cardIcon);
	}

	void setupGuestItem(int index, GameObject prefab)
	{
		var go_ = prefab;
		// index must be within GuestInfoList, or the list lookup throws.
		DigestData.GuestInfo	m_guestInfo	= MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList[index];
		uint					_playerId	= m_guestInfo.playerId;

		// コントローラからアイテム生成が求められた際にコールされるAction
		var item_				= go_.GetComponent<UIDialogGuestItem>();
		item_.name              = _playerId.ToString();
		item_.labelName.text    = m_guestInfo.playerName;
		var cardObject			= SysMaster.GetCardObject(m_guestInfo.cardId);

		//スキル情報 etudeならアドリブ情報
		if(AppScene<AppSceneDigest>.Instance.EtudeFlag){
			// Etude play shows the card's adlib skill with a level computed from specialtraining;
			// other play shows the leader skill with starSkillLevel.
			item_.SetSkillLabel(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 932));		//アドリブ
			// A null skill id falls back to 0.
			var skillAdlibObject = SysMaster.GetSkillAdlibObject(cardObject.skill_adlib_id ?? 0);
			item_.SetSkill(SysString.GetD_AdlibSkill(skillAdlibObject.skill_adlib_name_id));
			item_.SetSkillLevel(SysUser.GetAdlibSkillLevel(m_guestInfo.specialtraining).ToString() );
		}
		else{
			item_.SetSkillLabel(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 56));		//リーダースキル
			var skillStarObject = SysMaster.GetSkillStarObject(cardObject.skill_star_id ?? 0);
			item_.SetSkill(SysString.GetD_LeadSkill(skillStarObject.skill_star_name_id));
			item_.SetSkillLevel(m_guestInfo.starSkillLevel.ToString() );
		}

		// Exactly one of the guest and friend markers is shown.
		if ( m_guestInfo.friendFlag )
		{
			item_.EnableGuest (false);
			item_.EnableFriend(true);
		}
		else
		{
			item_.EnableGuest (true);
			item_.EnableFriend(false);
		}

		// ステータス
		var coActive = false;
		var acActive = false;
		var srActive = false;
		var setNumStr = "";
		var setLabel = (UILabel)null;
		// Only the stat that matches the stage attribute is shown. For example, Action writes
		// paramAction into labelAcNum and shows only the Ac group, hiding the Co and Sr groups.
		switch((Sys.AttrType)AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType){
			case Sys.AttrType.Comedy: {
				setNumStr = m_guestInfo.paramComedy.ToString();
				setLabel = item_.labelCoNum;
				coActive = true;
				acActive = false;
				srActive = false;
			}
			break;

			case Sys.AttrType.Action: {
				setNumStr = m_guestInfo.paramAction.ToString();
				setLabel = item_.labelAcNum;
				coActive = false;
				acActive = true;
				srActive = false;
			}
			break;

			// Any attribute other than Comedy or Action shows the Serious stat.
			default:
			case Sys.AttrType.Serious: {
				setNumStr = m_guestInfo.paramSerious.ToString();
				setLabel = item_.labelSrNum;
				coActive = false;
				acActive = false;
				srActive = true;
			}
			break;
		}
		setLabel.text = setNumStr;
		item_.labelCoNum.transform.parent.gameObject.SetActive(coActive);
		item_.labelAcNum.transform.parent.gameObject.SetActive(acActive);
		item_.labelSrNum.transform.parent.gameObject.SetActive(srActive);
		item_.labelTotalNum.text = m_guestInfo.paramTotal.ToString();

		item_.textureTitle.mainTexture  = AppResourceManager.Load<Texture>( SysPath.GetTitle(m_guestInfo.titleId), "Digest" );
		if(m_guestInfo.titleIdSub != null) {
			item_.textureTitle2.mainTexture = AppResourceManager.Load<Texture>( SysPath.GetTitle(m_guestInfo.titleIdSub.Value), "Digest");
		} else {
			item_.textureTitle2.mainTexture = null;
		}

		// 互いの好感度を保持している 場合は+表示
		var friendPtNumStr = "--";
		// A null addFriendPoint shows "--" with color index 1; otherwise the value is shown with
		// color index 0.
		var friendPtColorIndex = 1;
		if (m_guestInfo.addFriendPoint != null)
		{
			friendPtNumStr = m_guestInfo.addFriendPoint.ToString();
			friendPtColorIndex = 0;
		}
		item_.labelFriendPtNum.text					= friendPtNumStr;
		item_.labelFriendPtColorContainer.ApplyColorIndex = friendPtColorIndex;

		var linkIcon = go_.GetComponent<UIDialogGuestItem>().linkIcon;

		var cardIcon = linkIcon.GetComponentInChildren<UICardIcon>();

		// The guest already chosen for this play is dimmed and marked with the Set ribbon.
		if(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId == _playerId) {
			cardIcon.EnableFilter(true);
			cardIcon.EnableRibbon(true);
			cardIcon.SetRibbon(UICardIcon.Ribbon.Set);
		} else {
			cardIcon.EnableFilter(false);
			cardIcon.EnableRibbon(false);
		}

		cardIcon.SetTexture(m_guestInfo.cardId, true, "Digest");

		var _seasonBadge = AppScene<AppSceneDigest>.Instance.CheckBestSeason(m_guestInfo.cardId);
		if (_seasonBadge != UICardIcon.SeasonBadge.None)
		{
			cardIcon.EnableSeasonBadge(true);
			cardIcon.SetSeasonBadge   (_seasonBadge);
			item_.SetBestSeason(true);
		}
		else
		{
			cardIcon.EnableSeasonBadge(false);
			item_.SetBestSeason(false);
		}

		// The closure captures m_guestInfo and _seasonBadge from this call, so a long tap shows
		// this guest's card.
		LongTapHelper.Get(cardIcon.gameObject).OnLongTap = () =>
		{
			MonoSingleton<DigestUnitSelDialogManager>.Instance.InOtherCard(m_guestInfo.cardId,m_guestInfo.cardLevel,m_guestInfo.intimacy,
				m_guestInfo.specialtraining,m_guestInfo.starSkillLevel,m_guestInfo.adlibSkillLevel,null,null,
				m_guestInfo.parameterCoefficient,_seasonBadge);
		};

		var item = go_;

		// _playerId is captured now, while the handler is looked up when the click happens.
		UIEventListener.Get(item).onClick = (go) =>
		{
			MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
			m_guestSelectEndAction(go, _playerId);
		};
	}

	#endregion // リストまわり


	#region ゲスト選択

	
	void guestSelect(GameObject go_, uint guestPlayerID_)
	{
		// Input is blocked until colliderOff runs at the end of the unit screen's slide-in.
		AppUICollider.On();

		System.Action colliderOff = () => { AppUICollider.Off(1); };

		m_ctrlBtnUpdate.Out();
		m_ctrlGuestSelect.Out((go) =>
		{
			// The guest id and current guest info are stored before the unit screen builds, since
			// the unit panels are set up from them.
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId = guestPlayerID_;
			stcurrentGuestInfo(guestPlayerID_);

			OnDigestUnitSelStart(colliderOff);
		});
	}

	// ゲストを選択した場合のみ特殊な処理を挟む
	void unitGuestSelect(GameObject go_, uint guestPlayerID_)
	{
		// Selection is applied only after the guest dialog closes; then the unit info and the
		// button-set value for the selected deck are refreshed.
		MonoSingleton<DigestUnitSelDialogManager>.Instance.OutAppDialogGuest(go_, guestPlayerID_, () =>
		{
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId = guestPlayerID_;
			stcurrentGuestInfo(guestPlayerID_);
			m_ctrlUnit.ChangeUnitInfo();
			m_ctrlBtnSet.MaybePtOut(() =>
			{
				m_ctrlBtnSet.MaybePt(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo);
			});
			
		});
	}


	/// <summary>
	/// UI要素で必要な値をここで更新します
	/// </summary>
	/// <param name="boost"></param>
	public void SetPtLabelAdlib(int boost)
	{
		m_ctrlUnit.SetPtLabelAdlib(boost);
	}

	void stcurrentGuestInfo(uint guestPlayerID_)
	{
		// Stores the DigestUnitSelDataManager entry for this player id as the current guest.
		MonoSingleton<DigestUnitSelDataManager>.Instance.SetcurrentGuestInfo = MonoSingleton<DigestUnitSelDataManager>.Instance.GetGuestPlayerInfo(guestPlayerID_);
	}

	#endregion // ゲスト選択


	IEnumerator coDigestUnitSelStart(System.Action colliderOff, System.Action loadingOff)
	{
		// Waits one frame so the loading overlay shown by OnDigestUnitSelStart can appear first.
		yield return false;

		// コントローラのON/OFF
		m_ctrlGuestSelect.SetActive( false );
		m_ctrlBtnUpdate.SetActive  ( false );
		if(AppScene<AppSceneDigest>.Instance.EtudeFlag){
			m_ctrlInfoEtude.SetActive  ( true );
			m_ctrlInfoEtude.OnAwake();
			m_ctrlInfoEtude.StartSetLimitTime();
		}
		else{
			m_ctrlInfo.SetActive       ( true );
			m_ctrlInfo.OnAwake();
			m_ctrlInfo.StartSetLimitTime();
		}
		m_ctrlChr.SetActive        ( true );
		m_ctrlBtnSet.SetActive     ( true );
		m_ctrlUnit.SetActive       ( true );

		// The button-set controller gets this object, so it can call back into it, for example
		// through GetChangeUnit or SetPtLabelAdlib.
		m_ctrlBtnSet.OnAwake(this);
		m_ctrlChr.OnAwake();

		// ユニット最大スコアアニメーションが終わったらコールバックで呼ばれます。
		yield return StartCoroutine(m_ctrlUnit.OnAwake(m_ctrlBtnSet, setupGuestItem, removeGuestItem, setTimer));

		// 選択されている unit をセットする
		m_ctrlBtnSet.MaybePtOut(() =>
		{
			m_ctrlBtnSet.MaybePt(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo);
		});

		// From here on OnOut closes the unit screen, and guest clicks go through the dialog path.
		m_finishOut = onDigestUnitSelOut;
		m_guestSelectEndAction = unitGuestSelect;

		// タイトルバー
		if (AppScene<AppSceneDigest>.Instance.EventFlag)
		{
			int baseStrId;
			int unitStrId;
			int tutorialStrId;
			int tutorialMsgStrId;
			string eventPointName;

			if(AppScene<AppSceneDigest>.Instance.EtudeFlag){
				baseStrId			= 5691; //"イベントchu(*1)";
				unitStrId			= 5692; //"(*1)へんせい";
				tutorialStrId		= 5693;
				tutorialMsgStrId	= 4392;

				eventPointName = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 5609);			//ポイントレッスン
			} else {
				if(AppScene<AppSceneDigest>.Instance.EmergencyFlag)
				{
					baseStrId			= 3901; // Define.S_TITLE_EVENT_EMER_BASE;	// "きんきゅうイベントchu(*1)"
					unitStrId			= 3902; // Define.S_TITLE_EVENT_EMER_UNIT;	// "(*1)へんせい"
					tutorialStrId		= 4395; // Define.S_TITLE_TUTORIAL_EMER_UNIT;	// "チームへんせいチュートリアル"
					tutorialMsgStrId	= 4396; // Define.S_TITLE_TUTORIAL_EMER_UNIT_MSG;	// "チームのへんせいをえらびましょう"
				}
				else
				{
					baseStrId			= 3897; // Define.S_TITLE_EVENT_BASE;	// "イベントchu(*1)"
					unitStrId			= 3898; // Define.S_TITLE_EVENT_UNIT;	// "(*1)へんせい"
					tutorialStrId		= 4393; // Define.S_TITLE_TUTORIAL_UNIT;	// "へんせいチュートリアル"
					tutorialMsgStrId	= 4394; // Define.S_TITLE_TUTORIAL_UNIT_MSG;	// "へんせいをえらびましょう"
				}
				eventPointName		= SysString.GetEventPointName(AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.event_point_name_id);
			}

			var maybeEventHead = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, tutorialStrId);
			// The tutorial head is always formatted with the event's point name. The tutorial body
			// uses eventPointName, which for etude play is a fixed string instead.
			maybeEventHead = string.Format(maybeEventHead, SysString.GetEventPointName(AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.event_point_name_id));

			var maybeEventBody = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, tutorialMsgStrId);
			maybeEventBody = string.Format(maybeEventBody, eventPointName);

			var maybeHead = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, baseStrId);
			var maybeBody = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, unitStrId   );

			MonoSingleton<StaticMenu>.Instance.SetTitleBarText(maybeHead, maybeBody, maybeEventHead, maybeEventBody);
		}
		else
		{
			// 非イベントは引数が違う
			var maybeHead	= PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, Define.S_TITLE_UNIT			);
			var maybeBody	= PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, Define.S_TITLE_UNIT_MSG		);

			// Non-event play shows no tutorial text, passing empty strings.
			MonoSingleton<StaticMenu>.Instance.SetTitleBarText( maybeHead, maybeBody, "", "" );
		}

		// One more frame before Refresh and In, per the note on the In call below.
		yield return false;

		{
			int index = AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo;
			m_ctrlUnit.Refresh(index);
			// AwakeしたときにInしたら表示されないのでココでやる。
			m_ctrlUnit.In((go1) =>
			{
				m_ctrlBtnSet.MaybePt(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo);
				// Input is re-enabled and the sub-tutorial starts only after the unit panel has
				// fully slid in.
				colliderOff();
				m_inSubTutorial();
			});
		}

		if(AppScene<AppSceneDigest>.Instance.EtudeFlag){
			m_ctrlInfoEtude.In();
		}
		else{
			m_ctrlInfo.In();
		}
		m_ctrlChr.In();
		m_ctrlBtnSet.In();

		// The loading overlay ends as soon as the slide-ins start, without waiting for them to
		// finish.
		loadingOff ();
	}

	#region 譜面データ処理


	public List<int>	GetChangeUnit()
	{
		// Returns an empty list when u_deck_performance is null.
		List<int> list = new List<int>();
		if(SysUser.Instance.u_deck_performance != null)
		{
			int perCnt = SysUser.Instance.u_deck_performance.Length;
			for (int cnt = 0; cnt < perCnt; cnt ++)
			{
				//deck_noを使って配列にしてないのが謎だがまあ使ってる所が判らないので何とも
				string deckHash = AppScene<AppSceneDigest>.Instance.GetUnitNumString(cnt);
				var deckNo = SysUser.Instance.u_deck_performance[cnt].deck_no;
				// The hash is taken by array position cnt, but the stored hash is looked up by
				// deck_no. For example, if only position 1 differs, the list holds position 1's
				// deck_no.
				if (deckHash != AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[deckNo].deckHash  )
				{
					list.Add(SysUser.Instance.u_deck_performance[cnt].deck_no);
				}
			}
		}
		return list;
	}

	#endregion

	void setTimer(System.Action finishDel)
	{
		// Restarts the shared countdown and replaces any callback still pending.
		m_timer.FinishDel = finishDel;
	}
}
