/*
 * Jewel purchase dialog built on UIDialog. Additional must run first: it sets up the buy manager,
 * caches UIDialogBuyMain and its scroll camera, hooks the two info buttons, and builds the product
 * list now or when coinConfirm fires. The scroll camera then calls setupItem with each index into
 * m_viewProductIdArray. A birthday flow chains dialogs: entry, a notice on cancel, confirmation, a
 * server update, and a completion dialog whose close refreshes the product list. Every sub-dialog
 * is created on first use and reused afterwards.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;

/// <summary>
/// 所持金プロパティ：
/// </summary>
public class UIDialogBuy : UIDialog {

	/// <summary>アイテムプレハブパス</summary>
	const string PathJewelItem = "Prefab/UI/Dialog/DialogContL_BuyJewel_Item";

	//--------

	/// <summary>SP概要</summary>
	UIDialogWebView m_dialogSettlement;
	/// <summary>決済法の概要</summary>
	UIDialogWebView m_dialogTransaction;
	/// <summary>カメラスクロール</summary>
	UIScrollViewCamera m_camera;	

	UIDialogBuyMain m_buyMain;
	UIDialogSimple m_dialogSimpleMi;
	UIDialogSimple m_dialogSimpleNePo;
	UIDialogSimple m_dialogProgress;	//Birth 保存中
	TutorialBirthdayMain.Birthday m_birthDay;
	UIDialog m_dialogBirthDay;
	private GameObjectDelegate onFinish;

	/// <summary>表示対象の商品IDリスト</summary>
	uint[] m_viewProductIdArray;

	//--------

	public void Additional() {

		// The manager component is added only once, and its static TagName and UIDialogBuy are set
		// only on that first call.
		if(MonoSingleton<UIDialogBuyManager>.Instance == null) {
			AppSceneManager.CurrentGameObject.AddComponent<UIDialogBuyManager>();
			UIDialogBuyManager.TagName = TagName;
			UIDialogBuyManager.UIDialogBuy = this;
		}

		m_buyMain = ui.GetComponent<UIDialogBuyMain>();
		m_camera = m_buyMain.uiScrollViewCamera;

		AppClickSoundEventClick.Get(m_buyMain.btn01Col.gameObject).onClick += (GameObject go) => {
			onSettlement();
		};

		AppClickSoundEventClick.Get(m_buyMain.btn02Col.gameObject).onClick += (GameObject go) => {
			onTransaction();
		};

		// If initDialogShow returns false, the list is built later when coinConfirm fires, and
		// inBuyJewel then refreshes the filter.
		if( m_buyMain.initDialogShow() ) {
			initProducts();
		}
		else{
			m_buyMain.coinConfirm += initProducts;
			m_buyMain.coinConfirm += inBuyJewel;
		}

	}

	/// <summary>
	/// (初期化) プロダクト
	/// </summary>
	void initProducts() {
		setupProductArray();
		// The scroll camera gets the id count and setupItem as its per-item callback, so items map
		// one to one onto array entries.
		m_camera.OnStart(PathJewelItem, m_viewProductIdArray.Length, TagName, setupItem, null);
	}

	/// <summary>
	/// (初期化) プロダクト集合
	/// </summary>
	private void setupProductArray() {
		// The pass works in two steps. The first counts products with no target_product_id and
		// sizes the array to that count. The second appends those base ids in order, and each
		// targeting product replaces the entry equal to its target. Only entries already written
		// are searched. Example: ids 1, 2, then 3 targeting 1 gives [1,2], then [3,2].
		var productRepAll = UIDialogBuyMain.getSelectedObjs();

		int count = 0;
		var mProductAll = productRepAll.Length;
		for (int i = 0; i < mProductAll; i++) {
			MProduct.MProductObject item = productRepAll[i];
			if (item.target_product_id == null)
				++count;
		}

		m_viewProductIdArray = new uint[count];

		int arrayIndex = 0;
		for (int i = 0; i < mProductAll; i++) {
			MProduct.MProductObject item = productRepAll[i];
			if (item.target_product_id == null) {
				m_viewProductIdArray[arrayIndex] = item.product_id;
				++arrayIndex;
			}
			else {
				// A targeting product whose target has not appeared earlier in the list finds no
				// match and is dropped.
				for (int j = 0; j < arrayIndex; j++) {
					ulong productId = m_viewProductIdArray[j];
					if ((long)productId == item.target_product_id.Value) {
						m_viewProductIdArray[j] = item.product_id;
						break;
					}
				}
			}
		}
	}

	void setupItem(int index, UnityEngine.GameObject prefab) {
		// index lies in 0..Length-1 because OnStart was given m_viewProductIdArray.Length.
		uint productId = m_viewProductIdArray[index];
		UIDialogBuyItemMain dialogBuyItemMain = prefab.GetComponent<UIDialogBuyItemMain>();
		dialogBuyItemMain.Init((int)productId);
	}

	public void OnFilter() {
		// While the dialog is inactive, the filter call is skipped.
		if( this.IsActive ) {
			m_camera.OnFilter(m_viewProductIdArray.Length, true);
		}
	}

	/// <summary>
	/// 誕生日登録処理開始
	/// </summary>
	public void inBirthDay() {
		if(m_dialogBirthDay == null) {
			m_dialogBirthDay = UIDialogManager.CreateBirthDay(onOKBirthday, App.UI.Fore, TagName, onCancelBirthday);
		}
		// The birthday dialog is created once and reopened on later calls.
		m_dialogBirthDay.In();
	}

	/// <summary>誕生日登録処理中止時</summary>
	private void onCancelBirthday() {
		if(m_dialogSimpleMi == null ) {
			m_dialogSimpleMi = UIDialogManager.CreateSimple_Mi(
				UIDialog.Icon.None,
				SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_BirthTitle01),
				SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_BirthText01),
				SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
				(GameObject obj) => {
					// Closing this notice does not reopen the birthday entry dialog.
					m_dialogSimpleMi.Out(null);
				},
				App.UI.Fore,
				TagName
			);
		}
		m_dialogSimpleMi.In();
	}

	/// <summary>誕生日登録処理続行時</summary>
	/// <param name="birthday">誕生日</param>
	private void onOKBirthday(TutorialBirthdayMain.Birthday birthday) {
		// The date is kept for the confirmation text, the request string and the completion
		// dialog.
		m_birthDay = birthday;

		if(m_dialogSimpleNePo == null ) {
			m_dialogSimpleNePo = UIDialogManager.CreateSimple_Ne_Po(
				UIDialog.Icon.None,
				SysString.GetDialog(FixedStringAppStringDialog.ID.Tu_Dialog_Title04),
				string.Empty,
				SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel),
				(GameObject obj) => {
					// Cancel closes the confirmation and, once it is hidden, reopens the birthday
					// dialog for another entry.
					m_dialogSimpleNePo.Out((GameObject obj_2) => {
						m_dialogBirthDay.In();
					});
				},

				SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok),
				(GameObject obj) => {
					requestUpdate();
				},
				App.UI.Fore,
				TagName
			);
		}
		// The text is reset on every call because the reused dialog must show the newly chosen
		// date.
		m_dialogSimpleNePo.Text = string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Tu_Dialog_Text04), m_birthDay.year, m_birthDay.month, m_birthDay.day);
		m_dialogSimpleNePo.In();

	}

	/// <summary>データ送信</summary>
	private void requestUpdate()
	{
		// Parts are joined with "-" without zero padding, so single-digit months or days give
		// one-character parts.
		string birthday = m_birthDay.year.ToString() + "-" + m_birthDay.month.ToString() + "-" + m_birthDay.day;
		SysRequestMenuProfile.UpdateBirthday(birthday, (Comm.Api.enStatusCode statusCode) => {
			if (statusCode != Comm.Api.enStatusCode.OK) { // 通信失敗なら
				// On failure a network error opens and the confirmation stays up, so OK can be
				// pressed again.
				DialogNetworkError.OpenTop(statusCode);
			}
			else
            {
				requestOk();
			}
		});
	}

	/// <summary>リクエストOK</summary>
	private void requestOk()
	{
		// The completion dialog opens only after the confirmation's Out animation has finished.
		m_dialogSimpleNePo.Out(inFinishDialog);
	}

	/// <summary>ダイアログ終了時</summary>
	/// <param name="go">GameObject</param>
	private void inFinishDialog(GameObject go) {
		if (m_dialogProgress == null)
		{
			m_dialogProgress = UIDialogManager.CreateSimple_Mi(
				UIDialog.Icon.None,
				SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_BirthTitle02),
				string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_BirthText02), m_birthDay.year, m_birthDay.month, m_birthDay.day),
				SysString.Close,
				(GameObject obj) => {
					m_dialogProgress.Out((GameObject obj_2) => {
						// Closing the completion dialog continues to the jewel list by refreshing
						// its filter.
						inBuyJewel();
					});
				},
				App.UI.Fore,
				TagName
			);
		}
		m_dialogProgress.In();

	}

	/// <summary>In.</summary>
	public override void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
		// Only finishDel is forwarded to the base In; it is kept in onFinish.
		onFinish = finishDel;
		// A nonzero nCoinSelectedType refreshes the list before the "In" animation starts.
		if (UIDialogBuyMain.nCoinSelectedType != 0)
		{
			inBuyJewel();
		}
		base.In(onFinish);
	}

	void inBuyJewel() {
		if(MonoSingleton<UIDialogBuyManager>.Instance == null) {
			UIDialogBuyManager.UIDialogBuy = this;
		}
		// m_viewProductIdArray is null until setupProductArray has run, so no filter is applied
		// before then.
		if( m_viewProductIdArray != null ) {
			m_camera.OnFilter(m_viewProductIdArray.Length, true);
		}
	}

	/// <summary>
	/// 決済法につなげる
	/// </summary>
	private void onSettlement() {
		if( m_dialogSettlement == null ) {
			// Each web view is created on its first tap and reused, and only its title label is
			// set here.
			m_dialogSettlement = UIDialogManager.CreateWebView(null, 7, "Shop");
			m_dialogSettlement.title.label.text = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Low_01);
		}
		m_dialogSettlement.In();
	}

	/// <summary>
	/// The transaction.
	/// </summary>
	private void onTransaction() {
		if( m_dialogTransaction == null ) {
			m_dialogTransaction = UIDialogManager.CreateWebView(null, 6, "Shop");
			m_dialogTransaction.title.label.text = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Low_02);
		}
		m_dialogTransaction.In();
	}
}
