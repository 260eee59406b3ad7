#if ENABLE_USER
using UnityEngine;
using Comm;
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;

/// <summary>
/// スカウト イベントガチャ
/// </summary>
public class ScoutItemEvent : MonoBehaviour
{
	public GameObject scrollViewWrap;
	public GameObject labelSTitle;
	public GameObject ctrlLimitLabelLimit;
	public GameObject ctrlLimit;
	public GameObject btnInfo;
	public GameObject imgBnr;
	public GameObject ctrlDiaPayLabelNum;
	public GameObject ctrlDiaFreeLabelNum;
	public GameObject btn01;
	public GameObject btn01CtrlBtnLabelNum;
	public GameObject btn02;
	public GameObject btn02CtrlBtnLabelNum;
	public GameObject ctrlIndicator;

	private UICenterOnChild _UICenterOnChild;
	private GameObject[] _cardList;
	private int _cardCreateCount = 6;
	private int _scrollCount;//現在表示中のカード番号
	private bool _firstFlag = true;//初回に自動スクロールバー処理を走らせるための変数
	private float _autoScrollTimeCount;//自動動作時間カウント
	private float _autoScrollTime = 5.0f;//自動動作時間
	private System.Action _updateDel;

	private void Awake()
	{
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	private void Update()
	{
		if (_updateDel != null)
		{
			_updateDel();
		}
	}

	/// <summary>
	/// スタート
	/// </summary>
	/// <param name="scoutId_">スカウトID</param>
	public void OnStart(int scoutId_)
	{
		//---------------------------
		// ヘッダ部分の設定
		//---------------------------
		MScout.MScoutObject masterScoutData = SysMaster.GetScoutObject( scoutId_ );
		labelSTitle.GetComponent<UILabel>().text = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.D_Scout, masterScoutData.scout_name_id );

		// 制限数
		ctrlLimit.SetActive( false );

		//---------------------------
		// 中段部分の設定
		//---------------------------
		// 有償ジュエル
		ctrlDiaPayLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.DiamondPurchase.ToString();
		// 無償ジュエル
		ctrlDiaFreeLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.DiamondFree.ToString();

		// 下段単発ボタン
		btn01CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.consume_once.ToString();
		// 下段連続ボタン
		btn02CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.consume_continuously.ToString();


		//---------------------------
		// カードスクロールの作成
		//---------------------------
		_UICenterOnChild = this.scrollViewWrap.transform.gameObject.GetComponent<UICenterOnChild>();
		_cardCreateCount = (int)masterScoutData.card_resources.Length;
		_cardList = new GameObject[ _cardCreateCount ];
		_cardList = ScoutManager.instance.ScrollViewInScrollViewCardCreate(_cardList, scrollViewWrap, scoutId_);
		//----------------------------
		// 更新処理用のデリゲートを初期化
		//----------------------------
		_updateDel = updateMethod;

		//-------------------------------
		// ボタン押下時のアクション設定
		//-------------------------------
		// いんふぉ
		AppClickSoundEventClick.Get(btnInfo).onClick += ( GameObject go ) =>
		{
			App.Log( "btnInfo" );

			// URLの組み立て
			string url = ApiCommManager.Instance.DataStoreReader.configData.url_scout + "?scout_id=" + scoutId_;

			App.Log( "url:" + url );


			// スカウト詳細ダイアログを開く
			ScoutManager.instance.ScoutDetailDialogOpen( url, null );
		};

		// 下段単発ボタン押下
		AppClickSoundEventClick.Get(btn01).onClick += ( GameObject go ) =>
		{
			//-----------------------
			// ダイアログ描画
			//-----------------------
			string title = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Scout, (int)FixedStringAppStringScout.ID.ScoutChoiceDialogTitle );
			string consumeType = SysString.GetCommon( FixedStringAppStringCmn.ID.Diamond );
			string text = string.Format( FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Scout, (int)FixedStringAppStringScout.ID.ScoutChoiceDialogPaidMassage ), consumeType, masterScoutData.consume_once, SysString.GetCommon( FixedStringAppStringCmn.ID.UnitPiece ), 1 );
			string iconName = "IconJewel";

			//-----------------------
			// スカウト通信準備
			//-----------------------
			// 下段はジュエル利用
			ScoutManager.instance.ScoutDialog(
				title,
				text,
				consumeType,
				iconName,
				ScoutManager.instance.DiamondAll,
				(int)masterScoutData.consume_once,
				scoutId_,
				2,
				2,
				0
				);

			App.Log( "btn01" );
		};

		// 下段連続ボタン押下
		AppClickSoundEventClick.Get(btn02).onClick += ( GameObject go ) =>
		{
			//-----------------------
			// ダイアログ描画
			//-----------------------
			string title = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Scout, (int)FixedStringAppStringScout.ID.ScoutChoiceDialogTitle );
			string consumeType = SysString.GetCommon( FixedStringAppStringCmn.ID.Diamond );
			string text = string.Format( FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Scout, (int)FixedStringAppStringScout.ID.ScoutChoiceDialogPaidMassage ), consumeType, masterScoutData.consume_continuously, SysString.GetCommon( FixedStringAppStringCmn.ID.UnitPiece ), 10 );
			string iconName = "IconJewel";

			//-----------------------
			// スカウト通信準備
			//-----------------------
			// 下段はジュエル利用
			ScoutManager.instance.ScoutDialog(
				title,
				text,
				consumeType,
				iconName,
				ScoutManager.instance.DiamondAll,
				(int)masterScoutData.consume_continuously,
				scoutId_,
				3,
				2,
				0
				);

			App.Log( "btn02" );
		};
	}

	/// <summary>
	/// 自動スクロール処理
	/// </summary>
	private void updateMethod()
	{
		//---------------------------------
		// スクロールビュー内のスクロールビュー処理
		//---------------------------------
		// 自動スクロールタイム加算処理
		_autoScrollTimeCount += Time.deltaTime;

		// 自動動作時間を過ぎていた場合又は初回
		if (_autoScrollTimeCount >= _autoScrollTime ||
			_firstFlag == true)
		{
			// カウントから1引いた数
			int bSelectView = _scrollCount;

			// カウントが0の場合
			if (bSelectView == 0)
			{
				// 最大カード数から1引いた値に変える
				bSelectView = _cardCreateCount - 1;
			}
			// それ以外
			else
			{
				// 1を引く
				bSelectView--;
			}

			// 呼ばれた時にスクロール動作処理
			_UICenterOnChild.CenterOn(_cardList[_scrollCount].transform);

			// カード切り替えによる拡大処理を入れる
			StartCoroutine( ScoutManager.instance.ScrollViewInScrollViewCardScaleChange( _cardList, _scrollCount, bSelectView ) );

			// カウントを増やしておく
			_scrollCount++;

			// カウントがカード作成数より大きくなった場合
			if( _cardCreateCount <= _scrollCount)
			{
				// 0に戻しておく
				_scrollCount = 0;
			}

			// 最後に停止動作時間を操作
			_autoScrollTimeCount = 0;

			// 初回処理が終わったのでfalseにしておく
			_firstFlag = false;
		}
	}
}
#endif
