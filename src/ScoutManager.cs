/*
 * Runs the scout screen's dialogs and the server calls that start a scout, from one MonoBehaviour
 * whose first awakened copy is published through the static instance field. A scout starts either
 * when a caller invokes ScoutDialog directly or when a card is tapped in a choice list that
 * choiceScoutDialogCommon fills. ScoutDialog compares the owned count with the cost, and its OK
 * button either calls ScoutResultCommunication or opens the jewel purchase dialog.
 * ScoutResultCommunication sends a play or change request and, on success, loads the Scout_Game
 * scene with the scout id, consume type, button type and the server's scout result. The history,
 * choice-list and detail dialogs are built on first use, cached in fields and reopened later,
 * while the confirm dialog in _appDialog is rebuilt on every ScoutDialog call. Medal counts come
 * from OnStart, diamond and friend point totals are read live from SysUser, and the card-list and
 * banner helpers at the end work independently of the dialog flow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using Comm.Core.Api.GenericObjects.User.UScoutHistory;
using PrideRia;

/// <summary>
/// Keeps dialog references and the purchase flag in fields, because button callbacks run later and
/// must reach the same objects that the method creating them used.
/// </summary>
public class ScoutManager : MonoBehaviour
{
	//--------------------------------------------------------------------------------
    // 外部から指定される変数
    //--------------------------------------------------------------------------------
    public enum ConsumeType
    {
        /// <summary>
        /// Values start at 1 and travel as plain ints: type_ in ScoutResultCommunication and
        /// scoutConsumeType in the scene arguments. ScoutDialog also compares its scoutType_ int
        /// against ScoutType values, so there itemScout (4) and ScoutType.Event (4) compare equal.
        /// </summary>
        diamondPurchase = 1,    //有償ダイヤ消費 ×使用中止
        diamondSingle,          //無償ダイヤ消費（1回）
        diamondContinuous,      //無償ダイヤ消費（10連続） ×使用中止
        itemScout,              //アイテム消費
    }

    /// <summary>
    /// ScoutDialog compares these values with ints: Event selects the medal rows and Normal selects
    /// the first caution text. ScoutResultCommunication separates master scout_type 3 and 6, which
    /// equal StartDash and Choice in this numbering.
    /// </summary>
    public enum ScoutType
    {
        Normal = 1,             //通常
        Friend,                 //フレンド（キュビ）
        StartDash,              //スタートダッシュ
        Event,                  //イベント(Memorial)
        Continuity,             //連続 ×使用中止
        Choice,                 //チョイス
    }

    /// <summary>
    /// Only forwarded to the Scout_Game scene as scoutBtnType. Nothing in this class branches on
    /// it.
    /// </summary>
    public enum resultBtnType
    {
        okOnly = 1,             //OKのみ
        all,                    //OK＋確認ダイアログOKの2種類のボタンタイプ
    }

    /// <summary>
    /// Created lazily by the first NotEnoughItem result and shared by the play and change paths.
    /// Its OK only slides it out, so the same instance is shown again next time.
    /// </summary>
    private UIDialogSimple m_uiDialogSimple;
    /// <summary>
    /// Confirm dialog from ScoutDialog, replaced on each call. Its Cancel button destroys it, and
    /// ScoutResultCommunication slides it out and destroys it before changing scene.
    /// </summary>
    private UIDialog _appDialog;
	/// <summary>
	/// Reward dialog shown only on the master scout_type 3 or 6 path with the diamondPurchase
	/// consume type. It is destroyed after its OK starts the scene change.
	/// </summary>
	private UIDialog _app2ndDialog;
    //--------------------------------------------------------------------------------
    // メードルチケット
    //--------------------------------------------------------------------------------
    public int premiumMedal;    //プレミアムスカウトチケットの数
    /// <summary>
    /// Both counts are filled by OnStart from the user's items. choiceMedal is what
    /// selectChoiceScout offers to ScoutDialog as the owned amount, so a stale value here gives a
    /// stale shortage check.
    /// </summary>
    public int choiceMedal;     //チョイススカウトチケットの数


    //--------------------------------------------------------------------------------
    // ScoutHistoryDialog.cs
    //--------------------------------------------------------------------------------
    public UScoutHistoryObject[] scoutHistoryObject;

    //--------------------------------------------------------------------------------
    // ScoutChangeListDialog.cs & ChoiceScoutChangeListDialog.cs
    //--------------------------------------------------------------------------------
	public int[] _scoutCardIdList;							    //保持カードIDリスト
	/// <summary>
	/// Assigned only when startDashChoiceScoutDialogOpen builds its dialog for the first time.
	/// Later calls leave it unchanged.
	/// </summary>
	public int[] _startDashScoutCardIdList;					    //スタートダッシュスカウトのカードIDリスト
    /// <summary>
    /// Created by openBuyJewel and destroyed and nulled by delBuyJewel. A non-null value means a
    /// purchase dialog already exists and is reused.
    /// </summary>
    private UIDialogBuy m_uiDialogBuyJewel;                     //ジェム購入用ダイアログ変数
    public int scoutIdPremiumScout;     //プレミアムスカウトのid
    public int scoutIdFriendScout;      //フレンドスカウトのid
    public int scoutIdStartdashScout;   //スタートダッシュスカウトのid
    public int scoutIdEventScout;       //イベントスカウトのid
    public int scoutIdSpecialScout;     //スペシャルスカウトのid
    public int scoutIdChoiceScout;      //チョイススカウトのid

    /// <summary>
    /// Assigned in Awake by the first ScoutManager to wake. selectChoiceScout reads choiceMedal
    /// through it rather than through this.
    /// </summary>
    public static ScoutManager instance = null;
    /// <summary>
    /// Each entry must carry a UILabel. purchaseDiaLabelUpdate overwrites every one with the paid
    /// diamond count after a purchase.
    /// </summary>
    public List<GameObject> _labelObjList = new List<GameObject>();
    //--------------------------------------------------------------------------------
    // ScoutDetailDialog.cs
    //--------------------------------------------------------------------------------
    private UIDialog _scoutHistoryDialog;
    /// <summary>
    /// Cached after the first build. Its close button only slides it out, so the null check in the
    /// open method turns later calls into a plain reopen.
    /// </summary>
    private UIDialog _scoutChangeListDialog;
    /// <summary>
    /// Same caching as the start dash list dialog, but kept separately so each list keeps its own
    /// cards.
    /// </summary>
    private UIDialog _choiceScoutChangeListDialog;
    /// <summary>
    /// The web view is created once and reloaded with a new URL on every ScoutDetailDialogOpen
    /// call.
    /// </summary>
    private UIDialogWebView _scoutDetailDialog;
    /// <summary>
    /// One-shot callback: scoutDetailDialogCallback runs it and clears it, so each opening of the
    /// detail view fires at most one callback.
    /// </summary>
    private System.Action _scoutDetailFinishDel;
    private string _url;
    /// <summary>
    /// True when the owned count is below the cost. The confirm dialog's OK handler reads it at
    /// click time, and the purchase dialog's completion clears it, so after a purchase the same OK
    /// button goes on to the scout.
    /// </summary>
    private bool diamondPurchaseFlag = false;
    /// <summary>
    /// Read from SysUser on every access, so the value follows any server update without a refresh
    /// here.
    /// </summary>
    public int DiamondPurchase
    {
        get
        {
            return SysUser.Instance.u_status.diamond_purchase;
        }
    }
    public int DiamondFree
    {
        get
        {
            return SysUser.Instance.u_status.diamond_free;
        }
    }
    /// <summary>
    /// Sum of paid and free diamonds, for example 120 paid plus 30 free gives 150.
    /// </summary>
    public int DiamondAll
    {
        get
        {
            return SysUser.Instance.u_status.diamond_purchase + SysUser.Instance.u_status.diamond_free;
        }
    }
    /// <summary>
    /// Read live from SysUser, like the diamond properties.
    /// </summary>
    public int FriendPoint
    {
        get
        {
            return SysUser.Instance.u_status.friend_point;
        }
    }

    // Awake
    private void Awake()
    {
        // The first instance wins. A second ScoutManager neither replaces it nor clears it.
        if (instance == null)
        {
            instance = this;
        }
    }

    // Use this for initialization
    void Start()
    {
    }

	//--------------------------------------------------------------------------------
	// 関数
    //--------------------------------------------------------------------------------
    /// <summary>
    /// ScoutManagerのOnStart
    /// </summary>
    public void OnStart()
    {
        //-------- プレミアムスカウトチケットの数 --------
        Comm.Core.Api.GenericObjects.User.UItem.UItemObject premiumMedalInfo = SysUser.GetItemObject(11);
        // An item that is missing leaves the previous count in place, which is 0 before the first
        // successful read.
        if (premiumMedalInfo != null)
        {
            premiumMedal = premiumMedalInfo.num;
        }

        //-------- チョイススカウトチケットの数 --------
        Comm.Core.Api.GenericObjects.User.UItem.UItemObject choiceMedalInfo = SysUser.GetItemObject(12);
        if (choiceMedalInfo != null)
        {
            choiceMedal = choiceMedalInfo.num;
        }
    }

    // 一番右の文字を消して、指定した数字を末尾に付けて返す関数
    private string endStringRemove(string str_, int color_)
    {
        // Drops the final character. str_ must be non-empty, because Substring with length -1
        // throws ArgumentOutOfRangeException.
        str_ = str_.Substring(0, (str_.Length - 1));
        // Inserting at Length appends. For example, a name ending in 0 with color_ 1 becomes the
        // same name ending in 1; a two-digit color_ such as 10 appends both digits.
        str_ = str_.Insert(str_.Length, color_.ToString());
        return str_;
    }

    // カードに関するリソースをダウンロード
    public IEnumerator ResourcesDownLoad(int cardId_)
	{
		// Yields the download handle to Unity's coroutine scheduler. Callers run this through
		// StartCoroutine and yield on it, so cards download one after another, not in parallel.
		var download = AppResourceManager.Download(SysPath.GetCardIcon(cardId_), "Scout");
		yield return download;
    }

    //--------------------------------------------------------------------------------
    // ScoutHistoryDialog.cs
    //--------------------------------------------------------------------------------
    /// <summary>
    /// スカウト履歴ダイアログを開く
    /// </summary>
    /// <returns></returns>
	public IEnumerator ScoutHistory(UScoutHistoryObject[] scoutHistoryObject_)
    {
        //-------- データがまだない場合は受け取ったデータを設定してダイアログを生成 --------
        if(scoutHistoryObject == null)
        {
            // ローディング開始
            AppLoading.On();
            // 取得データ上書き
            scoutHistoryObject = scoutHistoryObject_;

            // This block runs only while scoutHistoryObject is null. Once it is set, later calls
            // ignore their argument and just reopen the cached dialog.
            var scoutNum = scoutHistoryObject.Length;
            // カードIDリストの中にあるカードのダウンロードを開始する
			for(int i = 0; i < scoutNum; i++)
			{
				// Icons download one at a time, and the loading overlay stays on until the last
				// one finishes. For example, 20 history entries mean 20 sequential downloads
				// before the dialog appears.
				yield return StartCoroutine(ResourcesDownLoad(scoutHistoryObject[i].card_id));
			}
			// ロード画面を切る
			AppLoading.Off();

            // ダイアログを生成
            _scoutHistoryDialog = UIDialogManager.Create(
                UIDialog.Window.Large,
                UIDialog.Icon.Caution,
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2157),
                "Prefab/UI/Dialog/DialogContL_Scroll_V",
                UIDialog.Button.S_Mi,
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
                (obj) =>
                {
					App.Log(obj.name.ToString() + "を押しました");
					// Close only slides the dialog out without destroying it, so the cached
					// _scoutHistoryDialog remains valid for the next call.
					_scoutHistoryDialog.Out(
						(obj_2) =>
						{
                            return;
                        }
                    );
                },
                App.UI.Fore,
                "Scout"
            );

			// スクロールビューの初期化
            var num = scoutHistoryObject.Length;
			// The scroll view calls back once per index in the range 0 to num - 1. The callback
			// reads the field scoutHistoryObject at that time, so the item at index num2 shows the
			// entry at the same position.
			_scoutHistoryDialog.ui.GetComponent<UIDialogScrollView>().scrollViewCamera.OnStart("Prefab/UI/Scout/DialogContL_History_Item", num, "Scout",
				(int num2, GameObject obj)=>
				{
                    obj.GetComponent<DialogContLHistoryItem>().CardSetting(scoutHistoryObject[num2]);
                },
				null
			);
        }
        // ダイアログを開く
        _scoutHistoryDialog.In((go) =>
            {
                App.Log("アニメ終了時のデリゲートが呼ばれました");
            }
        );
        // Yields one frame after starting the open animation, so a caller waiting on this
        // coroutine resumes before the animation-end log runs.
        yield return null;
    }


    //--------------------------------------------------------------------------------
    // ScoutChangeListDialog.cs
    //--------------------------------------------------------------------------------
    /// <summary>
    /// スタートダッシュスカウトのチョイスのダイアログを開く
    /// </summary>
    /// <param name="scoutCardIdList_"></param>
    /// <returns></returns>
    public IEnumerator startDashChoiceScoutDialogOpen(int[] scoutCardIdList_, int scoutId_)
	{
		// Only the first call builds the dialog. Later calls ignore the new card list and scout id
		// and reopen the list built first. The dialog stays inactive until choiceScoutDialogCommon
		// has downloaded and filled everything, and only then does In show it.
		if(_scoutChangeListDialog == null)
		{
			// 別のカードに交換するためのカードのリストのカードのIDをコピー
			_startDashScoutCardIdList = scoutCardIdList_;
			// ダイアログの生成 → 指定したカードのダウンロードの終了を待つ　→ダイアログのIn
			_scoutChangeListDialog = UIDialogManager.Create(
				UIDialog.Window.Wide,
				UIDialog.Icon.Info,
				PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2154),
				"Prefab/UI/Scout/DialogContW_Scout_Scroll",
				UIDialog.Button.S_Mi,
				PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
				(obj) =>
				{
					App.Log(obj.name.ToString() + "を押しました");
					// Sliding out without destroying keeps the cached dialog and its filled scroll
					// views for reuse.
					_scoutChangeListDialog.Out(
						(obj_2) =>
						{
							return;
						}
					);
				},
				App.UI.Front,
				"Scout"
			);
			// ダイアログの生成直後は非表示にしておく
			_scoutChangeListDialog.gameObject.SetActive(false);

			// スクロールビューにカードを挿入
			yield return StartCoroutine(choiceScoutDialogCommon(_scoutChangeListDialog, scoutCardIdList_, scoutId_));
		}
		// ダイアログを開く
		_scoutChangeListDialog.In();
    }

    /// <summary>
    /// チョイススカウトのチョイスのダイアログを開く
    /// </summary>
    /// <param name="scoutCardIdList_"></param>
    /// <returns></returns>
	public IEnumerator choiceScoutDialogOpen(int[] scoutCardIdList_, int scoutId_)
    {
		// Same first-call-only build as the start dash version, but stored in its own field and
		// with its own copy of the id list.
		if(_choiceScoutChangeListDialog == null)
		{
			// 別のカードに交換するためのカードのリストのカードのIDをコピー
			_scoutCardIdList = scoutCardIdList_;
			// ダイアログの生成 → 指定したカードのダウンロードの終了を待つ　→ダイアログのIn
			_choiceScoutChangeListDialog = UIDialogManager.Create(
				UIDialog.Window.Wide,
				UIDialog.Icon.Info,
				PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2154),
				"Prefab/UI/Scout/DialogContW_Scout_Scroll",
				UIDialog.Button.S_Mi,
				PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
				(obj) =>
				{
					App.Log(obj.name.ToString() + "を押しました");
					// Only slides the dialog out, so the null check above keeps reusing it.
					_choiceScoutChangeListDialog.Out(
						(obj_2) =>
						{
							return;
						}
					);
				},
				App.UI.Front,
				"Scout"
			);
			// ダイアログの生成直後は非表示にしておく
			_choiceScoutChangeListDialog.gameObject.SetActive(false);

			// スクロールビューにカードを挿入
			yield return StartCoroutine(choiceScoutDialogCommon(_choiceScoutChangeListDialog, scoutCardIdList_, scoutId_));
		}
		// ダイアログを開く
		_choiceScoutChangeListDialog.In();
    }

    /// <summary>
    /// スタートダッシュスカウトと、チョイススカウトのチョイスダイアログの生成時に共通で行う処理
    /// </summary>
    /// <param name="scoutCardIdList_"></param>
    /// <param name="uiDialog_"></param>
    /// <param name="scoutId_"></param>
    /// <returns></returns>
    private IEnumerator choiceScoutDialogCommon(UIDialog uiDialog_, int[] scoutCardIdList_, int scoutId_)
    {
        // ローディング開始
        AppLoading.On();

        Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject scoutObject = SysMaster.GetScoutObject(scoutId_);

        // スカウト名前（スカウトによって変化?）
        var title = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2155);
        // ＜侵食メダル・ダイヤ　ボタン上にあるラベル用＞消費アイテム名
        var labelItemName = SysString.GetCommon(FixedStringAppStringCmn.ID.ChoiceMedal);
        // スカウトのアイコン名
        var icon = "IconJewel";

        // Cards are split by master rarity: 4 goes to the first list, 3 to the second and 2 to the
        // third, and each list feeds its own scroll view tab.
        List<int> cardIdSSRList = new List<int>();
        List<int> cardIdSRList = new List<int>();
        List<int> cardidRList = new List<int>();

        // Logs the list length. scoutCardIdList_ must not be null, because Length is read here
        // before any check.
        App.Log("scoutCardIdList_ : " + scoutCardIdList_.Length);
        //受け取った配列の中のカードIDからレアリティ別にリストに入れる
        for (int i = 0; i < scoutCardIdList_.Length; i++)
        {
            App.Log(" i" + i + " : " + scoutCardIdList_[i]);
            Comm.Core.Api.GenericObjects.Master.MCard.MCardObject cardObject = SysMaster.GetCardObject(scoutCardIdList_[i]);
            var cardRarity = cardObject.rarity;
            // Rarities other than 4, 3 and 2 match no case and go into no list, yet they are still
            // downloaded by the next loop.
            switch (cardRarity)
            {
                case 4:
                    cardIdSSRList.Add(scoutCardIdList_[i]);
                    break;
                case 3:
                    cardIdSRList.Add(scoutCardIdList_[i]);
                    break;
                case 2:
                    cardidRList.Add(scoutCardIdList_[i]);
                    break;
            }
        }

        //受け取った配列の数だけ取得（一度だけ取得が上書かれるのではなく、何度取得を行っても消えないようにResourceBankに追加していく
        for (var i = 0; i < scoutCardIdList_.Length; i++)
        {
            // Downloads every id in the original order, one at a time, while the loading overlay
            // from the start of this method stays on.
            yield return StartCoroutine(ResourcesDownLoad(scoutCardIdList_[i]));
        }

        // スクロールビューの初期化
        // propertyタブの初期化
        {
            // 星4の数だけ生成できるように回数を取得（星3、星2もツリー（ScrollView.cs）から取得できるように設定する
            //詳しくは、UIDialogProperty.cs、ScrollView.cs参照
			var num = cardIdSSRList.Count;
			// Creates one item per card in the first rarity list. The callback receives the item's
			// index num2 and its GameObject, fills the card from that list, and binds the tap that
			// opens the confirm dialog for this scout.
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewSSR.OnStart("Prefab/UI/Scout/DialogContW_Scout_Item", num, "Scout",
				(int num2, GameObject obj)=>
                {
                    // num2 runs from 0 to num - 1, so it indexes the list captured by this lambda.
                    obj.GetComponent<DialogContWScoutItem>().CardSetting(cardIdSSRList[num2]);

                    // Binding happens inside the fill callback, so each created item gets its own
                    // click handler carrying the title, icon and scout id of this dialog.
                    selectChoiceScout(obj, title, icon, scoutId_);
                },
				null
			);
        }
        // 星3の部分に関して
        {
            var num = cardIdSRList.Count;
			// Same setup for the second list, using camScrollViewSR.
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewSR.OnStart("Prefab/UI/Scout/DialogContW_Scout_Item", num, "Scout",
				(int num2, GameObject obj)=>
                {
                    obj.GetComponent<DialogContWScoutItem>().CardSetting(cardIdSRList[num2]);

                    selectChoiceScout(obj, title, icon, scoutId_);
                },
				null
			);
        }
        // 星2部分に関して
        {
            var num = cardidRList.Count;
			// Same setup for the third list, using camScrollViewR.
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewR.OnStart("Prefab/UI/Scout/DialogContW_Scout_Item", num, "Scout",
				(int num2, GameObject obj)=>
                {
                    obj.GetComponent<DialogContWScoutItem>().CardSetting(cardidRList[num2]);

                    selectChoiceScout(obj, title, icon, scoutId_);
                },
				null
			);
        }

        // SSR、SR、Rを見分けるためのタブの部分をタップした時の処理
		AppClickSoundEventClick.Get(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSSR).onClick += (go) =>
        {
			// Activates only the tapped tab's scroll view and deactivates the other two.
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabSSR.SetActive(true);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabSR.SetActive(false);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabR.SetActive(false);

			// Marks tabs by the last character of the base sprite name: the tapped tab gets 1 and
			// the others get 0. This relies on the atlas holding both variants of each name.
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSSRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSSRBase.spriteName, 1);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSRBase.spriteName, 0);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabRBase.spriteName, 0);
		};
		// SR tab: same pattern, with only the second view active and only its base ending in 1.
		AppClickSoundEventClick.Get(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSR).onClick += (go) =>
		{
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabSSR.SetActive(false);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabSR.SetActive(true);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabR.SetActive(false);

			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSSRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSSRBase.spriteName, 0);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSRBase.spriteName, 1);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabRBase.spriteName, 0);
		};
		// R tab: same pattern, with only the third view active and only its base ending in 1.
		AppClickSoundEventClick.Get(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabR).onClick += (go) =>
		{
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabSSR.SetActive(false);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabSR.SetActive(false);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabR.SetActive(true);

			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSSRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSSRBase.spriteName, 0);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabSRBase.spriteName, 0);
			uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabRBase.spriteName = endStringRemove(uiDialog_.ui.GetComponent<DialogContWScoutScroll>().tabRBase.spriteName, 1);
		};

		// 最初のタブSSR以外を非表示
		uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabSR.SetActive(false);
		// The first tab starts visible. Tab sprite names are left as the prefab has them until a
		// tab is tapped.
		uiDialog_.ui.GetComponent<DialogContWScoutScroll>().camScrollViewTabR.SetActive(false);
        // ローディング終了
        AppLoading.Off();
        // Ends one frame after the loading overlay is turned off. Callers yield on this coroutine
        // and call In only after it completes.
        yield return null;
	}

    /// <summary>
    /// スカウトのチョイスダイアログで、スクロールビューの中のアイテムをクリックした時の処理
    /// </summary>
    /// <param name="obj_"></param>
    /// <param name="title_"></param>
    /// <param name="icon_"></param>
    /// <param name="scoutId_"></param>
	private void selectChoiceScout(GameObject obj_, string title_, string icon_, int scoutId_)
	{
		// Plain assignment replaces any earlier handler, so binding the same item again leaves one
		// handler, not several.
		UIEventListener.Get(obj_.GetComponent<DialogContWScoutItem>().btnScout).onClick =
			(go) =>
			{
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

                // The scout master record is read again on every tap, so the cost shown and
                // charged follows the current master data.
                Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject scoutObject = SysMaster.GetScoutObject(scoutId_);

				//（アイテムの）String
				var desc = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2173),
                    //コスト置き換え（チョイススカウトのメダル）
                    SysString.GetCommon(FixedStringAppStringCmn.ID.ChoiceMedal),
                    //数の置き換え
                    scoutObject.ticket_consume_num,
                    //枚に置き換え？
                    SysString.GetCommon(FixedStringAppStringCmn.ID.UnitSheet),
                    //カードの名前に置き換え
                    obj_.GetComponent<DialogContWScoutItem>().labelName.text,
                    //変更後のカードの数（1枚）
				    1
                    );
                // Logs the tapped item's name for tracing.
                App.Log(obj_.name);

				// Always passes a non-zero card id, which selects the medal prefab in ScoutDialog
				// and the Change request in ScoutResultCommunication. The cost comes from
				// ticket_consume_num.Value, which throws if the master leaves it unset. For
				// example, owning 2 choice medals with a cost of 3 gives a shortage, so the OK
				// button opens the purchase dialog.
				ScoutDialog(
					title_,
					desc,
                    gameObject.name,
					icon_,
                    instance.choiceMedal,                   // チョイスメダルの所持数
                    scoutObject.ticket_consume_num.Value,   // 消費するチョイスメダルの数
                    scoutId_,
					(int)ConsumeType.itemScout,             // アイテム消費
                    (int)resultBtnType.okOnly,
                    obj_.GetComponent<DialogContWScoutItem>().cardId
				);
			};
	}

    //--------------------------------------------------------------------------------
    // ScoutDetailDialog.cs
    //--------------------------------------------------------------------------------
	/// <summary>
    /// スカウト詳細ダイアログを開く
    /// </summary>
    /// <param name="url_"></param>
    /// <param name="finishDel"></param>
	public void ScoutDetailDialogOpen(string url_, System.Action finishDel = null)
    {
        // Kept so the web view is always loaded with the latest address, even when the dialog
        // already exists.
        _url = url_;
		if(_scoutDetailDialog == null)
		{
			// Built once. Closing calls scoutDetailDialogCallback, which forwards to whatever
			// callback the most recent open stored.
			_scoutDetailDialog = UIDialogManager.CreateWebViewScout(scoutDetailDialogCallback, _url, "Scout");
		}

        // 閉じた時の処理を保存しておくデリゲート
		if(finishDel != null)
		{
			// Both branches leave the field equal to finishDel, so a callback stored by an earlier
			// open is discarded when the detail view is opened again.
			_scoutDetailFinishDel = finishDel;
		}
		else
		{
			_scoutDetailFinishDel = null;
		}
        // URLにアクセスしてwebビューにする
		_scoutDetailDialog.Additional(_url);
        // ダイアログを開く
		_scoutDetailDialog.In();
    }
    // スカウト詳細画面を閉じた時の処理を保存しておくデリゲート
    private void scoutDetailDialogCallback()
    {
		// Runs the stored callback once and clears it, so a later close with no new callback does
		// nothing.
		if(_scoutDetailFinishDel != null)
		{
			_scoutDetailFinishDel();
		}
		_scoutDetailFinishDel = null;
	}

    //--------------------------------------------------------------------------------
    // ScoutDialog.cs
    //--------------------------------------------------------------------------------
    /// <summary>
    /// スカウトするときのダイアログを開く
    /// </summary>
    /// <param name="dialogTitle_"></param>
    /// <param name="labelText_"></param>
    /// <param name="itemName_"></param>
    /// <param name="iconName_"></param>
    /// <param name="myNum_"></param>
    /// <param name="subNum_"></param>
    /// <param name="scoutId_"></param>
    /// <param name="scoutType_"></param>
    /// <param name="scoutBtnType_"></param>
    /// <param name="choiceScoutCardId_"></param>
    public void ScoutDialog(string dialogTitle_, string labelText_, string itemName_, string iconName_, int myNum_, int subNum_, int scoutId_,int scoutType_, int scoutBtnType_,int choiceScoutCardId_ = 0)
    {
        //-------------------------
        // インスタンス生成
        //-------------------------
        var ui = string.Empty;
        // Reset on every call, so a shortage from an earlier confirm dialog cannot carry over into
        // this one.
        diamondPurchaseFlag = false;

        //-------------------------
        //スカウトタイプによって表示するダイアログのuiが違う
        //-------------------------
        if(choiceScoutCardId_ != 0)     //プレミアムスカウトを押した時
        {
            // A non-zero choiceScoutCardId_ selects the medal confirm layout, and every other call
            // uses the scout confirm layout. The label code below picks its component by the same
            // test.
            ui = "Prefab/UI/Scout/DialogContM_ConfirmMedal";
        }
        else    //フレンドスカウトを押した時
        {
            ui = "Prefab/UI/Scout/DialogContM_ConfirmScout";
        }

        //-------------------------
        // 所持数と消費数が足りないかどうか判定
        //-------------------------
        if (myNum_ - subNum_ < 0)
        {
            // For example, 3 owned and 5 needed gives -2, which sets the flag. The OK label then
            // becomes the buy text and OK opens the purchase dialog instead of scouting. An exact
            // match such as 5 minus 5 is 0 and counts as enough.
            diamondPurchaseFlag = true;
        }

        //-------------------------
        // ダイアログを生成
        //-------------------------
        // ＜警告／足りない場合はボタン名が購入するになる＞部分
        {
            // The button text is fixed when the dialog is built. Clearing the flag later, after a
            // purchase, does not relabel this button.
            System.String okButtonText = string.Empty;
            if(diamondPurchaseFlag)
            { 	//ダイアモンド不足の場合
                //-------------------------
                // ＜警告／ダイアモンドが足りない場合は必ずボタン名が○○するになる＞文字列を取得
                //-------------------------
                okButtonText = SysString.GetCommon(FixedStringAppStringCmn.ID.BuyDiamond);
            }
            else
            {	//ダイアモンド不足ではない場合
                okButtonText = SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok);
            }

            // The negative button slides the dialog out and destroys it. The positive button's
            // handler decides between scouting and buying from the flag as it stands when the
            // button is pressed.
            _appDialog = UIDialogManager.Create(
                UIDialog.Window.Middle,
                UIDialog.Icon.Caution,
                dialogTitle_,
                ui,
                UIDialog.Button.S_Ne_Po,
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920),
                (obj) =>
                {
                    App.Log(obj.name.ToString() + "を押しました");
                    _appDialog.Out(
                        (obj_2) =>
                        {
                            // Destroying after the slide-out leaves _appDialog referring to a
                            // destroyed object until the next ScoutDialog call replaces it.
                            UnityEngine.Object.Destroy(_appDialog.gameObject);
                        }
                    );    
                },
                //＜警告／ダイアモンドが足りない場合は必ずボタン名が○○するになる＞文字列を取得
                okButtonText,
                (obj) =>
                {
                    // The branch below reads diamondPurchaseFlag when the button is pressed, not
                    // when the dialog was built.
                    App.Log(obj.name.ToString() + "を押しました");

                    //足りている場合はスカウトを実行し、不足している場合は購入ダイアログを開く
                    if (!diamondPurchaseFlag)
                    {
                        // The confirm dialog stays open here. ScoutResultCommunication slides it
                        // out after a successful response, and on an error it stays up under the
                        // error dialog.
                        ScoutResultCommunication(scoutId_, scoutType_, scoutBtnType_, choiceScoutCardId_);
                    }
                    else
                    {
                        _appDialog.Out(
                            (obj_2) =>
                            {
                                // Registers resetOpenBuyJewel before opening the purchase dialog,
                                // so a later balance update can rebuild that dialog with fresh
                                // labels.
                                UIDialogBuyMain.updateDialogFun = new UpdateBuyDialog(resetOpenBuyJewel);
                                openBuyJewel();
                            }
                        );
                    }
                },
                App.UI.Fore,
                "Scout"
            );
        }

        //-------------------------
        //消費アイテム情報を設定
        //-------------------------
		{
            //-------- 【プレミアム・チョイス】スカウトタイプ --------
            if(choiceScoutCardId_ != 0)
            {
                // ＜＞消費メダル数文字列
                _appDialog.ui.GetComponent<DialogContMConfirmMedal>().labelText.text = labelText_;
                // ＜＞アイテム名文字列を設定
                _appDialog.ui.GetComponent<DialogContMConfirmMedal>().ctrlLabelSMedal.text = itemName_;
                //--------- メダルの現在の所持数 ---------
                // ＜＞メダルの現在の所持数文字列と、消費後のメダルの残数を設定
                _appDialog.ui.GetComponent<DialogContMConfirmMedal>().ctrlMedalNum.text = Sys.GetFixedString(_appDialog.ui.GetComponent<DialogContMConfirmMedal>().ctrlMedalNum,myNum_.ToString()); 
                //--------- メダルの消費後の所持数 ---------
                _appDialog.ui.GetComponent<DialogContMConfirmMedal>().ctrlMedalAfterNum.text = Sys.GetFixedString(_appDialog.ui.GetComponent<DialogContMConfirmMedal>().ctrlMedalAfterNum, (myNum_ - subNum_).ToString()); 
            }
            //-------- メダルタイプ --------
			else if(scoutType_ == (int)ScoutType.Event)
			{
				// Event scouts reuse the scout confirm prefab but show the medal rows instead of
				// the jewel rows. The current and after counts are filled the same way as in the
				// other two branches.
				_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlJewel.SetActive(false);
				_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlJewelAfter.SetActive(false);
				_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlMedal.SetActive(true);
				_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlMedalAfter.SetActive(true);
				// ＜＞消費メダル数
				_appDialog.ui.GetComponent<DialogContMConfirmScout>().labelText.text = labelText_;
				//＜＞アイテム名文字列を設定
				_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlLabelSMedal.text = itemName_;
				//--------- メダルの現在の所持数 ---------
				//＜＞メダルの現在の所持数文字列と、消費後のメダルの残数を設定
				_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlMedalNum.text = Sys.GetFixedString(_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlMedalNum, myNum_.ToString());
				//--------- メダルの消費後の所持数 ---------
				_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlMedalAfterNum.text = Sys.GetFixedString(_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlMedalAfterNum, (myNum_ - subNum_).ToString()); 
			}
            //-------- 上記2つ以外 --------
            else
            {
                // ＜＞消費Jewel数
                _appDialog.ui.GetComponent<DialogContMConfirmScout>().labelText.text = labelText_;
                // ＜＞アイテム名文字列を設定
                _appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlLabelSJewel.text = itemName_;
                //--------- ジュエルの現在の所持数 ---------
                // ＜＞ジュエルの現在の所持数文字列と、消費後のジュエルの残数を設定
                _appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlLabelNum.text = Sys.GetFixedString(_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlLabelNum, myNum_.ToString());
                //--------- Jewel消費後の所持数 ---------
                _appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlAfterLabelNum.text = Sys.GetFixedString(_appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlAfterLabelNum, (myNum_ - subNum_).ToString()); 
            }
        }

        //-------------------------
        //不足分表示設定
        //-------------------------
        if (diamondPurchaseFlag)
        {
            // This block runs only when the cost exceeds the owned amount. The after-count row and
            // the arrow are hidden and a caution line is shown, because the after-count written
            // above would be negative, such as -2.
            System.String caution = string.Empty;
            // A scoutType_ of 1 picks the first caution string, and any other value picks the
            // second.
            if (scoutType_ == (int)ScoutType.Normal)
            {
                caution = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2388);
            }
            else
            {
                caution = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2389);
            }

            // These lookups use the scout confirm component, as the jewel and event branches above
            // do.
            _appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlArrow.SetActive(false);
            _appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlJewelAfter.SetActive(false);
            _appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlCaution.SetActive(true);
            _appDialog.ui.GetComponent<DialogContMConfirmScout>().ctrlCautionLabelCaution.text = caution;
        }
        //-------------------------
        // ダイアログオープン
        //-------------------------
        _appDialog.In((obj) => {
            // Start of the open animation. This runs after every label has been set, so the dialog
            // never slides in with empty fields.
            App.Log("アニメ終了時のデリゲートが呼ばれました");
        });

    }


    //--------------------------------------------------------------------------------
    // StaticMenuPurchase.cs
    //--------------------------------------------------------------------------------
    // シーン遷移以外でジェム増減の結果通信があったときにダイアログで使われているラベルを更新するために呼ばれる関数
    private void resetOpenBuyJewel()
    {
        // If a purchase dialog is present it slides out, is destroyed and is rebuilt, so its
        // labels show the new balance. Otherwise one is simply opened.
        if(m_uiDialogBuyJewel != null)
        {
            m_uiDialogBuyJewel.Out((go) => { delBuyJewel(); openBuyJewel(); });
        }
        else
        {
            openBuyJewel();
        }
    }

    // ジェル購入用のダイアログを消す関数
    private void delBuyJewel()
    {
        if (m_uiDialogBuyJewel != null)
        {
            // Nulling the field after Destroy lets the next openBuyJewel call pass its null check
            // and build a new dialog.
            Destroy(m_uiDialogBuyJewel.gameObject);
            m_uiDialogBuyJewel = null;
        }
    }

    // ジェム購入用のダイアログを開く関数
    private void openBuyJewel()
    {
        // Reuses an existing purchase dialog. Only a missing one is created, with the completion
        // callback below.
        if (m_uiDialogBuyJewel == null)
        {
            // On completion the static menu and the registered diamond labels are refreshed, and
            // the shortage flag is cleared, so the still-open confirm dialog's OK now proceeds to
            // the scout.
            m_uiDialogBuyJewel = UIDialogManager.CreateBuy(()=>
                    {
                        MonoSingleton<StaticMenu>.Instance.Refresh();
                        purchaseDiaLabelUpdate();
                        diamondPurchaseFlag = false;

                    }, 
                    App.UI.Front, 
                    "Scout"
                );
        }

        // Opens the dialog whether it was just created or reused.
        m_uiDialogBuyJewel.In();
    }

    /// <summary>
    /// スカウト結果を問い合わせてダイアログを呼び出す
    /// </summary>
    public void ScoutResultCommunication(int id_, int type_, int btnType_,int cardId_ = 0)
    {
        // A cardId_ of 0 means a plain play request. Any other value sends a change request for
        // that card, which is how choice scouts reach the server.
        App.Log("id_:" + id_);
        // カードIDが指定されていない場合は通常のスカウトを実行する
        if(cardId_ == 0)
        {
            // スカウト実行API通信
			SysRequestScout.Play(id_, type_, 
                (Comm.Api.enStatusCode statusCode) =>
				{
					// Only an OK status leads to a scene change. NotEnoughItem shows a simple
					// error dialog, and any other status goes to the shared network error handler.
					if(statusCode == Comm.Api.enStatusCode.OK)
					{
                        //-------- 通信が成功したらシーン遷移 --------
                        //　チュートリアル時のガチャチュートリアル前にチュートリアルが
                        // 飛ばないように修正
                        int mainTutorialId = SysUser.Instance.main_tutorial_id;
                        // With main tutorial id 6, the id is first set to 7 on the server, and the
                        // scene changes only after that second request succeeds. A failure in that
                        // second request shows the network error instead. This path does not close
                        // _appDialog before the scene change.
                        if (mainTutorialId == 6)
                        {
                            SysRequestTutorial.SetMainTutorialID(7, (Comm.Api.enStatusCode statusCode_) =>
                            {
                                if (statusCode_ == Comm.Api.enStatusCode.OK)
                                {
                                    //-------- シーン引き継ぎ用データ作成 --------
                                    var arg = new[]
                                        {
                                            new KeyValuePair<string, object>("scoutId", id_),
                                            new KeyValuePair<string, object>("scoutConsumeType", type_),
				                            new KeyValuePair<string, object>("scoutBtnType", btnType_),
                                            new KeyValuePair<string, object>("itemEventInfo", Comm.ApiCommManager.Instance.DataStoreReader.ScoutPlay.body.scout)
                                        };

				                    // スカウト実行画面に遷移
				                    AppSceneManager.Next(AppScreen.ScreenType.Scout_Game, arg);
                                }
                                else
                                {
                                    // Failure of the tutorial update stops the flow here, even
                                    // though the scout request itself succeeded.
                                    DialogNetworkError.OpenTop(statusCode_);
                                }
                            });
                        }
                        else
                        {
                            //-------- スカウトタイプを取得 --------
                            Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject scoutObject = SysMaster.GetScoutObject(id_);
                            // スカウトタイプが3か6なら
                            if (scoutObject.scout_type == 3
                                || scoutObject.scout_type == 6)
                            {
                                // 消費タイプがdiamondPurchaseの時
                                if (type_ == (int)ConsumeType.diamondPurchase)
                                {
                                    // ダイアログを消し,ダイアログを新たに作り,別の消去デリゲートに,交換確認ダイアログを登録
                                    _appDialog.Out(
                                        (obj_2) =>
                                        {
                                            // This point is reached only for master scout_type 3
                                            // or 6 with the diamondPurchase consume type. The
                                            // confirm dialog is destroyed after sliding out, and a
                                            // reward dialog is built in its place. The scene
                                            // changes only when that dialog's OK is pressed.
                                            UnityEngine.Object.Destroy(_appDialog.gameObject);

                                            // The scene arguments are built inside the OK handler,
                                            // so they read the scout play result at the moment the
                                            // button is pressed.
                                            _app2ndDialog = UIDialogManager.Create(
                                                UIDialog.Window.Middle,
                                                UIDialog.Icon.Reward,
                                                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2153),
                                                "Prefab/UI/Dialog/DialogContM_Reward_Msg",
                                                UIDialog.Button.L_Po,
                                                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919),  //FixedStringAppCategory.ID.Cmn:919　で FixedString0019002_001　＜OK＞
                                                (obj) =>
                                                {
                                                    //交換確認ダイアログのデリゲートの中
                                                    _app2ndDialog.Out(
                                                        (obj_3) =>
                                                        {
                                                            // デリゲートの中に、ダイアログを閉じた後に行う登録

                                                            //-------- シーン引き継ぎ用データ作成 --------
                                                            var arg = new[]
                                                        {
                                                            new KeyValuePair<string, object>("scoutId", id_),
                                                            new KeyValuePair<string, object>("scoutConsumeType", type_),
				                                            new KeyValuePair<string, object>("scoutBtnType", btnType_),
                                                            new KeyValuePair<string, object>("itemEventInfo", Comm.ApiCommManager.Instance.DataStoreReader.ScoutPlay.body.scout)
                                                        };

                                                            // スカウト実行画面に遷移
                                                            AppSceneManager.Next(AppScreen.ScreenType.Scout_Game, arg);

															// ゴリ押しだがダイアログ閉じ忘れが発生しているので念のためここでも閉じる処理を行います。
                                                            UnityEngine.Object.Destroy(_app2ndDialog.gameObject);
                                                        }
                                                    );
                                                },
                                                App.UI.Front,
                                                "Scout"
                                            );

                                            // 交換確認ダイアログのlabel部分の設定
                                            _app2ndDialog.ui.GetComponent<UIDialogRewardItem>().label.text = string.Format(
                                                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2171),
                                                SysString.GetCommon(FixedStringAppStringCmn.ID.ChoiceMedal));
                                            // 交換確認ダイアログのアイテム名と枚数の部分
                                            _app2ndDialog.ui.GetComponent<UIDialogRewardItem>().labelItem.text = "[323232FF]" +
                                                SysString.GetCommon(FixedStringAppStringCmn.ID.ChoiceMedal) +
                                                "[FF0099FF]" +
                                                string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.NumSheet),1);//Textは違う物流用の取得も出来る
                                            // 交換確認ダイアログのitemのtexture部分に交換アイテム(ピースcで作った）の画像を入れて、表示する設定
                                            _app2ndDialog.ui.GetComponent<UIDialogRewardItem>().textureItem.mainTexture =
                                                AppResourceManager.Load<Texture>("Img/Item01/Item01_012.png", "Scout");

                                            //交換確認ダイアログのオープン
                                            _app2ndDialog.In((go) =>
                                            {
                                                // Logged when the reward dialog has finished
                                                // opening.
                                                App.Log("アニメ終了時のデリゲートが呼ばれました");
                                            });
                                        }
                                    );
                                }
                                else
                                {
                                    //-------- シーン引き継ぎ用データ作成 --------
                                    var arg = new[]
                                        {
                                            new KeyValuePair<string, object>("scoutId", id_),
                                            new KeyValuePair<string, object>("scoutConsumeType", type_),
				                            new KeyValuePair<string, object>("scoutBtnType", btnType_),
                                            new KeyValuePair<string, object>("itemEventInfo", Comm.ApiCommManager.Instance.DataStoreReader.ScoutPlay.body.scout)
                                        };

                                    // _appDialog is null only if ScoutDialog has never run on this
                                    // instance. In that case the scene loads at once without any
                                    // dialog animation.
                                    if (_appDialog != null)
                                    {
                                        // ダイアログを消し,別の消去デリゲートに,スカウト実行画面に遷移を登録
                                        _appDialog.Out(
                                            (obj_2) =>
                                            {
                                                // スカウト実行画面に遷移
                                                AppSceneManager.Next(AppScreen.ScreenType.Scout_Game, arg);

												// ゴリ押しだがダイアログ閉じ忘れが発生しているので念のためここでも閉じる処理を行います。
                                                UnityEngine.Object.Destroy(_appDialog.gameObject);
												
                                            }
                                        );
                                    }
                                    else
                                    { // ダイアログがない場合。
                                        // スカウト実行画面に遷移
                                        AppSceneManager.Next(AppScreen.ScreenType.Scout_Game, arg);
                                    }
                                }
                            }
                            else //上記以外の場合スカウトの演出画面に遷移
                            {
                                //-------- シーン引き継ぎ用データ作成 --------
                                var arg = new[]
                                        {
                                            new KeyValuePair<string, object>("scoutId", id_),
                                            new KeyValuePair<string, object>("scoutConsumeType", type_),
				                            new KeyValuePair<string, object>("scoutBtnType", btnType_),
                                            new KeyValuePair<string, object>("itemEventInfo", Comm.ApiCommManager.Instance.DataStoreReader.ScoutPlay.body.scout)
                                        };

                                // Same close-then-load order as the 3 or 6 path. The scene
                                // arguments were built before the slide-out, so they hold the
                                // scout play result as it was when the response arrived.
                                if (_appDialog != null)
                                {
                                    // ダイアログを消し,別の消去デリゲートに,スカウト実行画面に遷移を登録
                                    _appDialog.Out(
                                        (obj_2) =>
                                        {
                                            // スカウト実行画面に遷移
                                            AppSceneManager.Next(AppScreen.ScreenType.Scout_Game, arg);

											// ゴリ押しだがダイアログ閉じ忘れが発生しているので念のためここでも閉じる処理を行います。
                                            UnityEngine.Object.Destroy(_appDialog.gameObject);
											
                                        }
                                    );
                                }
                                else
                                { // ダイアログがない場合。
                                    // スカウト実行画面に遷移
                                    AppSceneManager.Next(AppScreen.ScreenType.Scout_Game, arg);
                                }
                            }

                        }
					}			
					else if(statusCode == Comm.Api.enStatusCode.NotEnoughItem)
					{
						// The error dialog is built once and reused by both the play and the
						// change paths, and each NotEnoughItem result just opens it again.
						if (m_uiDialogSimple == null)
						{
							m_uiDialogSimple = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, SysString.GetCommon(FixedStringAppStringCmn.ID.Error)
								, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2538), PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921)	// _FixedString0018032_002 + "<OK>" 
								, (go) =>
								{
									// Passing null means nothing runs after the slide-out, so the
									// dialog stays cached.
									m_uiDialogSimple.Out(null);
								}
								, App.UI.Overlay, "Scout"
							);
						}
						// Opens the cached or new error dialog and logs when the animation ends.
						m_uiDialogSimple.In((go) =>
						{
							App.Log("アニメ終了時のデリゲートが呼ばれました");
						});
					}
					else
					{
						// Any status other than OK and NotEnoughItem is handed to the shared
						// network error dialog.
						DialogNetworkError.OpenTop(statusCode);
					}
				}
			);
        }
        else
        { //カードIDが設定されていた際（チョイススカウト等の際）は、別のカードへ交換する
            // Logs both ids before the change request so a failed exchange can be traced.
            App.Log("id_ : " + id_);
            App.Log("cardId_ : " + cardId_);
            SysRequestScout.Change(id_, cardId_, 
                    (Comm.Api.enStatusCode statusCode) =>
					{
                        // Mirrors the play path's three outcomes, but without the tutorial and
                        // scout type branches.
                        switch(statusCode)
                        {
                            // The scene receives the change response's scout body instead of the
                            // play response's, under the same argument keys.
                            case Comm.Api.enStatusCode.OK:
			   				    //-------- シーン引き継ぎ用データ作成 --------
				  				var args = new[]
                                    {
                                        new KeyValuePair<string, object>("scoutId", id_),
                                        new KeyValuePair<string, object>("scoutConsumeType", type_),
				                        new KeyValuePair<string, object>("scoutBtnType", btnType_),
                                        new KeyValuePair<string, object>("itemEventInfo", Comm.ApiCommManager.Instance.DataStoreReader.ScoutChange.body.scout)
                                    };

                                // スカウト実行画面に遷移
                                AppSceneManager.Next(AppScreen.ScreenType.Scout_Game, args);
                                // The scene changes directly from here. No dialog is closed first
                                // on this path.
                                break;

                            // Same lazily built, reused error dialog as on the play path.
                            case Comm.Api.enStatusCode.NotEnoughItem:
                                // ＜＞アイテムが不足しています
                                if (m_uiDialogSimple == null)
                                {
                                    m_uiDialogSimple = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, SysString.GetCommon(FixedStringAppStringCmn.ID.Error)
                                        , PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2538), PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921)    // _FixedString0018032_002 + "<OK>" 
                                        , (go) =>
                                        {
                                            m_uiDialogSimple.Out(null);
                                        }
                                        , App.UI.Overlay, "Scout"
                                    );
                                }
                                // Opens the error dialog and logs when the animation ends.
                                m_uiDialogSimple.In((go) =>
                                {
                                    App.Log("アニメ終了時のデリゲートが呼ばれました");
                                });
                                break;

                            default:
                                // Every other status is handed to the shared network error dialog.
                                DialogNetworkError.OpenTop(statusCode);
                                break;
                        }
				    }
			    );
        }
    }

    //--------------------------------------------------------------------------------
    // その他（public以外の関数）
    //--------------------------------------------------------------------------------
    /// <summary>
    /// スカウトリストからカードを複数生成して、最初の要素以外を描画しない処理
    /// </summary>
	public GameObject[] ScrollViewInScrollViewCardCreate(GameObject[] cardList_, GameObject wrap_, int scoutId_)
	{
        //------- scoutIdから、そのスカウトの内容である、<card_resources>配列を取得 --------
        Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject scoutObject = SysMaster.GetScoutObject(scoutId_);

        //------- card_resourcesは、そのスカウトのカードが登録されているが、それを１つずつcardIdに入れて処理を行う --------
        int num = scoutObject.card_resources.Length;
        // cardList_ must have at least as many slots as the scout has card_resources, and at least
        // one slot, because index 0 is rescaled after the loop. Every card starts at 0.75 scale,
        // and only the first is enlarged at the end.
        for (int i = 0; i < num; i++ )
		{
			// カードリストをインスタンス化
			cardList_[i] = AppUIManager.CreateInstance("Prefab/UI/Scout/Scout_NGUI_Item", wrap_, "Scout");
			// カードのオブジェクトのサイズを省く
			cardList_[i].transform.GetComponent<ScoutNGUIItem>().ctrlCard.transform.localScale = new Vector3(0.75f,0.75f);

            // i番目のカードID
            int cardId = scoutObject.card_resources[i];

			// i番目のカードのマスターデータを取得
            Comm.Core.Api.GenericObjects.Master.MCard.MCardObject cardObject = SysMaster.GetCardObject(cardId);
			// 押されているオブジェクトのプラスマーク
			GameObject plusMark = cardList_[i].GetComponent<ScoutNGUIItem>().plusMark;

            // 押されているカードの排出率が２から５なら（限界突破三から、限界突破5なら）そうでないならアクティブでなくする
            // レアリティで場合分け
            if (cardObject.bloom >= 2)
            {
                // Shown only for bloom 2 or higher, with the sprite chosen by rarity. For example,
                // an SR card with bloom 3 gets Plus02_Rarity03.
                switch ((Sys.Rarity)cardObject.rarity)
                {
                    case Sys.Rarity.N:
                        plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity01";
                        break;
                    case Sys.Rarity.R:
                        plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity02";
                        break;
                    case Sys.Rarity.SR:
                        plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity03";
                        break;
                    case Sys.Rarity.SSR:
                        plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity04";
                        break;
                    // An unlisted rarity keeps the prefab's sprite name but still shows the mark.
                    default:
                        break;
                }
                // The mark is switched on for every card with bloom 2 or above, whatever its
                // rarity.
                plusMark.SetActive(true);
            }
            else
            {
                // Cards below bloom 2 always have the mark hidden, so a reused item cannot keep an
                // earlier card's mark.
                plusMark.SetActive(false);
            }

			// i番目のカードのイメージをセット
            var cardPath = SysPath.GetCard02(cardId);
            //リソースパスから画像を読みこんで、そのカードに対応する画像を設定
			cardList_[i].transform.GetComponent<ScoutNGUIItem>().imgCard.GetComponent<UITexture>().mainTexture 
					= AppResourceManager.Load<Texture>(cardPath, "Scout");			
		}

        // 最初の要素だけ大きく表示するツリー　ScrollView.cs参照
        cardList_[0].transform.GetComponent<ScoutNGUIItem>().ctrlCard.transform.localScale = new Vector3(1, 1);
        // Returns the same array it was given, now filled, with card 0 at full size and the rest
        // at 0.75.
        return cardList_;
	}

    /// <summary>
    /// 下のリストのカードが拡大できる処理と、もう一つのリストのカードが少し小さくなり再拡大する処理
    /// </summary>
    public IEnumerator ScrollViewInScrollViewCardScaleChange(GameObject[] cardList_, int scrollCount_, int listNumber_)
	{
		// ListNumber_は一番近いカードのリストの番号:i
		// Scrool_count_は10枚前のリストの番号;j

		// リストの番号がi番目のカードのオブジェクトのサイズを0.75倍になるまで0.02ずつ小さくしていく
		var num = cardList_[listNumber_].GetComponent<ScoutNGUIItem>().ctrlCard.transform.localScale;
		// Shrinks card listNumber_ and grows card scrollCount_ by 0.02 per frame on x and y, while
		// z stays the same. Starting from 1.0 the shrinking card stops after about 13 frames near
		// 0.74, and a card starting at 0.75 grows to about 1.01.
		while(num.x > 0.75f)
        {
			// The compound assignment reads localScale, subtracts, writes the result back, and
			// stores the new value in num for the loop test.
			num = cardList_[listNumber_].GetComponent<ScoutNGUIItem>().ctrlCard.transform.localScale -= new Vector3(0.02f,0.02f);
			// リストの番号がj番目の下のリストのカードのオブジェクトのサイズをだんだん大きくしていく　>　拡大率：0.02倍
			cardList_[scrollCount_].GetComponent<ScoutNGUIItem>().ctrlCard.transform.localScale += new Vector3(0.02f,0.02f);
			// Yields one frame per step, so the resize is spread across frames instead of
			// finishing at once.
			yield return 0;
        }
    }

    /// <summary>
    /// バナー画像をダウンロードして表示する
    /// </summary>
	public IEnumerator BannerResorceDownload(string url_, string pathName_, UITexture objTexture_, GameObject indicator_)
	{
		// Both the texture and the indicator are required. Without them nothing is loaded and only
		// a log line is written.
		if(objTexture_ != null && indicator_ != null)
        {
			// 最初に表示するバナー
			objTexture_.mainTexture = AppResourceManager.Load<Texture>("Img/ScoutBnr01/ScoutBnr01_00_000.png", "Scout");
            // ローディングマーク
			App.Log("バナーダウンロード開始");
			// A placeholder banner and the loading indicator are shown first, so something is
			// visible while the download runs.
			indicator_.SetActive(true);
            // マスタから取得したURLを結合する。
			url_ = AppAssetManager.BannerUrl + url_;
			var path = "banner/" + pathName_ + ".png";
			var info = new AppFileInfoCache(path);
			// The file is written to the cache path held by info, then read back below from the
			// same path.
			var request = AppResourceManager.DownloadUrlNoUI(url_, info.FullName, "Scout");
			// Checks the request once per frame until it reports done.
			while(true)
			{
				if(request.IsDone)
    		    {
					if(request.IsError)
    		        {
						// On a download error the loop ends, and the placeholder and the indicator
						// stay as set above.
						break;
    		        }
					App.Log("バナーダウンロード終了");
					try
					{
						// A new file info is created after the download, so Exists reflects the
						// newly written file.
						info = new AppFileInfoCache(path);
						if (info.Exists)
						{
							using (var stream = info.OpenRead())
							{
								if (stream != null)
								{
									// Files of 0 bytes are skipped. The cast assumes the file fits
									// in an int.
									var length = (int)stream.Length;
									if ( 0 < length )
									{
										var buffer = new byte[ length ];
										stream.Read( buffer, 0, length );

										// The 512 by 256 size is only a starting value, because
										// LoadImage resizes the texture to the decoded image.
										var texture = new Texture2D( 512, 256, TextureFormat.ARGB32, false, true );
										if (texture != null)
										{
											texture.mipMapBias = 0;
											texture.filterMode = FilterMode.Bilinear;
											texture.wrapMode = TextureWrapMode.Clamp;
											// After the decoded image is assigned, the indicator
											// is hidden, which happens only when the file was
											// found and read.
											texture.LoadImage( buffer, false );
											objTexture_.mainTexture = texture;
											indicator_.SetActive(false);
										}
									}
								}
							}
						}
					}
					catch (IOException) { }
					catch (Exception e)
					{
						App.Log(string.Empty + e);
					}
                    // Waits one frame after handling the finished download and then leaves the
                    // polling loop.
                    yield return null;
                    break;
                }
                // Not done yet, so check again next frame.
                yield return null;
            }
		}
        else
        {
			// Logged when either required argument is null.
			App.Log("objTexture_ is Null");
        }
	}


    /// <summary>
    /// スカウトダイアログの「詳細」ボタンを押したら呼ばれる関数
    /// ダイアログ内で「ジュエルをかう」ボタンを押したら呼ばれる関数
    /// 現在変数に持ってる所持ダイアモンドのを更新する
    /// </summary>
    private void purchaseDiaLabelUpdate()
    {
        // Writes the paid diamond count, not the total, into every registered label. An entry
        // without a UILabel would throw at the assignment.
        int num = _labelObjList.Count;
        for (int i = 0; i < num; i++)
        {
            //更新対象はUILabel
            UILabel label = _labelObjList[i].GetComponent<UILabel>();
            //label.textを更新
            label.text = DiamondPurchase.ToString();
        }
    }
}
