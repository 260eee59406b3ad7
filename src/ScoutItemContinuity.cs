#if ENABLE_USER
using UnityEngine;
using Comm;
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;

/// <summary>
/// スカウト 連続スカウト
/// </summary>
public class ScoutItemContinuity : MonoBehaviour
{
	public GameObject labelSTitle;
	public GameObject labelText;
	public GameObject btnInfo;
	public GameObject imgBnr;
	public GameObject ctrlDiaPayLabelNum;
	public GameObject btn01;
	public GameObject btn01CtrlBtnLabelNum;
	public GameObject btn01CtrlBtnFilter;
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
		// 有償ジュエル
		ctrlDiaPayLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.DiamondPurchase.ToString();

		// 下段連続スカウトボタン
		btn01CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.purchase_consume.ToString();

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
			ScoutManager.instance.ScoutDialog(
				title,
				text,//本文
				consumeType,//リアルマネー
				iconName,//アイコン名
				ScoutManager.instance.DiamondPurchase,//有償ジュエル所持
				(int)masterScoutData.purchase_consume,//必要ジュエル数
				scoutId_,//スカウトId
				1,//スカウトAPIindex
				1,
				0
				);

			App.Log( "btn01" );
		};

		//--------------------
		// 回数制限による非活性処理
		//--------------------
		// スカウト回数制限の配列が存在する場合
		if (SysUser.Instance.u_scout_limited != null)
		{
			// 配列を設定
			int scoutCount_ = SysUser.Instance.u_scout_limited.Length;

			//ユーザデータから同一連続スカウト情報検索
			for (int i = 0; i < scoutCount_; i++)
			{
				//スカウトタイプを取得
				int type = SysUser.Instance.u_scout_limited[i].limited_period_type;
				//スカウトIdを取得
				int id = SysUser.Instance.u_scout_limited[i].scout_id;

				if (id == scoutId_)
				{
					App.Log("type : " + type);
					//有償10連ガチャを利用済みであればカバー画像を表示
					if (type == 2)
					{
						btn01CtrlBtnFilter.SetActive(true);
						btn01.GetComponent<BoxCollider>().enabled = false;
					}
				}
			}
		}
	}
}
#endif
