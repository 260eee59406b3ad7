/*
 * Drives a screen where the player fills a row of member slots with cards, then starts a
 * performance and hands the chosen deck to the next scene. The calls must come in order: onAwake
 * builds the deck, slot and dialog objects; Create makes the slot icons from the stored deck,
 * wires the buttons, fills the title, ticket and plate labels and prepares the dialogs; onStart
 * refreshes the slots and plays the open animations. Every slot change goes through setIcon, which
 * writes the card number into both SelectedManager and the deck object that UserDeck returns, so
 * the two stay in step. ActTask chains callback-style steps so that each one starts only after the
 * previous one reports it has finished.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using PrideRia;

using Api = Comm.Core.Api;
	
/// <summary>
/// PerformanceUnitSelMain
/// </summary>
public class PerformanceUnitSelMain : MonoBehaviour {
	#region UI定数.

	/// <summary>
	/// Serialized so the inspector can fill the top, center and bottom sections. In and Out start
	/// all three animations together, but the caller's callback is attached only to the center
	/// section.
	/// </summary>
	[Serializable]
	private class UI {
		#region Serialize項目.

		/// <summary>トップ.</summary>
		public Top		top;
		/// <summary>中心.</summary>
		public Center	center;
		/// <summary>ボトム.</summary>
		public Bottom	bottom;

		#endregion Serialize項目.

		/// <summary>
		/// 開く.
		/// </summary>
		/// <param name="finish_">完了通知.</param>
		public void	In(
			Action	finish_
		) {
			// Top and bottom start without a callback, so finish_ fires when the center's In
			// animation ends, whatever state the other two sections are in.
			top.In();
			bottom.In();
			center.In(finish_);
		}

		/// <summary>
		/// 閉じる.
		/// </summary>
		/// <param name="finish_">完了通知.</param>
		public void	Out(
			Action	finish_
		) {
			// As in In, only the center's Out animation reports completion back to finish_.
			top.Out();
			bottom.Out();
			center.Out(finish_);
		}

		#region 内部情報構造体.

		/// <summary>
		/// トップ.
		/// </summary>
		[Serializable]
		public class Top : AnimatorObject {
			#region 内部情報構造体.

			/// <summary>解放コストアイコン.</summary>
			[Serializable]
			public class Ticket {
				#region Serialize項目.

				/// <summary>数量ラベル.</summary>
				[SerializeField]
				public UILabel	numLabel;
				/// <summary>スプライト.</summary>
				[SerializeField]
				public UISprite	sprite;

				#endregion Serialize項目.

				/// <summary>
				/// 初期化.
				/// </summary>
				/// <param name="num">数量.</param>
				public void SetNum(
					int num
				) {
					this.numLabel.text = num.ToString();
				}

				/// <summary>
				/// スプライト設定.
				/// </summary>
				/// <param name="teamType_">チームタイプ.</param>
				public void	SetSprite(
					int	teamType_
				) {
					// The format pads the team type to two digits, so 3 gives the sprite name
					// Sw_Ticket03 and 12 gives Sw_Ticket12.
					this.sprite.spriteName = string.Format("Sw_Ticket{0:00}", teamType_);
				}
			}

			#endregion 内部情報構造体.

			#region Serialize項目.

			/// <summary>チケット.</summary>
			public Ticket	ticket;

			#endregion Serialize項目.
		}

		/// <summary>
		/// 中心.
		/// </summary>
		[Serializable]
		public class Center : AnimatorObject {
			#region 内部情報構造体.

			/// <summary>タイトル.</summary>
			[Serializable]
			public class Title {
				#region Serialize項目.

				/// <summary>クラスラベル.</summary>
				[SerializeField]	public	UILabel		labelClass;
				/// <summary>講演タイトルラベル.</summary>
				[SerializeField]	public	UILabel		labelTitle;

				#endregion Serialize項目.
			}

			/// <summary>
			/// 選抜メンバー
			/// </summary>
			[Serializable]
			public class Select {
				#region Serialize項目.

				/// <summary>リンクアイコンオブジェクト.</summary>
				[SerializeField]	public	GameObject[]	linkIconObjList;

				#endregion Serialize項目.
			}

			/// <summary>
			/// キャスティングプレート.
			/// </summary>
			[Serializable]
			public class Plate {
				#region 内部情報構造体.

				/// <summary>キャスティング.</summary>
				[Serializable]
				public class PlateCast {
					#region Serialize項目.

					/// <summary>プレート.</summary>
					[SerializeField]	public	UISprite						sprite;
					/// <summary>ラベル.</summary>
					[SerializeField]	public	UILabel							label;
					/// <summary>カラー.</summary>
					[SerializeField]	public	UILabelColorContainer			color;

					#endregion Serialize項目.

					/// <summary>
					/// スプライト設定.
					/// </summary>
					/// <param name="spriteName_">スプライト.</param>
					public void	SetSprite(string spriteName_) {
						this.sprite.spriteName = spriteName_;
					}

					/// <summary>
					/// ラベル設定.
					/// </summary>
					/// <param name="text_">テキスト.</param>
					public void	SetLabel(string text_) {
						this.label.text = text_;
					}

					/// <summary>
					/// 色設定.
					/// </summary>
					/// <param name="idx_">Index.</param>
					public void	SetColor(int idx_) {
						// The incoming index is shifted down by one before it is applied, so idx_
						// 1 selects color index 0 and idx_ 2 selects color index 1.
						this.color.ApplyColorIndex = (idx_ - 1);
					}
				}

				#endregion 内部情報構造体.

				#region Serialize項目.

				/// <summary>キャスティング.</summary>
				[SerializeField]	public	PlateCast[]		casts;

				#endregion Serialize項目.
			}

			/// <summary>
			/// オリジナルキャスト.
			/// </summary>
			[Serializable]
			public class OriginalCast {
				#region Serialize項目.

				/// <summary>リボンリスト.</summary>
				[SerializeField]public	UISprite[]				ribbonList;
				/// <summary>説明オブジェクト.</summary>
				[SerializeField]public	GameObject				setObject;
				/// <summary>ラベル.</summary>
				[SerializeField]public	UILabel					label;

				#endregion Serialize項目.

				/// <summary>
				/// 表示設定.
				/// </summary>
				/// <param name="on_">ON/OFF.</param>
				public void	Set(bool on_) {
					// Callers pass the result of IsAllFormal over the current slot list, so this
					// text object shows only when that check holds for all slots.
					this.setObject.SetActive(on_);
				}

				/// <summary>
				/// リボン設定.
				/// </summary>
				/// <param name="idx_">インデックス.</param>
				/// <param name="on_">ON/OFF.</param>
				public void	Ribbon(int idx_, bool on_) {
					// idx_ is a slot index used directly on ribbonList, so the list needs at least
					// one ribbon per slot.
					this.ribbonList[idx_].gameObject.SetActive(on_);
				}
			}

			#endregion 内部情報構造体.

			#region Serialize項目.

			/// <summary>タイトル.</summary>
			public Title		title;
			/// <summary>講演ボタン.</summary>
			public BtnInfo		btnCast;
			/// <summary>あらすじボタン.</summary>
			public BtnInfo		btnSynopsis;
			/// <summary>
			/// One entry per casting plate; createPlateCasting fills entry i from
			/// castingPlateList[i].
			/// </summary>
			public Plate		plate;
			/// <summary>
			/// Holds the per-slot ribbons and the explanation text shown for formal casting.
			/// </summary>
			public OriginalCast	oriCast;
			/// <summary>
			/// The anchor objects under which the slot icons are created; their count fixes the
			/// number of slots on the screen.
			/// </summary>
			public Select		select;

			#endregion Serialize項目.
		}

		/// <summary>
		/// ボトム.
		/// </summary>
		[Serializable]
		public class Bottom : AnimatorObject {
			#region Serialize項目.

			/// <summary>開始ボタン.</summary>
			public BtnInfo	btnStart;
			/// <summary>オリジナルキャスト変更ボタン.</summary>
			public BtnInfo	btnOricast;

			#endregion Serialize項目.
		}

		/// <summary>
		/// ボタン情報
		/// </summary>
		[Serializable]
		public class BtnInfo {
			#region Serialize項目.

			/// <summary>オブジェクト</summary>
			public GameObject		btn;
			/// <summary>ラベル</summary>
			public UILabel			label;
			/// <summary>スプライト</summary>
			public UISprite			sprite;
			/// <summary>カラーIndex</summary>
			public UILabelColorContainerMaster labelColor;
			/// <summary>カラーIndex</summary>
			public WidgetColorContainerMaster spriteColor;
			/// <summary>タッチ処理</summary>
			public BoxCollider		collider;

			#endregion Serialize項目.

			/// <summary>
			/// 有効化.
			/// </summary>
			public void	Enable() {
				// Color index 0 is the enabled look and 1 is the disabled look, matching Disable.
				// The collider switch is what actually lets taps through or blocks them.
				this.labelColor.ApplyColorIndex = 0;
				this.spriteColor.ApplyColorIndex = 0;
				this.collider.enabled = true;
			}

			/// <summary>
			/// 無効化.
			/// </summary>
			public void	Disable() {
				this.labelColor.ApplyColorIndex = 1;
				this.spriteColor.ApplyColorIndex = 1;
				this.collider.enabled = false;
			}

			/// <summary>
			/// タッチイベント追加.
			/// </summary>
			/// <param name="process_"></param>
			public void	AddEventClick(
				Action	process_
			) {
				// Each call adds one more handler, so calling this twice makes one tap run
				// process_ twice. The tapped GameObject is dropped.
				UIEventListener.Get(this.btn).onClick += (go) => {
					process_();
				};
			}
		}

		/// <summary>
		/// アニメーションオブジェクト.
		/// </summary>
		[Serializable]
		public class AnimatorObject {
			#region Serialize項目.

			/// <summary>表示ターゲットのUI.</summary>
			[SerializeField]
			private Animator	m_anime;

			#endregion Serialize項目.

			/// <summary>アニメーションヘルパー.</summary>
			private AnimatorHelper	m_animeHelper;
			/// <summary>アニメ終了時のデリゲート.</summary>
			private Action	m_finishDel;

			#region プロパティ.

			/// <summary>アニメーションハンドラ</summary>
			public AnimatorHelper	Anime {
				get{
					// The helper is looked up on first use and then cached, so m_anime must be
					// assigned before the first In, Out, On or Off call.
					if( this.m_animeHelper == null ){
						this.m_animeHelper = AnimatorHelper.Get(this.m_anime);
					}
					return(this.m_animeHelper);
				}
			}

			#endregion プロパティ.

			/// <summary>
			/// 開く.
			/// </summary>
			/// <param name="finishDel">アニメ終了時のデリゲート.</param>
			public void	In(
				Action	finishDel=null
			) {
				// Only the latest finish delegate is kept. If another animation starts before this
				// one ends, any completion after that invokes the newer delegate.
				this.m_finishDel = finishDel;
				this.Anime.Play(
					"In",
					(go) =>
					{
						this.onFinish();
					},
					null
				);
			}

			/// <summary>
			/// 閉じる.
			/// </summary>
			/// <param name="finishDel">アニメ終了時のデリゲート.</param>
			public void	Out(
				Action	finishDel=null
			) {
				this.m_finishDel = finishDel;
				this.Anime.Play(
					"Out",
					(go) =>
					{
						this.onFinish();
					},
					null
				);
			}

			/// <summary>
			/// 点灯.
			/// </summary>
			/// <param name="finishDel">アニメ終了時のデリゲート.</param>
			public void	On(
				Action	finishDel=null
			) {
				this.m_finishDel = finishDel;
				this.Anime.Play(
					"On",
					(go) =>
					{
						this.onFinish();
					},
					null
				);
			}

			/// <summary>
			/// 閉じる.
			/// </summary>
			/// <param name="finishDel">アニメ終了時のデリゲート.</param>
			public void	Off(
				Action	finishDel=null
			) {
				this.m_finishDel = finishDel;
				this.Anime.Play(
					"Off",
					(go) =>
					{
						this.onFinish();
					},
					null
				);
			}

			/// <summary>
			/// アニメーション完了.
			/// </summary>
			private void	onFinish() {
				// A null delegate, which is the default for all four animation calls, makes
				// completion a no-op.
				if(this.m_finishDel != null) {
					this.m_finishDel();
				}
			}
		}

		#endregion 内部情報構造体
	}
	#endregion UI定義.

	#region 変数.

	#region Inspector設定項目.
	[SerializeField]
	[Header("UI")]
	private		UI		m_ui;
	#endregion Inspector設定項目.

	/// <summary>
	/// The queue of dialogs shown after the screen opens. createDialogs builds it and onStart runs
	/// it once, after the tutorial step.
	/// </summary>
	ActTask	m_dialogTask;
	/// <summary>
	/// Owns every dialog on this screen; the create steps configure it and the button handlers open
	/// its dialogs.
	/// </summary>
	PerformanceUnitSelDialogManager	m_dialogManager;
	/// <summary>
	/// Wraps the user's first stored theater deck, or a blank fallback when there is none. Slot
	/// edits are written into that deck object too.
	/// </summary>
	UserDeck	m_userDeck;
	/// <summary>
	/// Holds the button, icon and card number for each slot, plus which slot the member dialog is
	/// editing.
	/// </summary>
	SelectedManager	m_selected;
	/// <summary>詳細.</summary>
	UIDialogCardDetail	m_cardDetail;

	/// <summary>
	/// Tag passed to icon texture loading, card detail creation and the performance data download.
	/// </summary>
	string	m_tagName;

	#endregion 変数.

	#region MonoBehaviour

	/// <summary>
	/// Set in the constructor, so the tag is ready before onAwake and Create use it.
	/// </summary>
	public PerformanceUnitSelMain() {
		this.m_tagName = "PerformanceUnitSel";
	}

	/// <summary>
	/// Must run before Create, because the create steps and the handlers they install read these
	/// three objects.
	/// </summary>
	public void onAwake() {
		this.m_userDeck = new UserDeck();
		this.m_selected = new SelectedManager();
		this.m_dialogManager = new PerformanceUnitSelDialogManager();
	}

	/// <summary>
	/// The order matters. createCharactorIcon must run before createBtnEvents, because the
	/// member-select loop takes its size from the slot list created there. createDialogs also
	/// stores the task that onStart runs.
	/// </summary>
	public void Create() {
		this.createCharactorIcon();
		this.createBtnEvents();
		this.createUI();
		this.createDialogs();
	}

	#endregion MonoBehaviour

	#region Open/Close.

	/// <summary>
	/// Slots are rewritten through setIcon before the open animation, so ribbons, badges and the
	/// start button match the current cards. When the center animation ends, the collider lock is
	/// released, and the queued dialogs run only after the tutorial step calls back.
	/// </summary>
	public void	onStart() {
		this.doCheckIcons();
		this.setStateBtnStart();
		this.m_ui.In(
			() => {
				AppUICollider.Off(1);
				AppScene<AppScenePerformanceUnitSel>.Instance.TutorialSub.In(() => {
						this.m_dialogTask.Exec();
					});
			}
		);
	}

	/// <summary>
	/// Open.
	/// </summary>
	/// <param name="finish_">On after open.</param>
	public void UIIn(
		Action	finish_
	) {
		this.m_ui.In(finish_);
	}

	/// <summary>
	/// Close.
	/// </summary>
	/// <param name="finish_">On after close.</param>
	public void UIOut(
		Action	finish_
	) {
		this.m_ui.Out(finish_);
	}

	#endregion Open/Close

	#region CreateDialogs.

	/// <summary>
	/// Creates the dialogs.
	/// </summary>
	private	void	createDialogs() {
		this.createDialogStart();
		this.createDialogCast();
		this.createDialogSynopsis();
		this.createDialogMember();
		this.createDialogOriCast();
		this.createDialogOriCastNot();
		// Kept for onStart to execute. The task is empty when the scene has no response, and then
		// Exec simply finishes.
		this.m_dialogTask = this.createDialogReward();
	}

	private void	createDialogStart() {
		this.m_dialogManager.Start.Set(
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 984),
			MonoSingleton<PerformanceUnitSelManager>.Instance.GetPlayConfirmString()
		);
		// Runs when the player confirms. The selected card numbers drive the performance data
		// download, and only after that completes is the start request sent. Only the success
		// callback refreshes the ticket count and passes the scene change on to out_; the error
		// callback does nothing here.
		this.m_dialogManager.Start.StartDel((out_) => {
				PerformanceDataManager performanceData = new PerformanceDataManager(
					AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.theaterId,
					this.m_selected.GetCardNoList(),
					this.m_tagName
				);

				this.StartCoroutine(
					performanceData.Download.All(
						() => {
							// The event point is read before the start request and sent on as
							// prev_event_point. It stays 0 when the program has no event object.
							long prevEventPoint = 0;
							var eventData = SysMaster.GetEventObject(AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.programId);
							if( eventData != null ) {
								prevEventPoint = SysUser.GetEventPoint(eventData.event_id);
								App.Log("[GET] eventId:" + eventData.event_id + " prev_point:" + prevEventPoint);
							}

							MonoSingleton<PerformanceUnitSelManager>.Instance.ConnectPerformanceStart(
								this.m_selected.GetCardNoList(),
								(response_) => {
									// The deck is read from the object that setIcon writes to, so
									// it reflects the slots as they were edited on this screen.
									var deckList = this.m_userDeck.GetDeckToList();
									// 送るパラメータをセット.
									var dataList = new KeyValuePair<string, object>[] {
										new KeyValuePair<string, object>("program_id", AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.programId),
										new KeyValuePair<string, object>("theater_id", AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.theaterId),
										new KeyValuePair<string, object>("cardUnitNoList", deckList),
										new KeyValuePair<string, object>("response", response_),
										new KeyValuePair<string, object>("prev_event_point", prevEventPoint),
									};

									// The ticket label is refreshed from the manager once the
									// start request succeeds.
									this.m_ui.top.ticket.SetNum(MonoSingleton<PerformanceUnitSelManager>.Instance.GetTicket());

									// The scene change is passed to out_ as its completion instead
									// of being run here, so the dialog decides when the transition
									// fires.
									out_(
										() => {
											AppSceneManager.Next(AppScreen.ScreenType.Acting_Performance_Game, dataList);
										}
									);
								},
								(errorCode_) => {
								}
							);
						}
					)
				);
			});
	}

	private	void	createDialogCast() {
		this.m_dialogManager.Cast.Set(
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 986),
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
			MonoSingleton<PerformanceUnitSelManager>.Instance.CastItemPrefab,
			MonoSingleton<PerformanceUnitSelManager>.Instance.PerformanceInfo.castBtnList
		);
	}

	private	void	createDialogSynopsis() {
		this.m_dialogManager.Synopsis.Set(
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 987),
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),
			MonoSingleton<PerformanceUnitSelManager>.Instance.SynopsisItemPrefab,
			MonoSingleton<PerformanceUnitSelManager>.Instance.PerformanceInfo.synopsisBtnList
		);
	}

	private	void	createDialogMember() {
		// Receives the card chosen in the member dialog for the slot that SelectedIdx recorded
		// when the slot was tapped. A card number of -1 is ignored.
		this.m_dialogManager.Member.ClickEvent = (cardUnitNo_) => {
				if( this.isExistCard(cardUnitNo_) == false ) {
					return;
				}
				// カードを埋め込む.
				long cardNo = this.m_selected.GetCardNo();
				// The slot's previous card number is read before setIcon overwrites it, because
				// the swap below needs it.
				int idx = this.m_selected.SelectedIdx;
		
				App.Log(cardNo + " → " + cardUnitNo_);
				this.setIcon(idx, cardUnitNo_);

				// 同名ならスワップ.
				int searchIdx;
				// Looks in the other slots for the card just placed. For example, slots [A, B, C]
				// with slot 0 selected and B chosen: slot 0 becomes B, slot 1 still holds B, so it
				// receives A, giving [B, A, C]. With no match the result is -1 and no swap
				// happens.
				searchIdx = this.m_selected.GetSearchIdxFromCardNo(idx);
				if( searchIdx >= 0 ) {
					this.setIcon(searchIdx, cardNo);
				}
				// After any change, the explanation's visibility and the start button state are
				// recomputed from the whole slot list.
				this.m_ui.center.oriCast.Set(MonoSingleton<PerformanceUnitSelManager>.Instance.IsAllFormal(this.m_selected.GetCardNoList()));
				this.setStateBtnStart();
			} ;
	}

	private	void	createDialogFirstReward(Action finish_=null) {
		// Reads only the first item_event_info entry; createDialogTaskFirst returns no step unless
		// at least one entry exists. finish_ goes to FinishAct, which is how the ActTask chain is
		// handed its next step.
		this.m_dialogManager.Reward.Set(
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 1998),
			AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.response.theater_first_clear.item_event_info[0].type,
			AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.response.theater_first_clear.item_event_info[0].option_id,
			AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.response.theater_first_clear.item_event_info[0].num
		).FinishAct(finish_);
	}

	private	void	createDialogOriCast() {
	}

	private	void	createDialogOriCastNot() {
	}

	#endregion CreateDialogs.

	#region createBtnEvents.

	/// <summary>
	/// Creates the open button event.
	/// </summary>
	private	void	createBtnEvents() {
		this.createBtnEventStart();
		this.createBtnEventCast();
		this.createBtnEventSynopsis();
		this.createBtnEventMemberSelect();
		this.createBtnEventOriCast();
	}

	private	void	createBtnEventOriCast() {
		// The UI collider flag makes taps arriving while it is on do nothing. The flag is set here
		// and cleared by the In delegate of whichever dialog opens.
		AppClickSoundEventOk.Get(this.m_ui.bottom.btnOricast.btn).onClick += (go) => {
				if(AppUICollider.IsOn) {
					return;
				}

				AppUICollider.On();
				int changeCount = 0;
				// Preferred card numbers, indexed by slot. Entries below 1 mean no preference for
				// that slot and are skipped.
				long[] prefCardNoList = MonoSingleton<PerformanceUnitSelManager>.Instance.GetOriCastUserCardNoList();

				if( prefCardNoList != null && prefCardNoList.Length > 0 ) {
					int prefCount = prefCardNoList.Length;
					for( int i = 0 ; i < prefCount ; i++ ) {
						if( prefCardNoList[i] < 1 ) {
							continue;
						}
						long cardNo = prefCardNoList[i];
						// The search runs before setIcon writes slot i, so it finds where the card
						// sat before the move. changeCount counts every positive entry, including
						// cards that are already in place.
						int searchIdx = this.m_userDeck.SearchIdx(cardNo);
						++changeCount;
						this.setIcon(i, cardNo);
						if( searchIdx != i ) {
							// The card's old slot is cleared to NoNumber (-1), so the card does
							// not sit in two slots. For example, with deck [A, B, C, …] and a
							// preference of C for slot 0, slot 0 becomes C and slot 2 becomes -1.
							// If the card was not in the deck, searchIdx is -1 and setIcon ignores
							// it.
							this.setIcon(searchIdx, this.m_userDeck.NoNumber);
						}
					}
				}

				// When at least one preference was applied, the result dialog opens; otherwise the
				// dialog for no preferences opens. Both release the collider lock when they open.
				if( changeCount > 0 ) {
					// 選択後表示文言変更.
					this.m_ui.center.oriCast.Set(MonoSingleton<PerformanceUnitSelManager>.Instance.IsAllFormal(this.m_selected.GetCardNoList()));
					this.setStateBtnStart();
					var dialog = this.m_dialogManager.OriCast;
					dialog.InDel(() => AppUICollider.Off(1));
					dialog.In();

				} else {
					var dialog = this.m_dialogManager.OriCastNot;
					dialog.InDel(() => AppUICollider.Off(1));
					dialog.In();
				}
			};
	}

	private	void	createBtnEventStart() {
		this.m_ui.bottom.btnStart.label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 75);
		// Only opens the confirmation dialog; the start itself runs from the StartDel callback.
		// While Disable is in effect, the button's collider is off, so no tap reaches this
		// handler.
		AppClickSoundEventOk.Get(this.m_ui.bottom.btnStart.btn).onClick += (go) => {
				this.m_dialogManager.Start.In();
			};
	}

	private	void	createBtnEventCast() {
		this.m_ui.center.btnCast.label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 73);
		AppClickSoundEventClick.Get(this.m_ui.center.btnCast.btn).onClick += (go) => {
				this.m_dialogManager.Cast.In();
			};
	}

	private	void	createBtnEventSynopsis() {
		this.m_ui.center.btnSynopsis.label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 74);
		AppClickSoundEventClick.Get(this.m_ui.center.btnSynopsis.btn).onClick += (go) => {
				this.m_dialogManager.Synopsis.In();
			};
	}

	private	void	createBtnEventMemberSelect() {
		int max;
		// The slot count comes from the list that createCharactorIcon creates, so that step must
		// run first.
		max = this.m_selected.GetCardNoList().Length;
		for( int i = 0 ; i < max ; i++ ) {
			// btnId copies i so each handler keeps its own slot. A for-loop variable is shared by
			// all iterations, so capturing i directly would give every handler the final value.
			int btnId = i;
			AppClickSoundEventClick.Get(this.m_selected.GetBtnObject(i)).onClick += (go) => {
					// The slot is recorded before the dialog opens, because the member ClickEvent
					// reads SelectedIdx to know which slot to fill.
					this.m_selected.SetSelectedIdx(btnId);
					this.m_dialogManager.Member.In(this.m_selected.GetCardNo(btnId), MonoSingleton<PerformanceUnitSelManager>.Instance.PerformanceInfo.eventBoostId);
				};
		}
	}

	#endregion createBtnEvents

	#region createUI.

	private	void	createCharactorIcon() {
		// 表示数.
		int iconLength;
		// The number of slots is fixed by the anchors set in the inspector, and the slot list is
		// sized to match.
		iconLength = this.m_ui.center.select.linkIconObjList.Length;
		this.m_selected.CreateIconList(iconLength);

		// アバター画像を設定.
		for( int i = 0; i < iconLength; ++i ) {
			int idx = i;

			// UserDeck.GetCardNo returns -1 for a missing or unknown card and clears that entry in
			// the deck object.
			long cardNo = this.m_userDeck.GetCardNo(idx);
			int cardId = MonoSingleton<PerformanceUnitSelManager>.Instance.GetCardId(cardNo);

			// アバター画像を作成.
			GameObject iconObj;
			UICardIcon icon;

			// アイコン生成.
			iconObj = NGUITools.AddChild(this.m_ui.center.select.linkIconObjList[i], MonoSingleton<PerformanceUnitSelManager>.Instance.CardIconPrefab);
			this.m_selected.Set(idx, iconObj, cardNo);
			icon = this.m_selected.GetIcon(idx);

			icon.SetTexture(cardId, true, this.m_tagName);
			// The handler reads the slot's card when the long tap happens, so it follows later
			// swaps. The detail dialog is created on the first valid long tap and reused after
			// that.
			LongTapHelper.Get(this.m_selected.GetBtnObject(idx)).OnLongTap += () => {
					long cardNo_ = this.m_selected.GetCardNo(idx);
					if( this.isExistCard(cardNo_) == false ) {
						return;
					}
					//--------------------//
					// 詳細.
					//--------------------//
					if(this.m_cardDetail == null ){
						this.m_cardDetail = UIDialogManager.CreateCardDetail(null, App.UI.Fore, this.m_tagName);
					}
					this.m_cardDetail.InUserCard(cardNo_,null,null,null, MonoSingleton<PerformanceUnitSelManager>.Instance.GetSeasonBadge(cardNo_));
				};
		}

		// 前回枠確定用.
		MonoSingleton<PerformanceUnitSelManager>.Instance.SetPrevCardNoList(this.m_selected.GetCardNoList());
	}

	private	void	createUI() {
		this.createTitle();
		this.createTicket();
		this.createPlateCasting();
	}

	/// <summary>
	/// Creates the plate casting.
	/// </summary>
	private	void	createPlateCasting() {
		int max;
		max = this.m_ui.center.plate.casts.Length;
		for( int i = 0 ; i < max ; i++ ) {
			// castingPlateList is read with the same index as casts, so it needs at least as many
			// entries as there are plates.
			this.m_ui.center.plate.casts[i].SetSprite(MonoSingleton<PerformanceUnitSelManager>.Instance.PerformanceInfo.castingPlateList[i].spriteName);
			this.m_ui.center.plate.casts[i].SetLabel(MonoSingleton<PerformanceUnitSelManager>.Instance.PerformanceInfo.castingPlateList[i].labelName);
			this.m_ui.center.plate.casts[i].SetColor(MonoSingleton<PerformanceUnitSelManager>.Instance.PerformanceInfo.castingPlateList[i].idx);
		}
	}

	private	void	createTicket() {
		// The initial count comes from TicketNum; after a successful start, the label is refreshed
		// from GetTicket instead.
		this.m_ui.top.ticket.SetNum(MonoSingleton<PerformanceUnitSelManager>.Instance.TicketNum);
		this.m_ui.top.ticket.SetSprite(MonoSingleton<PerformanceUnitSelManager>.Instance.TicketSpriteType);

	}

	private	void	createTitle() {
		this.m_ui.center.title.labelTitle.text = MonoSingleton<PerformanceUnitSelManager>.Instance.PerformanceInfo.title;
		this.m_ui.center.title.labelClass.text = MonoSingleton<PerformanceUnitSelManager>.Instance.PerformanceInfo.className;
	}

	#endregion CreateUI

	#region CreateDialog.

	#region ダイアログ予約.

	/// <summary>
	/// ダイアログ表示.
	/// </summary>
	private	ActTask	createDialogReward() {
		// The task stays empty unless the scene has a response. Add skips a null list, so a
		// response without first-clear rewards also gives an empty task.
		ActTask	task = new ActTask();
		// 初回報酬.
		if( AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.response != null ){
			task.Add(this.createDialogTaskFirst());
		}
		return task;
	}

	/// <summary>
	/// ダイアログの初回報酬のリストを作成し返す.
	/// </summary>
	/// <returns>The dialog task first.</returns>
	List<Action<Action>> createDialogTaskFirst(){
		// Returns null when there is nothing to show, and ActTask.Add ignores that.
		if( AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.response.theater_first_clear == null ) {
			return null;
		}
		if( AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.response.theater_first_clear.item_event_info.Length < 1 ){
			return null;
		}
		// A single step: it builds the reward dialog with the chain's callback, then opens it, so
		// the chain continues only when the reward dialog finishes.
		return new List<Action<System.Action>>(){
			// 初回報酬.
			(finish_) => {
				this.createDialogFirstReward(finish_);
				this.m_dialogManager.Reward.In();
			}
		};

	}
	#endregion ダイアログ予約.

	#endregion CreateDialog.

	#region 独自デリゲート.

	private void	doCheckIcons() {
		// Every slot is rewritten through setIcon, which also writes the same numbers back into
		// the deck object. An empty slot is written as -1 rather than left null.
		long[] cardList = this.m_selected.GetCardNoList();
		int max;
		max = cardList.Length;
		for( int i = 0 ; i < max ; i++ ) {
			this.setIcon(i, cardList[i]);
		}
		this.m_ui.center.oriCast.Set(MonoSingleton<PerformanceUnitSelManager>.Instance.IsAllFormal(cardList));
	}

	/// <param name="idx_">Index.</param>
	/// <param name="cardNo_">Card no.</param>
	private void	setIcon(
		int	idx_,
		long	cardNo_
	) {
		// A negative index is how callers signal "no slot", for example -1 from SearchIdx or
		// GetSearchIdxFromCardNo, so it is ignored.
		if( idx_ < 0 ) {
			return;
		}
		int cardId;

		// Both stores are updated, so the slot list used for the download and the deck list sent
		// on start agree.
		this.m_selected.SetCardNo(idx_, cardNo_);
		this.m_userDeck.SetCardNo(idx_, cardNo_);

		cardId = MonoSingleton<PerformanceUnitSelManager>.Instance.GetCardId(cardNo_);
		/// ICON.
		this.m_selected.GetIcon(idx_).SetTexture(cardId, true, this.m_tagName);
		/// RIBBON.
		this.setRibbon(idx_, cardId);
		/// SEASON BADGE.
		this.setBadge(idx_, cardId);
	}

	/// <summary>
	/// リボン設定.
	/// </summary>
	/// <param name="idx_"></param>
	/// <param name="cardId_"></param>
	private void	setRibbon(
		int	idx_,
		int cardId_
	) {
		bool isOk;
		// The check takes both the slot index and the card id, and the ribbon at that same index
		// is shown only when it returns true.
		isOk = MonoSingleton<PerformanceUnitSelManager>.Instance.IsFormal(idx_, cardId_);
		this.m_ui.center.oriCast.Ribbon(idx_, isOk);
	}

	/// <summary>
	/// シーズンバッジ設定.
	/// </summary>
	/// <param name="idx_"></param>
	/// <param name="cardId_"></param>
	private void	setBadge(
		int	idx_,
		int cardId_
	) {
		// Badge visibility comes from the event-boost check, and the badge image comes from the
		// season badge lookup for the same card id.
		this.m_selected.GetIcon(idx_).EnableSeasonBadge(MonoSingleton<PerformanceUnitSelManager>.Instance.IsEventBoost(cardId_));
		this.m_selected.GetIcon(idx_).SetSeasonBadge(MonoSingleton<PerformanceUnitSelManager>.Instance.GetSeasonBadge(cardId_));
	}


	private void	setStateBtnStart() {
		// Recomputed after every slot change so the button's look and collider follow the
		// selection.
		if(this.isPeformanceStart()) {
			this.m_ui.bottom.btnStart.Enable();
		} else {
			this.m_ui.bottom.btnStart.Disable();
		}
	}
	/// <summary>
	/// 上演可能か.
	/// </summary>
	private bool	isPeformanceStart() {
		int max;

		//チケット枚数による制御.
		if( MonoSingleton<PerformanceUnitSelManager>.Instance.TicketNum < 1 ) {
			return false;
		}

		//選抜の制御.
		max = this.m_selected.GetCardNoList().Length;
		for(int i=0;i<max;i++){
			if(this.m_selected.GetCardNo(i)<1){
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// 正しいカードNoか.
	/// </summary>
	/// <returns>true:あり.</returns>
	/// <param name="cardNo_"></param>
	private bool	isExistCard(
		long	cardNo_
	){
		// Only -1, the NoNumber marker, counts as absent; any other value passes.
		if(cardNo_ == -1) {
			return false;
		}
		return true;
	}


	#endregion 独自デリゲート.

	#region 内部情報保持クラス.

	/// <summary>
	/// Stores, for each slot index, the button, icon and card number, plus the slot being edited.
	/// CreateIconList must be called first; until then getIconData returns null, and members that
	/// dereference its result cannot work.
	/// </summary>
	public class SelectedManager{
		#region プロパティ系.

		public int	SelectedIdx{
			get{return this.m_selectedIdx;}
		}
		#endregion プロパティ系.

		IconData[] m_iconList;
		/// <summary>
		/// Stays 0 until SetSelectedIdx is called; the overloads without an index act on this slot.
		/// </summary>
		int m_selectedIdx;

		public class IconData{
			public GameObject	btnObj;
			public UICardIcon	icon;
			public long			cardUnitNo;
		}


		public GameObject	GetBtnObject(){
			return this.GetBtnObject(this.m_selectedIdx);
		}


		public GameObject	GetBtnObject(
			int idx_
		){
			return this.getIconData(idx_).btnObj;
		}

		public void	CreateIconList(
			int	length_
		){
			this.m_iconList = new IconData[length_];
			for(int i=0;i<length_;i++){
				this.m_iconList[i] = new IconData();
			}
		}

		public UICardIcon	GetIcon(
			int idx_
		){
			IconData icon = this.getIconData(idx_);
			if(icon==null){
				return null;
			}
			return icon.icon;
		}

		public UICardIcon	GetIcon(){
			return this.GetIcon(this.m_selectedIdx);
		}

		/// <summary>
		/// インデックスからIconDataを返す
		/// </summary>
		/// <returns>The icon data.</returns>
		/// <param name="idx_">Index.</param>
		IconData	getIconData(
			int	idx_
		){
			// Null only when no list exists or it is empty; an index outside the list is not
			// checked here.
			if(this.isExistIcon()==false) {
				return null;
			}
			return this.m_iconList[idx_];
		}

		/// <summary>
		/// 渡された位置と同じカードが存在した場合そのIDXが帰る.
		/// </summary>
		/// <returns>The search icon idx.</returns>
		/// <param name="idx_">Index.</param>
		public int	GetSearchIdxFromCardNo(
			int	idx_
		) {
			// Scans every slot except idx_ and returns the first one holding the same number, or
			// -1 when no other slot matches.
			int max= this.GetCardNoList().Length;
			long noCmp = this.GetCardNo(idx_);
			for( int i = 0 ; i < max ; i++ ) {
				if(i==idx_){
					continue;
				}
				long noTarget = this.GetCardNo(i);

				if(noCmp==noTarget){
					return i;
				}
			}
			return -1;
		}

		public long	GetCardNo(){
			return this.GetCardNo(this.m_selectedIdx);
		}

		public long	GetCardNo(
			int	idx_
		) {
			return this.getIconData(idx_).cardUnitNo;
		}

		/// <summary>
		/// Returns a new array filled from the slots, so changing it does not change them. Returns
		/// null before CreateIconList.
		/// </summary>
		public long[]	GetCardNoList() {
			if(this.isExistIcon()==false) {
				return null;
			}
			int max=this.m_iconList.Length;
			long[] cardUnitNoList = new long[max];
			for( int i = 0 ; i < max ; i++ ) {
				cardUnitNoList[i] = this.m_iconList[i].cardUnitNo;
			}
			return cardUnitNoList;
		}

		public void	Set(
			int	idx_,
			GameObject btnObj_,
			long	cardUnitNo_
		){
			IconData data;
			data = this.getIconData(idx_);
			data.btnObj = btnObj_;
			// The icon component is read from the object passed in, so Set needs the created icon
			// object, not the anchor.
			data.icon = data.btnObj.GetComponent<UICardIcon>();
			data.cardUnitNo = cardUnitNo_;
		}

		public SelectedManager	SetSelectedIdx(
			int	idx_
		){
			this.m_selectedIdx = idx_;
			return this;
		}

		public SelectedManager	SetCardNo(
			long	cardNo_
		){
			return this.SetCardNo(this.m_selectedIdx,cardNo_);
		}

		public SelectedManager	SetCardNo(
			int		idx_,
			long	cardNo_
		){
			this.getIconData(idx_).cardUnitNo = cardNo_;
			return this;
		}

		public SelectedManager	SetBtnObject(
			GameObject	obj_
		){
			this.SetBtnObject(this.m_selectedIdx,obj_);
			return this;
		}

		public SelectedManager	SetBtnObject(
			int			idx_,
			GameObject	obj_
		){
			this.getIconData(idx_).btnObj = obj_;
			return this;
		}


		bool	isExistIcon() {
			if( this.m_iconList == null ) {
				return false;
			}
			if( this.m_iconList.Length < 1 ) {
				return false;
			}
			return true;
		}

	}

	/// <summary>
	/// デッキを扱うクラス.
	/// </summary>
	public class UserDeck{
		/// <summary>
		/// -1, the card number used for an empty slot.
		/// </summary>
		public long NoNumber{get;private set;}
		/// <summary>ユーザのデッキが無い場合の代替デッキ.</summary>
		Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject m_fallbackDeck;
		public UserDeck (){
			// NoNumber is set before create() so it is ready before any other member runs.
			this.NoNumber = -1;
			this.create();
		}

		/// <summary>
		/// ユーザのデッキデータを取得.
		/// </summary>
		public Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject	GetDeck(){
			// Uses the first stored theater deck. With none, the blank fallback from create() is
			// returned, so slot edits land in that in-memory object.
			if(SysUser.Instance.u_deck_theater==null){
				return this.m_fallbackDeck;
			}
			if(SysUser.Instance.u_deck_theater.Length<1){
				return this.m_fallbackDeck;
			}


			return SysUser.Instance.u_deck_theater[0];
		}

		/// <summary>
		/// リストを返す.
		/// </summary>
		/// <returns>The deck to list.</returns>
		public List<long> GetDeckToList(){
			var deckObject = this.GetDeck();
			List<long> cardNoList = new List<long>();
			if(deckObject!=null){
				// Each entry is read with .Value, so all six must hold a value when this runs,
				// since .Value on an empty nullable throws. The list is ordered card_no_1 to
				// card_no_6.
				cardNoList.Add(deckObject.card_no_1.Value);
				cardNoList.Add(deckObject.card_no_2.Value);
				cardNoList.Add(deckObject.card_no_3.Value);
				cardNoList.Add(deckObject.card_no_4.Value);
				cardNoList.Add(deckObject.card_no_5.Value);
				cardNoList.Add(deckObject.card_no_6.Value);

			}


			return cardNoList;
		}

		public long GetCardNo(
			int idx_
		){
			// Defaults to NoNumber. An entry whose number is empty or no longer found among the
			// user's cards is set to null in the deck object itself. Indices outside 0 to 5 return
			// -1.
			long returnCard = this.NoNumber;
			var deckObject = this.GetDeck();
			if(deckObject!=null){
				if(idx_==0) {
					if( this.isHaveCard(deckObject.card_no_1) ) {
						returnCard = deckObject.card_no_1.Value;
					} else {
						deckObject.card_no_1 = null;
					}
				} else if( idx_ == 1 ) {
					if( this.isHaveCard(deckObject.card_no_2) ) {
						returnCard = deckObject.card_no_2.Value;
					} else {
						deckObject.card_no_2 = null;
					}
				} else if( idx_ == 2 ) {
					if( this.isHaveCard(deckObject.card_no_3) ) {
						returnCard = deckObject.card_no_3.Value;
					} else {
						deckObject.card_no_3 = null;
					}
				} else if( idx_ == 3 ) {
					if( this.isHaveCard(deckObject.card_no_4) ) {
						returnCard = deckObject.card_no_4.Value;
					} else {
						deckObject.card_no_4 = null;
					}
				} else if( idx_ == 4 ) {
					if( this.isHaveCard(deckObject.card_no_5) ) {
						returnCard = deckObject.card_no_5.Value;
					} else {
						deckObject.card_no_5 = null;
					}
				} else if( idx_ == 5 ) {
					if( this.isHaveCard(deckObject.card_no_6) ) {
						returnCard = deckObject.card_no_6.Value;
					} else {
						deckObject.card_no_6 = null;
					}
				}
			}
			return returnCard;
		}

		public void SetCardNo(
			int	idx_,
			long	cardNo_
		){
			// Indices outside 0 to 5 are ignored. A value of -1 is stored as -1, not as null.
			var deckObject = this.GetDeck();
			if(idx_==0) {
				deckObject.card_no_1 = cardNo_;
			} else if( idx_==1)
			{
				deckObject.card_no_2 = cardNo_;
			} else if( idx_==2)
			{
				deckObject.card_no_3 = cardNo_;
			} else if( idx_==3)
			{
				deckObject.card_no_4 = cardNo_;
			} else if( idx_==4)
			{
				deckObject.card_no_5 = cardNo_;
			} else if( idx_ == 5 ) {
				deckObject.card_no_6 = cardNo_;
			}
			
		}


		public int SearchIdx(long cardNo_){
			var deckObject = this.GetDeck();
			// Each nullable entry is compared with a long, so an empty entry never matches. Slots
			// are checked in order 1 to 6, and the first match wins; the result is -1 when none
			// match.
			if(deckObject.card_no_1==cardNo_){
				return 0;
			}
			if(deckObject.card_no_2==cardNo_){
				return 1;
			}
			if(deckObject.card_no_3==cardNo_){
				return 2;
			}
			if(deckObject.card_no_4==cardNo_){
				return 3;
			}
			if(deckObject.card_no_5==cardNo_){
				return 4;
			}
			if(deckObject.card_no_6==cardNo_){
				return 5;
			}
			return -1;
		}

		void create() {
			var deckObject = this.GetDeck();
			// The fallback is built only when no user deck exists at construction: a blank deck
			// numbered 1 with six empty slots.
			if(deckObject == null ) {
				deckObject = new Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject();
				deckObject.deck_no = 1;
				deckObject.deck_name = string.Empty;
				deckObject.card_no_1 = null;
				deckObject.card_no_2 = null;
				deckObject.card_no_3 = null;
				deckObject.card_no_4 = null;
				deckObject.card_no_5 = null;
				deckObject.card_no_6 = null;
				this.m_fallbackDeck = deckObject;
			}
		}

		bool	isHaveCard(
			long?	cardNo_
		) {
			// A number counts only if it has a value and the user's card lookup finds a card for
			// it.
			if(cardNo_.HasValue==false){
				return false;
			}
			if( SysUser.GetCardObject(cardNo_.Value) == null ) {
				return false;
			}
			return true;
		}
	}

	//================================================================================
	/// <summary>
	/// アクションを纏めて実行するクラス.
	/// </summary>
	public class ActTask {
		/// <summary>
		/// Steps that each take a callback; a step must call it for the next step to run.
		/// </summary>
		private List<System.Action<Action>> m_list;
		public ActTask (){
			this.m_list=new List<Action<Action>>();
		}
	
		/// <summary>
		/// アクションを追加する.
		/// </summary>
		/// <param name="act_">Act.</param>
		public void	Add(
			System.Action<Action>	act_
		){
			// Null actions are skipped, so the list never holds a null.
			if(act_==null){
				return;
			}
			this.m_list.Add(act_);
		}
		
		/// <summary>
		/// 複数纏めて入れる.
		/// </summary>
		/// <param name="act_">Act.</param>
		public void	Add(
			List<System.Action<Action>>	act_
		){
			if(act_==null){
				return;
			}
			if(act_.Count<1){
				return;
			}

			int max;
			max = act_.Count;
			for( int i = 0 ; i < max ; i++ ) {
				this.m_list.Add(act_[i]);
			}
		}

		/// <summary>
		/// 実行する.
		/// </summary>
		/// <param name="finish_">Finish.</param>
		public void	Exec(
			System.Action	finish_=null
		){
			var count = m_list.Count;
			// A missing finish_ is replaced by an empty action, so the end of the chain always has
			// something to call.
			if(finish_==null){
				finish_ = ()=>{
		
				};
			}
			// The chain is built from the last action back to the first and then run, so actions
			// run in insertion order. For example, with [A, B], getAct(1, f) wraps B(f) as b, then
			// getAct(0, b) wraps A(b); calling that runs A, A's callback runs B, and B's callback
			// runs f. With an empty list, count-1 is -1 and finish_ runs at once.
			this.getAct(count-1,finish_)();
			
		}

		/// <summary>
		/// インデックス指定で取得.
		/// </summary>
		/// <returns>The act.</returns>
		/// <param name="idx_">Index.</param>
		/// <param name="finish_">Finish.</param>
		private Action	getAct(
			int	idx_,
			Action	finish_
		){
			// Each wrapper captures its own idx_ and the callback it was given. If an action never
			// calls that callback, no later action and not finish_ either will ever run.
			if(idx_>=0 && idx_ < m_list.Count){
				Action act_ = ()=>{
					m_list[idx_](finish_);
				};
				return this.getAct(idx_-1,act_);
			}
			return finish_;
		}

	}

	#endregion 内部情報保持クラス.
}
