#if ENABLE_USER
using UnityEngine;
using Comm;
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;

/// <summary>
/// スカウト 友情ポイント
/// </summary>
public class ScoutItemFriend : MonoBehaviour
{
	public GameObject labelSTitle;
	public GameObject labelText;
	public GameObject btnInfo;
	public GameObject imgBnr;
	public GameObject ctrlFriendPtLabelNum;
	public GameObject btn01;
	public GameObject btn01CtrlBtnLabelNum;
	public GameObject btn01CtrlBtnFilter;
	public GameObject btn02;
	public GameObject btn02CtrlBtnLabelNum;
	public GameObject btn02CtrlBtnFilter;
	public GameObject ctrlIndicator;

	private void Awake()
	{
	}

	private void Update()
	{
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

		//---------------------------
		// 中段部分の設定
		//---------------------------
		labelText.GetComponent<UILabel>().text = SysString.GetD_ScoutText( (int)masterScoutData.scout_explanation_id );

		//---------------------------
		// 下段部分の設定
		//---------------------------
		// 所持友情ポイント表示
		ctrlFriendPtLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.FriendPoint.ToString();
		// 各ボタンの消費ポイント表示
		btn01CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.consume_once.ToString();
		btn02CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.consume_continuously.ToString();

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

		// 単発スカウトボタン押下
		AppClickSoundEventClick.Get(btn01).onClick += ( GameObject go ) =>
		{
			App.Log( "btn01" );
			ScoutManager.instance.ScoutResultCommunication( scoutId_, 2, 2, 0 );
		};

		// 連続スカウトボタン押下
		AppClickSoundEventClick.Get(btn02).onClick += ( GameObject go ) =>
		{
			App.Log( "btn02" );
			ScoutManager.instance.ScoutResultCommunication( scoutId_, 3, 2, 0 );
		};

		//-------------------------------
		// 選べない処理
		//-------------------------------
		// 単発
		if( masterScoutData.consume_once != null &&
			ScoutManager.instance.FriendPoint < masterScoutData.consume_once )
		{
			// ボタンの判定無し
			btn01.GetComponent< BoxCollider >().enabled = false;
			// カバー画像を別ワクに入れて貼り付け
			// メニューボタンのみのカバー
			btn01CtrlBtnFilter.SetActive( true );
		}

		// 連続
		if( masterScoutData.consume_continuously != null &&
			ScoutManager.instance.FriendPoint < masterScoutData.consume_continuously )
		{
			// ボタンの判定無し
			btn02.GetComponent< BoxCollider >().enabled = false;
			// カバー画像を別ワクに入れて貼り付け
			// メニューボタンのみのカバー
			btn02CtrlBtnFilter.SetActive( true );
		}
	}
}
#endif
