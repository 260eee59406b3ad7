/*
 * Owns the exchange scene's dialogs: item info, card detail, exchange confirmation and a simple
 * message box. Each dialog is created lazily on first use under AppSceneExchange.TagName and then
 * reused, so only its contents and callbacks change between calls. A confirmed exchange goes from
 * InConfirmExchange through AppSceneExchange.RequestExchange, then closes the confirm dialog,
 * shows InResultExchange and finally refreshes the list for the exchange's type. Pending values
 * are kept in fields because delegates bound into the reused dialogs read them when they run.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Api;

/// <summary>
/// 交換画面ダイアログ管理
/// </summary>
public class ExchangeDialogManager : MonoSingleton<ExchangeDialogManager>
{
	/// <summary>A Prefab UI Webview Resources</summary>
	private const string PathWebView = "Prefab/UI/Dialog/DialogContW_WebView";

	/// <summary>The m_dialog item info.</summary>
	private UIDialogContM_ItemInfo m_dialogItemInfo;

	/// <summary>The m_dialog card detail.</summary>
	private UIDialogCardDetail m_dialogCardDetail;

	/// <summary>確認ダイアログ</summary>
	private UIDialog m_dialogConfirm;

	/// <summary>シンプルダイアログ</summary>
	private UIDialogSimple m_dialogSimple;

	/// <summary>
	/// シンプルダイアログ終了時コールバック
	/// </summary>
	private System.Action simpleDialogOutDel = null;

	/// <summary>確認ダイアログMain </summary>
	private Menu_DialogContM_ConfirmExchange	m_confirmMain;

	/// <summary>Dialog中 exchangeID 保持エリア</summary>
	private int m_exchange_id;
	/// <summary>Dialog中 交換後アイテム 保持エリア</summary>
	private ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject	m_af;

	/// <summary>
	/// インベントリ内アイテム情報を表示
	/// </summary>
	/// <param name="info">インベントリ内アイテム情報</param>
	public void InItemInfo(ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject info)
	{
		MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

		// Created once and kept; later calls only refill it.
		if (m_dialogItemInfo == null)
		{
			m_dialogItemInfo = UIDialogManager.CreateDialogContM_ItemInfo(null, App.UI.Front, AppSceneExchange.TagName);
		}

		m_dialogItemInfo.In(info);
	}

	/// <summary>
	/// インベントリ内アイテム情報を表示
	/// </summary>
	/// <param name="type">インベントリ内アイテム情報type</param>
	/// <param name="option_id">option_id</param>
	public void InItemInfo(int type, int? option_id)
	{
		MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

		if (m_dialogItemInfo == null)
		{
			m_dialogItemInfo = UIDialogManager.CreateDialogContM_ItemInfo(null, App.UI.Front, AppSceneExchange.TagName);
		}

		m_dialogItemInfo.In(type, option_id);
	}

	/// <summary>
	/// カード情報表示
	/// </summary>
	/// <param name="info">インベントリ内アイテム情報</param>
	public void InCardDetail(ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject info)
	{
		// A non-card item returns before the click sound, so tapping it does nothing here.
		if (!Sys.CheckItemType(info.type, Sys.ItemType.Card))
		{
			return;
		}
		MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

		if (m_dialogCardDetail == null)
		{
			m_dialogCardDetail = UIDialogManager.CreateCardDetail(null, App.UI.Front, AppSceneExchange.TagName);
		}

		// A card item must carry option_id, because Value throws otherwise. Its boost entry is
		// searched for in the BoostList that AppSceneExchange.Init fills.
		MEventBoostCard.MEventBoostCardObject boostCardObject = SysMaster.GetBoostCardObject(AppScene<AppSceneExchange>.Instance.BoostList, info.option_id.Value);

		// When no boost entry matches, the badge value is 0.
		UICardIcon.SeasonBadge boostType = (UICardIcon.SeasonBadge)((boostCardObject == null) ? (0) : boostCardObject.boost_type);

		m_dialogCardDetail.InScoutCard(info.option_id.Value, null, null, boostType);
	}

	/// <summary>
	/// 交換ダイアログ表示
	/// </summary>
	/// <param name="exchange_id">交換ID</param>
	/// <param name="bf01">交換前アイテム1つ目</param>
	/// <param name="bf02">交換前アイテム2つ目</param>
	/// <param name="af">交換後アイテム</param>
	public void InConfirmExchange(
		int exchange_id,
		ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject bf01,
		ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject bf02,
		ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject af)
	{
		// The id and reward are stored in fields because the confirm dialog and its OK delegate
		// are built only on the first call. Later calls reuse that delegate, which reads these
		// fields, so it sends the current exchange.
		m_exchange_id = exchange_id;
		m_af = af;
		// Read the chain backwards from here. OK sends the request, success closes the confirm
		// dialog, and then the result dialog opens. Closing it refreshes the list, using the
		// exchange_type looked up in the exchange master by the stored id.
		System.Action afterCloseResult = delegate
		{
			MExchange.MExchangeObject exObj = SysMaster.GetExchangeObject(m_exchange_id);
			AppScene<AppSceneExchange>.Instance.RefreshList((AppSceneExchange.Exchange_type)exObj.exchange_type);
		};
		System.Action<int> afterCloseConfirm = delegate(int over_flag)
		{
			InResultExchange(m_af, over_flag, afterCloseResult);
		};
		System.Action<int> onRequestOkDel = delegate(int over_flag)
		{
			m_dialogConfirm.Out(delegate
			{
				afterCloseConfirm(over_flag);
			});
		};
		GameObjectDelegate requestFunc = delegate
		{
			AppSceneExchange.RequestExchange(m_exchange_id, onRequestOkDel, m_dialogConfirm);
		};

		if (m_dialogConfirm == null)
		{
			m_dialogConfirm = UIDialogManager.Create(
				UIDialog.Window.Middle,
				UIDialog.Icon.Info,
				SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Dialog_Title01),
				AppSceneExchange.PathCont,
				UIDialog.Button.S_Ne_Po,
				SysString.Cancel,
				delegate
				{
					m_dialogConfirm.Out();
				},
				SysString.OK,
				requestFunc,
				App.UI.Front,
				AppSceneExchange.TagName);
		}

		if (m_confirmMain == null)
		{
			// The content component is fetched once from the dialog built with PathCont and is
			// filled again on each call.
			m_confirmMain = m_dialogConfirm.ui.GetComponent<Menu_DialogContM_ConfirmExchange>();
		}
		m_confirmMain.Setup(bf01, bf02, af);

		m_dialogConfirm.In();
	}

	/// <summary>
	/// 交換成功ダイアログ表示
	/// </summary>
	/// <param name="info">交換後アイテム</param>
	/// <param name="over_flag">0:成功</br> 1:交換成功&報酬受け取りオーバーフロー</param>
	/// <param name="outDel">完了時コールバック</param>
	public void InResultExchange(ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject info, int over_flag, System.Action outDel)
	{
		string iconName = SysString.GetRewardItem(info.type, info.option_id, AppSceneExchange.CardNotation);
		UIDialog.Icon icon = UIDialog.Icon.Reward;
		string title = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Dialog_Title02);


		// Text02 is used when over_flag is 1 or the item type is 20. Every other case, such as
		// over_flag 0 for a type-1 item, uses Text01.
		string ui_temp = string.Empty;
		//----------------------------------

		// 交換成功ダイアログ
		// 「{0}を受け取りました。」とする。
		if (over_flag == 1 || info.type == 20)
		{
			ui_temp = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Dialog_Text02);
		}
		else
		{
			ui_temp = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Dialog_Text01);

		}
		// Both texts are format strings whose {0} receives the reward name built above with
		// CardNotation.
		string uiText = string.Format(ui_temp, iconName);
		//----------------------------------

		InSimpleMi(icon, title, uiText, outDel);
	}

	/// <summary>
	/// 制限時間終了メッセージ
	/// </summary>
	/// <param name="outDel">完了時コールバック</param>
	public void InCloseLimited(System.Action outDel = null)
	{
		// Uses the same simple dialog as InEndLimited and differs only in the Title03 and Text03
		// strings.
		UIDialog.Icon icon = UIDialog.Icon.Caution;
		string title = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Dialog_Title03);
		string uiText = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Dialog_Text03);

		InSimpleMi(icon, title, uiText, outDel);
	}

	/// <summary>
	/// 制限時間終了メッセージ
	/// </summary>
	/// <param name="outDel">完了時コールバック</param>
	public void InEndLimited(System.Action outDel = null)
	{
		UIDialog.Icon icon = UIDialog.Icon.Caution;
		string title = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Dialog_Title04);
		string uiText = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Dialog_Text04);

		InSimpleMi(icon, title, uiText, outDel);
	}

	/// <summary>
	/// シンプルダイアログ表示
	/// </summary>
	/// <param name="icon">アイコン</param>
	/// <param name="titleText">タイトル</param>
	/// <param name="uiText">本文</param>
	/// <param name="outDel">終了</param>
	public void InSimpleMi(
		UIDialog.Icon icon,
		string titleText,
		string uiText,
		System.Action outDel)
	{
		// The callback is kept in a field because the close delegate is bound only when the dialog
		// is first created. That delegate reads the field at close time, so the latest caller's
		// callback runs, and a null outDel just closes the dialog.
		simpleDialogOutDel = outDel;
		if (m_dialogSimple == null)
		{
			// Created with a placeholder icon and empty texts on the Fore layer, while the other
			// dialogs use Front. Every call then overwrites the icon, title and text below.
			m_dialogSimple = UIDialogManager.CreateSimple_Mi(
				UIDialog.Icon.Caution,
				string.Empty,
				string.Empty,
				SysString.Close,
				delegate
				{
					m_dialogSimple.Out(delegate
					{
						if (simpleDialogOutDel != null)
						{
							simpleDialogOutDel();
						}
					});
				},
				App.UI.Fore,
				AppSceneExchange.TagName);
		}
		m_dialogSimple.title.icon.spriteName = UIDialogManagerBase.GetBeltIconName(icon);
		m_dialogSimple.title.label.text = titleText;
		m_dialogSimple.Text = uiText;
		m_dialogSimple.In(null);
	}
}
