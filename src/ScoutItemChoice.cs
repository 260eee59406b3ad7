#if ENABLE_USER
using UnityEngine;
using System.Collections.Generic;
using Comm;
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;

/// <summary>
/// スカウト チョイススカウト
/// </summary>
public class ScoutItemChoice : MonoBehaviour
{
	public GameObject labelSTitle;
	public GameObject labelText;
	public GameObject btnInfo;
	public GameObject imgBnr;
	public GameObject ctrlDiaPayLabelNum;
	public GameObject ctrlTicketLabelNum;
	public GameObject btn01;
	public GameObject btn01CtrlBtnLabelInfo;
	public GameObject btn01CtrlBtnLabelNum;
	public GameObject btn01CtrlBtnFilter;
	public GameObject btn02;
	public GameObject btn02CtrlBtnLabelInfo;
	public GameObject btn02CtrlBtnLabelLimit;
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
		App.Log("ScoutItemChoice:Onstart");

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
		// 上段のスクロールバーの所持数制御
		ctrlDiaPayLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.DiamondPurchase.ToString();
		// 下段のスクロールバーの所持数制御
		ctrlTicketLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.choiceMedal.ToString();
		// 下段の有償購入したい時の、ラベル情報（所持メダル）
		btn01CtrlBtnLabelInfo.GetComponent<UILabel>().text = Sys.GetFixedString( btn01CtrlBtnLabelInfo.GetComponent<UILabel>(), SysString.GetCommon( FixedStringAppStringCmn.ID.ChoiceMedal ) );
		// 下段の有償購入したい時の、消費数表示
		btn01CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.purchase_consume.ToString();
		// 下段の上の有償購入したい時の、ラベル情報（所持メダル）
		btn02CtrlBtnLabelInfo.GetComponent<UILabel>().text = Sys.GetFixedString( btn02CtrlBtnLabelInfo.GetComponent<UILabel>(), SysString.GetCommon( FixedStringAppStringCmn.ID.ChoiceMedal ) );

		//-------------------------------
		// スカウト利用状況によるボタン可否判定
		//-------------------------------
		if(SysUser.Instance.u_scout_limited != null){
			int scoutCount_ = SysUser.Instance.u_scout_limited.Length;
			List<int> count = new List<int>();

			//ユーザデータから同一チョイススカウト情報の検索結果の配列を取得
			for(int i=0; i<scoutCount_; i++){
				if(SysUser.Instance.u_scout_limited[i].scout_id == scoutId_){
					count.Add(SysUser.Instance.u_scout_limited[i].limited_period_type);
				}
			}

			// 配列の長さを取得
			int usedCnt = count.Count;

			// 下段カバー画像OFF、上段カバー画像ON
			btn01CtrlBtnFilter.SetActive(false);
			btn02CtrlBtnFilter.SetActive(true);
			btn01.GetComponent< BoxCollider >().enabled = true;
			btn02.GetComponent< BoxCollider >().enabled = false;

			for(int i=0; i<usedCnt; i++){
				App.Log("type : " + count[i]);
				//有償10連ガチャを利用済みの場合、下段カバー画像On、上段カバー画像Off
				if(count[i] == 2){
					App.Log("有償10連ガチャ利用済み");
					btn01CtrlBtnFilter.SetActive(true);
					btn02CtrlBtnFilter.SetActive(false);
					btn01.GetComponent< BoxCollider >().enabled = false;
					btn02.GetComponent< BoxCollider >().enabled = true;
					// チケット消費数がNullでない場合、かつ所持チョイスメダルがチケット消費数より少ない場合
					int? ticket_consume_num = masterScoutData.ticket_consume_num;

					if(ticket_consume_num != null && ScoutManager.instance.choiceMedal < ticket_consume_num){
						// 上段カバー画像On
						btn02CtrlBtnFilter.SetActive(true);
						btn02.GetComponent< BoxCollider >().enabled = false;
					}
				//チョイススカウトを利用済みの場合、上下段カバー画像On
				}else if(count[i] == 3){
					App.Log("チョイススカウト利用済み");
					btn01CtrlBtnFilter.SetActive(true);
					btn02CtrlBtnFilter.SetActive(true);
					btn01.GetComponent< BoxCollider >().enabled = false;
					btn02.GetComponent< BoxCollider >().enabled = false;
					break;
				}
			}
		}else{
			App.Log("SysUser.Instance.u_scout_limited is Null");
			// 下段カバー画像OFF、上段カバー画像ON
			btn01CtrlBtnFilter.SetActive(false);
			btn02CtrlBtnFilter.SetActive(true);
			btn01.GetComponent< BoxCollider >().enabled = true;
			btn02.GetComponent< BoxCollider >().enabled = false;
		}
		//-------------------------------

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

		// 下段スカウトボタン押下
		AppClickSoundEventClick.Get(btn01).onClick += ( GameObject go ) =>
		{
			//-----------------------
			// ダイアログ描画
			//-----------------------
			string title = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Scout, (int)FixedStringAppStringScout.ID.ScoutChoiceDialogTitle );
			string consumeType = SysString.GetCommon( FixedStringAppStringCmn.ID.PaidDiamomd );
			string text = string.Format( FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Scout, (int)FixedStringAppStringScout.ID.ScoutChoiceDialogPaidMassage ), consumeType, masterScoutData.purchase_consume, SysString.GetCommon( FixedStringAppStringCmn.ID.UnitPiece ), 10 );
			string iconName = "IconJewel";

			//-----------------------
			// スカウト通信準備
			//-----------------------
			// 有償ボタン
			ScoutManager.instance.ScoutDialog(
				title,
				text,
				consumeType,
				iconName,
				ScoutManager.instance.DiamondPurchase,
				(int)masterScoutData.purchase_consume,
				scoutId_,
				1,
				1,
				0
				);

			App.Log( "btn01" );
		};

		// 上段スカウトボタン押下
		AppClickSoundEventClick.Get(btn02).onClick += ( GameObject go ) =>
		{
			//--------------------------
			// ガチャIDリストが空かどうか
			//--------------------------
			if( ScoutManager.instance._scoutCardIdList == null )
			{
				// 何も取得していない場合は通信
				SysRequestScout.ChangeList( scoutId_, ( Comm.Api.enStatusCode statusCode ) =>
				{
					// エラーであれば処理を終了
					if( Comm.Api.enStatusCode.OK != statusCode )
					{
						// ネットワークエラーダイアログ
						DialogNetworkError.OpenTop( statusCode );
						return;
					}

					StartCoroutine( ScoutManager.instance.choiceScoutDialogOpen( ApiCommManager.Instance.DataStoreReader.ScoutChangelist.body.scout_card_id_list, scoutId_ ) );
				});
			}
			else
			{
				StartCoroutine( ScoutManager.instance.choiceScoutDialogOpen( ApiCommManager.Instance.DataStoreReader.ScoutChangelist.body.scout_card_id_list, scoutId_ ) );
			}

			App.Log( "btn02" );
		};
	}

}
#endif
