/*
 * Runs the exchange menu scene. Next packs the requested Exchange_type into the transition
 * arguments and FromNext unpacks it. DownloadResource queues the prefabs plus every icon and card
 * detail named by the exchange master. Init loads the scene's strings, builds the main panel for
 * that type and fills BoostList. Everything is loaded under TagName, so UnloadResource frees it
 * all by releasing that tag and the string category. The static RequestExchange turns the server's
 * status code into the success callback, a limited-period-ended dialog followed by a Limited
 * refresh, or a network error dialog.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;

/// <summary>
/// メニューソースチェンジシーン
/// </summary>
public class AppSceneExchange : AppScene<AppSceneExchange>, IAppScene
{
	/// <summary>
	/// タグ名
	/// </summary>
	public const string TagName = "MenuExchange";

	/// <summary>
	/// Exchangeの種類
	/// </summary>
	public enum Exchange_type
	{
		/// <summary>交換所</summary>
		Normal = 1,
		/// <summary>限定</summary>
		Limted = 2
	}

	/// <summary>The m_ui main.</summary>
	private ExchangeMain m_uiMain;

	/// <summary>エクスチェンジタイプ</summary>
	private Exchange_type m_exchange_type;
	/// <summary>
	/// 次のシーンに送るパラメータのKey(Exchange_type)
	/// </summary>
	public const string NextKey = "Key_MenuExchange";

	/// <summary>Exchange 中で使われる可能性のあるBoostCard</summary>
	public List<MEventBoostCard.MEventBoostCardObject>	BoostList;
    /// <summary>カード枠表示用カード詳細表示の場合に利用する空の名称表記指定</summary>
    public static SysString.ChardNameType CardNotation = SysString.ChardNameType.CardNameOnly;

    /// <summary>
	/// ロードするメインPrefeb
	/// </summary>
	public const string PathMain = "Prefab/UI/Menu/Menu_Exchange.prefab";
	/// <summary>
	/// ロードするアイテムPrefab
	/// </summary>
	public const string PathItem = "Prefab/UI/Menu/Menu_Exchange_Item.prefab";

    /// <summary>
	/// ロードするDialogコンテンツ用Prefab
	/// </summary>
	public const string PathCont = "Prefab/UI/Menu/DialogContM_ConfirmExchange.prefab";

    /// <summary>
    /// このシーンで利用する文字列のリスト
    /// </summary>
    readonly FixedStringAppCategory.ID[] CategoryAppScene = new FixedStringAppCategory.ID[]
    {
        FixedStringAppCategory.ID.Exchange
    };

    /// <summary>
    /// ロードPrefab名配列
    /// </summary>
    static private string[] Path =
	{
		PathMain,
		PathItem,
		PathCont
	};

    /// <summary>
    /// 生成
    /// </summary>
    protected override void onAwake()
    {
        App.Log("MenuExchangeScene生成");
    }

    /// <summary>
    /// 破棄
    /// </summary>
    protected override void onDestroy()
    {
        App.Log("MenuExchangeScene破棄");
    }

    /// <summary>
    /// 遷移処理
    /// </summary>
    static public void Next(Exchange_type type)
	{
		// The argument is keyed by NextKey so FromNext can find it, and the enum value travels
		// boxed as object.
		KeyValuePair<string, object>[] args = new KeyValuePair<string, object>[]
		{
			new KeyValuePair<string, object>(NextKey, type)
		};
		AppSceneManager.Next(AppScreen.ScreenType.Menu_Exchange, args);
	}



	/// <summary>
	/// Next遷移で呼ばれます。
	/// <para>引数から交換所の種類を受け取ります。引数が無い場合はNormalとなります。</para>
	/// </summary>
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
		// Null args means no parameter was passed, and the type falls back to Normal. A non-null
		// dictionary must contain NextKey, because the dictionary indexer throws when the key is
		// absent, and its value must unbox to Exchange_type.
		if (args != null)
		{
			m_exchange_type = (Exchange_type)args[NextKey];
		}
		else
		{
			m_exchange_type = Exchange_type.Normal;
		}
	}

	/// <summary>
	/// 警告
	/// <para>このメソッドは利用できません</para>
	/// <para>このScreenにおける開始位置は前後(Forward/Back)のみとなります。</para>
	/// <para>引数付きの開始処理としてNext(ScreenType.Menu_Exchange, args)を呼び出してください。</para>
	/// </summary>
	public void FromJump(AppScreen.ScreenType screen)
	{
	}

	/// <summary>
	/// /// ScreenStackのJump機能から特定の画面に遷移で戻ってきた(Screen.Back(enumId)で復帰してきた)際に呼ばれます。
	/// <para>Screen.JumpNextで遷移した場合と、Screen.JumpBackで遷移した場合で残り方が変わるので
	/// JumpNextで呼ばれるか、JumpBackで呼ばれるかをScreenEnumで必ず指定してください。</para>
	/// </summary>
	/// <param name="enumId"></param>
	public void FromBack(int enumId)
	{
	}

	/// <summary>
	/// ロード処理を行います。
	/// </summary>
	public IEnumerator DownloadResource()
	{
		// The prefab paths and the item resources queued below all share TagName, which lets
		// UnloadResource release them with one call.
		SysDownload.Download(Path, TagName);
		//----------------------------------------------
		// 交換アイテム取得
		//----------------------------------------------
		downloadItem();
		yield return null;
	}

	/// <summary>
	/// downloadItem
	/// </summary>
	void downloadItem()
	{
		// Walks every exchange entry and queues both its from and to item lists, so their icons
		// and card details are requested before the list is drawn.
		MExchange.MExchangeObject[] array = SysMaster.Instance.m_exchange;
		for (int i = 0; i < array.Length; i++)
		{
			MExchange.MExchangeObject item = array[i];
			SysDownload.Download(item.from.item_event_info, TagName);
			downloadCardDetail(item.from.item_event_info);
			SysDownload.Download(item.to.item_event_info, TagName);
			downloadCardDetail(item.to.item_event_info);
		}
	}

	/// <summary>
	/// downloadCardDetail
	/// </summary>
	/// <param name="infoArray">イベント情報</param>
	void downloadCardDetail(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] infoArray)
	{
		// An entry with no item info is skipped, not treated as an error.
		if (infoArray == null)
		{
			return;
		}
		int length = infoArray.Length;
		for (int i = 0; i < length; i++)
		{
			downloadCardDetail(infoArray[i]);
		}
	}

	/// <summary>
	/// downloadCardDetail
	/// </summary>
	/// <param name="info">イベント情報</param>
	void downloadCardDetail(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject info)
	{
		// Only entries whose type is 20 get a card detail download, keyed by option_id. Such
		// entries must carry an option_id, because Value throws on an empty nullable.
		if (info.type == 20)
		{
			int? option_id = info.option_id;
			SysDownload.DialogCardDetail(option_id.Value, TagName);
		}
	}

	/// <summary>
	/// シーン終了時 削除
	/// </summary>
	public void UnloadResource()
	{
		// Releases every resource loaded under TagName, then drops the string category that Init
		// loaded.
		AppTagManager.ReleaseTags(TagName);
		SysString.UnloadCategory(CategoryAppScene);
	}

	/// <summary>
	/// 画面初期化
	/// </summary>
	public IEnumerator Init()
	{
		//----------------------------------------------
		// UI生成
		//----------------------------------------------
		AppUICollider.On();
		//----------------------------------------------
		// 戻るボタン対応
		//----------------------------------------------
		MonoSingleton<StaticMenu>.Instance.AddBack(0);

		//----------------------------------------------
		// 文字列カテゴリ
		//----------------------------------------------
		for (int i = 0, max = CategoryAppScene.Length; i < max; ++i)
		{
			// Each category load is started and then polled once per frame, so createPrefab never
			// runs before the exchange strings are available.
			FixedStringManager.Instance.LoadCategoryAsync(CategoryAppScene[i]);
			while (!FixedStringManager.Instance.IsLoaded(CategoryAppScene[i]))
			{
				yield return null;
			}
		}

		//----------------------------------------------
		// prefab生成
		//----------------------------------------------
		createPrefab();

		// A new list is built on each Init, so entering the scene again does not add the entries
		// twice. ExchangeDialogManager.InCardDetail reads this list to find a card's boost type.
		BoostList = new List<MEventBoostCard.MEventBoostCardObject>();

		MEventBoostCard.MEventBoostCardObject[] mEventBoostCardObjectArray = SysMaster.Instance.m_event_boost_card;
		BoostList.AddRange(mEventBoostCardObjectArray);
		yield return null;
		yield break;
	}

	/// <summary>
	/// prefab生成
	/// </summary>
	void createPrefab()
	{
		// The panel is loaded under TagName, and the dialog manager is attached to it at runtime.
		// m_uiMain.Init receives the type that FromNext set, so FromNext has to run before Init.
		GameObject parentObj = AppUIManager.CreateInstancePanel(PathMain, TagName);
		//子(Dialog管理)生成
		parentObj.AddComponent<ExchangeDialogManager>();
		m_uiMain = parentObj.GetComponent<ExchangeMain>();
		m_uiMain.Init(m_exchange_type);
	}

	/// <summary>
	/// 開始アニメーションが必要な場合は再生を行います。
	/// </summary>
	public void UpdateStart()
	{
		// m_uiMain is assigned only in createPrefab, so this method and the two below depend on
		// Init having run.
		m_uiMain.StartAnimation();
	}

	/// <summary>
	/// RefreshList
	/// </summary>
	public void RefreshList(Exchange_type exchange_type)
	{
		m_uiMain.RefreshList(exchange_type);
	}

	/// <summary>
	/// SelectTab
	/// </summary>
	public void SelectTab(Exchange_type exchange_type)
	{
		m_uiMain.SelectTab(exchange_type);
	}


	#region public method

	/// <summary>
	/// RequestExchange
	/// </summary>
	/// <param name="exchange_id">交換ID</param>
	/// <param name="onOkDel">交換OkDel</param>
	/// <param name="dialog">確認ダイアログ</param>
	public static void RequestExchange(int exchange_id, Action<int> onOkDel, UIDialog dialog)
	{
		SysRequestExchange.Exchange(exchange_id,
			delegate(Comm.Api.enStatusCode statusCode)
			{
				switch (statusCode)
				{
					case Comm.Api.enStatusCode.OK:
						{
							//-----------------
							// 交換成功
							//-----------------
							if (onOkDel != null)
							{
								// over_flag is read from the stored exchange response and passed
								// to the caller, which uses it to choose the result message.
								onOkDel(Comm.ApiCommManager.Instance.DataStoreReader.ExchangeChange.body.exchange_reward.over_flag);
							}
						}
						break;
					case Comm.Api.enStatusCode.Closed:
						{
							// When the exchange is closed, the confirm dialog fades out first. The
							// end-of-limited notice then opens, and the Limited tab is refreshed
							// only after that notice closes.
							System.Action refresh = delegate
							{
								AppScene<AppSceneExchange>.Instance.RefreshList(AppSceneExchange.Exchange_type.Limted);
							};
							dialog.Out(delegate
							{
								MonoSingleton<ExchangeDialogManager>.Instance.InEndLimited(refresh);
							});
						}
						break;
					// Any other status opens the shared network error dialog and leaves the
					// confirm dialog open.
					default:
						{
							//-----------------
							// 失敗
							//-----------------
							DialogNetworkError.OpenTop(statusCode);
						}
						break;
				}
			});
	}

    #endregion public method
}
