/*
 * Lets the player pick one card from a sorted and filtered card list and then run special training
 * on it. Init sets up the shared menu bar, clears the selection and asks MemberManager to build
 * the card icons. When building completes, the callback sets up the info panel, applies any card
 * preselected by the scene, wires the sort buttons and plays the in-animation, in that order.
 * m_baseCardNum holds the selection that selectCard, the training dialog and productionPlay all
 * read. Each of the three exits (back, page top, menu begin) plays the out-animation and then
 * releases and deactivates the object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MemberParamUp : MemberSortBtn
{
	#region Constant
	/// <summary>
	/// カード未選択
	/// </summary>
	private const long NonSelectNum = -1L;
	#endregion

	#region var
	/// <summary>
	/// Number of the selected card, or NonSelectNum when none is selected. It is the card sent to
	/// the training API and to the production scene.
	/// </summary>
	private long m_baseCardNum;
	#endregion

	#region Serialize
	/// <summary>
	/// プレハブのオブジェクト群
	/// </summary>
	[SerializeField] private MemberParamUpInfo m_paramInfo;
	[SerializeField] private GameObject m_linkItem;
	/// <summary>
	/// Its MemberParamUpInfo component replaces m_paramInfo once the cards have been created.
	/// </summary>
	[SerializeField] private GameObject m_ctrlInfo;

	/// <summary>
	/// スクロールビュー
	/// </summary>
	[SerializeField, Header("スクロールビューカメラ")]
	private UIScrollViewCamera m_uiScrollViewCamera;

	/// <summary>
	/// アニメーショングループ
	/// </summary>
	[SerializeField, Header("アニメーショングループ")]
	private AnimatorGroup m_animatorGroup;

	/// <summary>
	/// ボタングループ
	/// </summary>
	[SerializeField, Header("ボタングループ")]
	private ButtonGroup m_buttonGroup;

	/// <summary>
	/// ソート表示物
	/// </summary>
	[SerializeField, Header("ソート表示物")]
	private MemberCommonBase.SortDisplay m_sortDisplay;
	#endregion

	#region trigger
	private void Awake()
	{
		// Registers onParamUpButton on the training button and wakes the sort and order buttons.
		m_buttonGroup.Awake(onParamUpButton);
	}
	#endregion

	#region public, static
	/// <summary>
	/// 初期化処理
	/// </summary>
	public void Init()
	{
		staticMenuSet(MonoSingleton<StaticMenu>.Instance);
		// The selection is reset before createCard, so a preselected card applied later does not
		// try to clear the frame of a stale card number.
		m_baseCardNum = NonSelectNum;
		createCard();
	}
	#endregion

	#region private
	/// <summary>
	/// 戻るボタンを押した時のアニメーション
	/// </summary>
	void back()
	{
		// The scene jump waits for the out-animation's completion callback, which first releases
		// this screen.
		m_animatorGroup.AnimOutAll(delegate() {
			//「特訓」から戻る
			App.Log("backTop:From ParamUp");
			outAnimFinishDel();
			AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
		});
	}

	/// <summary>
	/// StaticMenuの設定
	/// </summary>
	/// <param name="staticMenu_">StaticMenu引数</param>
	void staticMenuSet(StaticMenu staticMenu_)
	{
		staticMenu_.SetTitleBarText(
			MonoSingleton<MemberManager>.Instance.GetStringMember(
				FixedStringAppStringMember.ID.Mb_Title05,
				null, null, null
			),
			MonoSingleton<MemberManager>.Instance.GetStringMember(
				FixedStringAppStringMember.ID.Mb_Title05_FlowText01,
				null, null, null
			 ),
			MonoSingleton<MemberManager>.Instance.GetStringMember(
				FixedStringAppStringMember.ID.Mb_Title05_FlowText02,
				null, null, null
			 ),
			MonoSingleton<MemberManager>.Instance.GetStringMember(
				FixedStringAppStringMember.ID.Mb_Title05_FlowText03,
				null, null, null
			 )
		);
		// Besides back, the menu gets two more exits, begin and page top. Each plays the
		// out-animation and cleans up before it finishes the menu or jumps.
		staticMenu_.AddDelegate(back);
		staticMenu_.SetBeginDelegate(delegate() {
			m_animatorGroup.AnimOutAll(delegate() {
				outAnimFinishDel();
				staticMenu_.Finish();
			});
		});
		//特訓からTOPへ
		staticMenu_.SetPageTop(delegate () {
			m_animatorGroup.AnimOutAll(delegate() {
				outAnimFinishDel();
				AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
			});
		});
	}

	/// <summary>
	/// カード生成処理
	/// </summary>
	void createCard()
	{
		//プロフィール編集後の処理
		profileSetDel();
		// The first delegate runs with the number of a tapped card. The second runs after the
		// cards are created and does the screen setup.
		MonoSingleton<MemberManager>.Instance.CreateCard(
			m_linkItem,
			m_buttonGroup.SortType,
			m_buttonGroup.FilterType,
			m_uiScrollViewCamera,
			delegate(long _cardNum) {
				//選択したカードの情報を表示
				delegateSetting(_cardNum);
			},
			delegate () {
				//情報処理の生成
				m_paramInfo = m_ctrlInfo.GetComponent<MemberParamUpInfo>();
				// Hands the info panel the training button's gray and ungray actions.
				m_paramInfo.Init(m_buttonGroup.GrayedOut, m_buttonGroup.GrayedOutRelease);
				// Info starts from NonSelectNum, before any preselected card is
				// applied.
				m_paramInfo.SetInfo(NonSelectNum);
				//特訓対象のカードを指定して遷移したとき
				long _baseCardNum = AppScene<AppSceneMember>.Instance.GetBaseCardNum;
				// A value of 0 means the scene was entered without a target card. Otherwise that
				// card is selected and the scene value is reset to 0, so a later entry does not
				// select it again.
				if(_baseCardNum != 0L) {
					delegateSetting(_baseCardNum);
					//BaseCardNumの初期化
					AppScene<AppSceneMember>.Instance.GetBaseCardNum = 0L;
				}

				//ボタン操作、長押しの設定
				m_buttonGroup.Init(delegate(
					CardSortFilterManager.OrderType _selectOrderType,
					CardSortFilterManager.SortType _selectSortType,
					CardSortFilterManager.FilterType _selectFilterType) {
					// The sort buttons call this whenever order, sort or filter changes. It
					// returns the card count.
					return paramupSettingSortFilter(_selectOrderType, _selectSortType, _selectFilterType);
				});

				//アニメーションの開始
				m_animatorGroup.AnimInAll(
					delegate() {
						inAnimFinishDel();
					}
				);
			},
			m_buttonGroup.OrderType,
			m_buttonGroup.SortType,
			m_buttonGroup.FilterType,
			NonSelectNum, null
		);
	}
	/// <summary>
	/// プロフィール編集後の更新処理
	/// </summary>
	void profileSetDel()
	{
		// The callback refreshes card data after a profile edit. release removes it.
		MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelSet(delegate(long _cardNum) {
			MonoSingleton<MemberManager>.Instance.CardDataUpdate(_cardNum);
		});
	}

	/// <summary>
	/// 選択したカードの情報を表示
	/// </summary>
	/// <param name="cardNum">カード番号</param>
	void delegateSetting(long cardNum)
	{
		selectCard(cardNum);
	}

	/// <summary>
	/// インアニメーション終了後の処理
	/// </summary>
	void inAnimFinishDel()
	{
		// AppUICollider.On is called when an out-animation starts. Here the collider is turned off
		// once the in-animation ends.
		AppUICollider.Off(1);
		// Shows the training tutorial only when it is pending for this screen.
		if(SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Training) != false) {
			AppScene<AppSceneMember>.Instance.m_tutorialSubTraining.In(delegate() {
			}, true);
		}
	}

	/// <summary>
	/// アウトアニメーション終了後の処理
	/// </summary>
	void outAnimFinishDel()
	{
		// Cleanup runs before the object is deactivated.
		release();
		gameObject.SetActive(false);
	}

	/// <summary>
	/// 終了処理
	/// </summary>
	void release()
	{
		MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelRemove();
		//カード選択を解除する
		selectCard(NonSelectNum);
		MonoSingleton<CardIconManager>.Instance.OnEnd();
	}

	/// <summary>
	/// 選択したソート・フィルターを反映する処理
	/// </summary>
	/// <param name="_selectOrderType">選択した順番</param>
	/// <param name="_selectSortType">選択したソート</param>
	/// <param name="_selectFilterType">選択したフィルター</param>
	int paramupSettingSortFilter(
		CardSortFilterManager.OrderType _selectOrderType,
		CardSortFilterManager.SortType _selectSortType,
		CardSortFilterManager.FilterType _selectFilterType)
	{
		List<long> _enableCardList = new List<long>();
		List<long> _nonSelectCardList = new List<long>();
		//ソートフィルターで選択した値を元にリストを再取得する
		_enableCardList = CardSortFilterManager.SortFilter(_selectOrderType, _selectSortType, _selectFilterType);
		//全表示件数を所得
		int _max = _enableCardList.Count;

		//特訓レベル順で並べる
		CardSortFilterManager.SortType _nonSelectCardSortType = CardSortFilterManager.SortType.SpecialTrainingLevel;
		//カードの暗転を解除する
		MonoSingleton<CardIconManager>.Instance.SetGreyedOut(_enableCardList, false);
		//上限が開放されていないカードを暗くする
		_nonSelectCardList = MonoSingleton<MemberManager>.Instance.GrayedOut(_enableCardList);
		// Every listed card is first ungrayed, and then the cards returned by GrayedOut are grayed
		// again.
		MonoSingleton<CardIconManager>.Instance.SetGreyedOut(_nonSelectCardList, true);

		//リストから暗くするカードを削除
		_enableCardList.RemoveAll((long _cardNum) => _nonSelectCardList.Contains(_cardNum));
		//リストを繋げて再びアイコン生成に回す
		_enableCardList.AddRange(_nonSelectCardList);

		// Enabled cards are placed before grayed ones. For example, [A,B,C] with B grayed becomes
		// [A,C,B]. The icons are then sorted by training level instead of the chosen sort type.
		MonoSingleton<CardIconManager>.Instance.OnSort(_enableCardList, _nonSelectCardSortType, _selectFilterType);
		// _max counts every card from SortFilter, including the grayed ones, so it is 3 in the
		// example above.
		m_sortDisplay.Init(_max);

		return _max;
	}

	/// <summary>
	/// 特訓演出処理
	/// </summary>
	void productionPlay()
	{
		App.Log("特訓演出再生");
		// Both values are boxed to object to fit the parameter list. The production scene reads
		// them under the keys stagingCategory and baseCardNum.
		object _baseCardNum = m_baseCardNum;
		object _directingType = 2;    //特訓カードプロフィール演出再生
		KeyValuePair<string, object>[] _pramList = new KeyValuePair<string, object>[] {
								new KeyValuePair<string, object>("stagingCategory", _directingType),
								new KeyValuePair<string, object>("baseCardNum", _baseCardNum)};
		App.Log("演出シーンへ遷移：特訓");
		// Runs as the callback of CardSpecialTraining, so the scene changes only after the API
		// call has run.
		AppSceneManager.Next(AppScreen.ScreenType.Member_Game, _pramList);
	}
	#endregion

	#region Btn
	/// <summary>
	/// 特訓ボタンを押したときの処理
	/// </summary>
	void onParamUpButton()
	{
		//ダイアログのタイトル・テキスト文章表示の決定
		string _strTitle = MonoSingleton<MemberManager>.Instance.GetStringMember(
				FixedStringAppStringMember.ID.Mb_Dialog_Title08,
				null, null, null);
		// Builds the title and body texts for the confirmation dialog.
		string _strText = MonoSingleton<MemberManager>.Instance.GetStringMember(
				FixedStringAppStringMember.ID.Mb_Dialog_Text05,
				null, null, null);

		// Yes starts training for the card selected at that moment. No passes null and does
		// nothing.
		MonoSingleton<MemberDialogManager>.Instance.SimpleNoYesDialogOpen(
			_strTitle,
			_strText,
			UIDialog.Icon.Info,
			//yesボタン
			delegate {
				//特訓処理
				MonoSingleton<MemberAPIManager>.Instance.CardSpecialTraining(m_baseCardNum, productionPlay);
			},
			//noボタンは特になにもしない
			null
		);
	}
	#endregion

	#region カード選択
	/// <summary>
	/// カード選択処理
	/// </summary>
	/// <param name="cardNum_">カード番号</param>
	void selectCard(long cardNum_)
	{
		//前に選択したカードに枠がある場合
		if(m_baseCardNum != NonSelectNum) {
			//カードの枠色変更処理（通常枠）
			List<long> _cardList = new List<long> { m_baseCardNum };
			// The previous card's frame is cleared first. The same card then toggles off, and any
			// other card becomes the selection. For example, with 5 selected, tapping 5 clears the
			// selection, while tapping 7 frames 7 and selects it.
			MonoSingleton<CardIconManager>.Instance.SetSelectFrame(_cardList, false);
		}

		//同じカードをタップした場合
		if(m_baseCardNum == cardNum_) {
			//カードの枠色変更処理（通常枠）
			List<long> _cardList = new List<long> { cardNum_ };
			MonoSingleton<CardIconManager>.Instance.SetSelectFrame(_cardList, false);

			//選択中のカードを無しにする
			m_paramInfo.SetInfo(NonSelectNum);
			m_baseCardNum = NonSelectNum;
		}
		else {
			//カードの枠色変更処理（選択中の枠）
			List<long> _cardList = new List<long> { cardNum_ };
			MonoSingleton<CardIconManager>.Instance.SetSelectFrame(_cardList, true);

			//選択したカードの情報を再表示する
			m_paramInfo.SetInfo(cardNum_);
			m_baseCardNum = cardNum_;
		}
	}
	#endregion

	#region Class
	/// <summary>
	/// Grays or ungrays the training button by passing its three objects to
	/// MemberManager.ButtonGrayedOutSet.
	/// </summary>
	[Serializable] private class BtnParamUp : MemberCommonBase.ButtonBase
	{
		[SerializeField, Header("特訓するボタン")]
		private GameObject m_btnDecide;

		[SerializeField, Header("「特訓する」文字色")]
		private GameObject m_labelSBtn;

		[SerializeField, Header("「特訓する」背景色")]
		private GameObject m_btn;

		/// <summary>
		/// グレー表示
		/// </summary>
		public void GrayedOut()
		{
			MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnDecide, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.ON);
		}

		/// <summary>
		/// グレー解除
		/// </summary>
		public void GrayedOutRelease()
		{
			MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnDecide, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.OFF);
		}
	}

	/// <summary>
	/// The sort button, info and list animations all start together. Only the list animation's end
	/// triggers finishDel.
	/// </summary>
	[Serializable] private class AnimatorGroup
	{
		[SerializeField, Header("アニメーション-SortBtn")]
		private MemberCommonBase.AnimatorObject m_ctrlSortBtn;

		[SerializeField, Header("アニメーション-Info")]
		private MemberCommonBase.AnimatorObject m_ctrlInfo;

		[SerializeField, Header("アニメーション-List")]
		private MemberCommonBase.AnimatorObject m_ctrlList;

		/// <summary>
		/// インアニメーション
		/// </summary>
		public void AnimInAll(Action finishDel_ = null)
		{
			m_ctrlSortBtn.In();
			m_ctrlInfo.In();
			m_ctrlList.In(delegate () {
				if(finishDel_ != null)
					finishDel_();
			});
		}
		/// <summary>
		/// アウトアニメーション
		/// </summary>
		public void AnimOutAll(Action finishDel_ = null)
		{
			// Turns the collider on before the out-animation. inAnimFinishDel turns it off again
			// after the next in-animation.
			AppUICollider.On();
			m_ctrlSortBtn.Out();
			m_ctrlInfo.Out();
			m_ctrlList.Out(delegate () {
				if(finishDel_ != null)
					finishDel_();
			});
		}
	}

	/// <summary>
	/// Exposes the training, sort and order buttons and their current choices to the screen.
	/// OrderType is read from the sort button.
	/// </summary>
	[Serializable] private class ButtonGroup
	{
		[SerializeField, Header("特訓するボタン")]
		private BtnParamUp m_btnParamUp;

		[SerializeField, Header("ソートフィルターボタン")]
		private BtnSort m_btnSort;

		[SerializeField, Header("昇順降順ボタン")]
		private BtnOrder m_btnOrder;

		/// <summary>
		/// グレー表示
		/// </summary>
		public Action GrayedOut { get { return m_btnParamUp.GrayedOut; } }

		/// <summary>
		/// グレー解除
		/// </summary>
		public Action GrayedOutRelease { get { return m_btnParamUp.GrayedOutRelease; } }

		/// <summary>
		/// ソート種別取得
		/// </summary>
		public CardSortFilterManager.SortType SortType { get { return m_btnSort.SortType; } }

		/// <summary>
		/// フィルター種別取得
		/// </summary>
		public CardSortFilterManager.FilterType FilterType { get { return m_btnSort.FilterType; } }

		/// <summary>
		/// 昇順降順取得
		/// </summary>
		public CardSortFilterManager.OrderType OrderType { get { return m_btnSort.OrderType; } }

		/// <summary>
		/// Called from Awake, before Init.
		/// </summary>
		public void Awake(Action btnParamUpDel_)
		{
			m_btnParamUp.Set(btnParamUpDel_);
			m_btnSort.Awake();
			m_btnOrder.Awake();
		}

		/// <summary>
		/// Both buttons get the same sort-filter callback. The count returned by m_btnSort.Sort()
		/// then initialises the sort button.
		/// </summary>
		public void Init(Func<CardSortFilterManager.OrderType, CardSortFilterManager.SortType, CardSortFilterManager.FilterType, int> paramupSettingSortFilter_)
		{
			m_btnSort.settingSortFilterDel = paramupSettingSortFilter_;
			m_btnOrder.settingSortFilterDel = paramupSettingSortFilter_;

			int _maxCount = m_btnSort.Sort();
			m_btnSort.Init(_maxCount);
			m_btnOrder.Init();
		}
	}
	#endregion
}
