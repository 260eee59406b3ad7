/*
 * Drives the my-page header: rank and experience digits, an experience gauge, a live clock, a
 * battery icon, resource counters, and buttons that open recovery, experience and purchase
 * dialogs. Start measures the user's experience against the master rank thresholds. It then fills
 * the digit lists, sets the gauge and numbers, wires the buttons and finally creates the hidden
 * dialogs. Each number is drawn by swapping the last character of a digit sprite's name. Update
 * redraws the clock and battery every frame and ticks the four counter controllers. The experience
 * dialog's callback recomputes the gauge and digits from current user data.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using System;

public class MypageHeader : MonoBehaviour
{
	/// <summary>
	/// Update calls OnUpdate on all four of these controllers every frame.
	/// </summary>
	[SerializeField] LpController m_lpCont = null;
	[SerializeField] SpController m_spCont = null;
	[SerializeField] OthersController m_jewelCont = null;
	[SerializeField] OthersController m_coinCont = null;

	//--------------ヘッダー全体
	public GameObject ctrlHeaderAnimation;
	public GameObject ctrlHeaderCtrlPosCtrlDisp;

	public GameObject ctrlHeaderCtrlPosBtnRank;
	public GameObject ctrlHeaderCtrlPosGaugeExp;

	public GameObject ctrlHeaderCtrlPosBtnLp;
	public GameObject ctrlHeaderCtrlPosBtnSp;
	public GameObject ctrlHeaderCtrlPosBtnJewel;

	public GameObject ctrlHeaderCtrlPosBatteryChg;
	public GameObject ctrlHeaderCtrlPosBattery;

	//--------------数値
	public GameObject ctrlHeaderCtrlPosNumRank;
	public GameObject ctrlHeaderCtrlPosNumRankNum3;
	public GameObject ctrlHeaderCtrlPosNumRankNum2;
	public GameObject ctrlHeaderCtrlPosNumRankNum1;

	public GameObject ctrlHeaderCtrlPosNumExp;
	public GameObject ctrlHeaderCtrlPosNumExpNum3;
	public GameObject ctrlHeaderCtrlPosNumExpNum2;
	public GameObject ctrlHeaderCtrlPosNumExpNum1;

	public GameObject ctrlHeaderCtrlPosNumClock;
	public GameObject ctrlHeaderCtrlPosNumClockNumM2;
	public GameObject ctrlHeaderCtrlPosNumClockNumM1;
	public GameObject ctrlHeaderCtrlPosNumClockColon;
	public GameObject ctrlHeaderCtrlPosNumClockNumS2;
	public GameObject ctrlHeaderCtrlPosNumClockNumS1;

	/// <summary>
	/// Digit objects for the header numbers, filled once by headerTexListInit; the rank and
	/// experience lists hold the ones place at index 0.
	/// </summary>
	List<GameObject> _rankNumList = new List<GameObject>();
	List<GameObject> _expNumList = new List<GameObject>();
	List<GameObject> _clockNumList = new List<GameObject>();
	/// <summary>
	/// Experience earned inside the current rank and the span up to the next rank. Start writes
	/// them and expGaugeUp rewrites them.
	/// </summary>
	long _myExpValue;
	long _myExpLimitValue;
	UIDialogBuy m_uiDialogBuyJewel = null;
	UIDialogRecoverLP m_uiDialog_LP = null;
	UIDialogRecoverSP m_uiDialog_SP = null;
	UIDialogGetEXP m_uiDialog_EXP = null;
	/// <summary>
	/// Last battery level drawn, 0 to 3. It starts at 0, so a first reading of level 0 leaves the
	/// authored sprite name unchanged.
	/// </summary>
	int _batterySprite = 0;

    /// <summary>
    /// Adds a PluginManager component to this header object before Start runs.
    /// </summary>
    void Awake()
    {
		// ここでprefabの最終形にして追加する
		gameObject.transform.gameObject.AddComponent<PluginManager>();
    }

    void Start()
	{
		// ここでprefabを表示する
		//数値をマジックナンバーでなくマスタデータの情報を利用して表示する
		int my_rank = SysUser.Instance.u_status.player_rank;
		// When NeedEXP is zero, both values are zeroed and the next-rank lookup is skipped.
		// Otherwise, thresholds of 1000 and 1200 with 1050 total experience give a limit of 200
		// and a value of 50.
		if (SysUser.NeedEXP  == 0)
        {
			_myExpValue = 0;
			_myExpLimitValue = 0;
		}
		else
        {
			_myExpLimitValue = SysMaster.GetPlayerRankObject(my_rank + 1).exp - SysMaster.GetPlayerRankObject(my_rank).exp;
			_myExpValue = SysUser.Instance.u_status.player_exp - SysMaster.GetPlayerRankObject(my_rank).exp;
		}

		// The lists must be filled before headerTexNumInit and Update index them.
		headerTexListInit();
		gaugeUISettingInit();

		headerTexNumInit();
		headerBtnDelegateSetting();
		batterySpriteChange();

		//get状態の判定
		if (SysUser.Instance.main_tutorial_clear_flag == 0)	//未取得時、ctrlオブジェクトを表示しない
		{
			ctrlHeaderCtrlPosCtrlDisp.SetActive(false);
		}
		else                                        //取得時の演出と同時に表示する
		{
			ctrlHeaderCtrlPosCtrlDisp.SetActive(false);

			bool sw = false;
			Comm.Core.Api.GenericObjects.User.UItem.UItemObject[] userItem = SysUser.Instance.u_item;
			// The scan stops at the first held item with id 8, 9 or 10, which turns the control
			// display on; if none is found, it stays hidden.
			for (int i = 0; i < userItem.Length; ++i)
			{
				if (userItem[i].num != 0)
				{
					switch (userItem[i].item_id)
					{
						case 8:     // コインが入手されている?
						case 9:     // ダイヤが入手されている?
						case 10:    // ドリームメダルが入手されている?
							ctrlHeaderCtrlPosCtrlDisp.SetActive(true);
							sw = true;  // テーブルの調査を打ち切る
							break;
					}
				}

				// ダイヤ、コイン、ドリームメダルの空蓋開け演出が入手している
				// 場合は、ctrlの表示を行いスイッチを抜けてループも抜ける
				if (sw)
				{
					break;
				}
			}
		}


		AnimatorHelper.Get(ctrlHeaderAnimation).Play("In", null, null);

		// Dialogs are created last. The button handlers registered above only read these fields
		// when clicked.
		dialogInit();
	}

	/// <summary>
	/// Rank and experience slots are added ones-first to match headerNumListTexChange. Clock slots
	/// are added in display order to match the HHmm string.
	/// </summary>
	void headerTexListInit()
	{
		//-------------ランク数値の割り当て
		_rankNumList.Add(ctrlHeaderCtrlPosNumRankNum1);
		_rankNumList.Add(ctrlHeaderCtrlPosNumRankNum2);
		_rankNumList.Add(ctrlHeaderCtrlPosNumRankNum3);

		//-------------経験値数値の割り当て
		_expNumList.Add(ctrlHeaderCtrlPosNumExpNum1);
		_expNumList.Add(ctrlHeaderCtrlPosNumExpNum2);
		_expNumList.Add(ctrlHeaderCtrlPosNumExpNum3);

		//-------------時刻の数値の割り当て
		_clockNumList.Add(ctrlHeaderCtrlPosNumClockNumM2);
		_clockNumList.Add(ctrlHeaderCtrlPosNumClockNumM1);
		_clockNumList.Add(ctrlHeaderCtrlPosNumClockNumS2);
		_clockNumList.Add(ctrlHeaderCtrlPosNumClockNumS1);
	}

	void gaugeUISettingInit()
	{
		expGaugeUp(ctrlHeaderCtrlPosGaugeExp);
	}

	void headerTexNumInit()
	{
		//--------------ランク
		headerNumListTexChange(_rankNumList, SysUser.Instance.u_status.player_rank, ctrlHeaderCtrlPosNumRank);

		//--------------経験値
		int _calcExp = 0;
		if (SysUser.NeedEXP == 0)
        {
			_calcExp = 0;
		}
		else
        {
			// The percent is truncated, not rounded: 50 of 200 gives 0.25 and shows 25. Past the
			// threshold, the full value such as 125 is passed on without the wrap that expGaugeUp
			// applies.
			float rankExpGauge = (float)_myExpValue / (float)_myExpLimitValue;
			_calcExp = (int)(rankExpGauge * 100);
		}
		
		headerNumListTexChange(_expNumList, _calcExp, ctrlHeaderCtrlPosNumExp);
	}

	void dialogInit()
	{
		if (m_uiDialog_LP == null)
		{
			// Each recovery dialog is created once, hidden and reused; the null check stops
			// repeated calls from making duplicates.
			m_uiDialog_LP = UIDialogManager.CreateRecoverLP(() => App.Log("通信エラーが起こったときのデリゲートをここに登録してください。")
															, App.UI.Front, "Mypage");
			m_uiDialog_LP.gameObject.SetActive(false);
		}

		if (m_uiDialog_SP == null)
		{
			m_uiDialog_SP = UIDialogManager.CreateRecoverSP(() => App.Log("通信エラーが起こったときのデリゲートをここに登録してください。")
															, App.UI.Front, "Mypage");
			m_uiDialog_SP.gameObject.SetActive(false);
		}

		if (m_uiDialog_EXP == null)
		{
			// The callback recomputes the gauge and digits and repeats the item scan. It hides the
			// control display again when no item with id 8, 9 or 10 is held.
			m_uiDialog_EXP = UIDialogManager.CreateGetEXP(() => {
				gaugeUISettingInit();
				headerTexNumInit();

				bool sw = false;
				Comm.Core.Api.GenericObjects.User.UItem.UItemObject[] userItem = SysUser.Instance.u_item;
				for (int i = 0; i < userItem.Length; ++i)
				{
					if (userItem[i].num != 0)
					{
						switch (userItem[i].item_id)
						{
							case 8:     // コインが入手されている?
							case 9:     // ダイヤが入手されている?
							case 10:    // ドリームメダルが入手されている?
								ctrlHeaderCtrlPosCtrlDisp.SetActive(true);
								sw = true;  // テーブルの調査を打ち切る
								break;
						}
					}

					// ダイヤ、コイン、ドリームメダルの空蓋開け演出が入手している
					// 場合は、ctrlの表示を行いスイッチを抜けてループも抜ける
					if (sw)
					{
						break;
					}
				}

				if (!sw)
				{
					ctrlHeaderCtrlPosCtrlDisp.SetActive(false);
				}
			},
			App.UI.Front, "Mypage");
			m_uiDialog_EXP.gameObject.SetActive(false);
		}
	}

	void headerBtnDelegateSetting()
	{
		//Rank（暫定）
		AppClickSoundEventClick.Get(ctrlHeaderCtrlPosBtnRank).onClick += (go) =>
		{
			App.Log("BtnExp");
			m_uiDialog_EXP.In();
		};

		//LP
		AppClickSoundEventClick.Get(ctrlHeaderCtrlPosBtnLp).onClick += (go) =>
		{
			App.Log("BtnLp");
			m_uiDialog_LP.In();
		};

		//SP
		AppClickSoundEventClick.Get(ctrlHeaderCtrlPosBtnSp).onClick += (go) =>
		{
			App.Log("BtnSp");
			m_uiDialog_SP.In();
		};

		//Jewel
		AppClickSoundEventClick.Get(ctrlHeaderCtrlPosBtnJewel).onClick += (go) =>
		{
			App.Log("BtnJewel");
			// Registers resetOpenBuyJewel as the purchase dialog's refresh hook before opening, so
			// a refresh rebuilds the dialog.
			UIDialogBuyMain.updateDialogFun = resetOpenBuyJewel;
			openBuyJewel();
		};
	}

	/// <summary>
	/// Closes the open purchase dialog and, after its out transition, destroys it and opens a fresh
	/// one; when none exists, it just opens one.
	/// </summary>
	void resetOpenBuyJewel()
	{
		if (m_uiDialogBuyJewel != null)
		{
			m_uiDialogBuyJewel.Out(go => {
				delBuyJewel();
				openBuyJewel();
			});
		}
		else
		{
			openBuyJewel();
		}
	}

	void delBuyJewel()
	{
		if (m_uiDialogBuyJewel != null)
		{
			// Clearing the field makes openBuyJewel create a new instance instead of reusing the
			// destroyed one.
			UnityEngine.Object.Destroy(m_uiDialogBuyJewel.gameObject);
			m_uiDialogBuyJewel = null;
		}
	}

	/// <summary>
	/// Creates the purchase dialog on first use, with a callback that refreshes the StaticMenu
	/// singleton, then plays its in transition.
	/// </summary>
	void openBuyJewel()
	{
		if (m_uiDialogBuyJewel == null)
		{
			m_uiDialogBuyJewel = UIDialogManager.CreateBuy(() => {
				MonoSingleton<StaticMenu>.Instance.Refresh();
			}, App.UI.Front, "Mypage");
		}

		m_uiDialogBuyJewel.In();
	}

	void Update()
	{
		// HHmm yields four digits in 24-hour form, one per clock sprite; for example, 09:05 gives
		// 0905.
		System.DateTime dateTimeBuf = AppUser.Date;
		string headerTime = dateTimeBuf.ToString("HHmm");	//時刻テクスチャ変更用バッファ

		headerNumTimeListTexChange(_clockNumList, headerTime);

		m_lpCont.OnUpdate();
		m_spCont.OnUpdate();
		m_jewelCont.OnUpdate();
		m_coinCont.OnUpdate();

		//バッテリー残量
		batterySpriteChange();
	}
	
	/// <summary>
	/// Maps the percent to a level: 0 to 5 gives 0, 6 to 30 gives 1, 31 to 60 gives 2 and 61 to 100
	/// gives 3, so 45% gives 2. Above 100, no branch matches and the level stays 0.
	/// </summary>
	void batterySpriteChange()
	{
		int batCount = 0;
		int batState = PluginManager.BatteryState();
		int batPercent = PluginManager.BatteryPercent();

		if (batPercent <= 5)
		{
			batCount = 0;
		}
		else if (batPercent > 5 && batPercent <= 30)
		{
			batCount = 1;
		}
		else if (batPercent > 30 && batPercent <= 60)
		{
			batCount = 2;
		}
		else if (batPercent > 60 && batPercent <= 100)
		{
			batCount = 3;
		}

		// Only state value 1 shows the charging overlay; every other state hides it.
		if (batState != 1)
		{
			ctrlHeaderCtrlPosBatteryChg.SetActive(false);   //充電中じゃないなら表示かりあげ
		}
		else
		{
			ctrlHeaderCtrlPosBatteryChg.SetActive(true);    //充電中なら表示ばり上げ
		}

		// The sprite is renamed only when the level changes, so the per-frame call does no string
		// work otherwise.
		if (_batterySprite != batCount)
		{
			string spriteName_ = endStringRemove(ctrlHeaderCtrlPosBattery.GetComponent<UISprite>().spriteName, batCount);
			ctrlHeaderCtrlPosBattery.GetComponent<UISprite>().spriteName = spriteName_;
			_batterySprite = batCount;
		}
	}

	//テクスチャを変えたい桁を登録したリストを渡し対象時刻に合わせて末尾を変更する（時刻用関数）
	void headerNumTimeListTexChange(List<GameObject> list_, string time_, GameObject obj_ = null)
	{
		// Every character must be a digit and the list needs at least as many entries as
		// characters, or int.Parse or the indexer throws.
		int strLen = time_.ToString().Length;
		for (int i = 0; i < strLen; ++i)
		{
			string str = time_.Substring(i, 1);
			int number = int.Parse(str);
			string spriteName = endStringRemove(list_[i].GetComponent<UISprite>().spriteName, number);
			list_[i].GetComponent<UISprite>().spriteName = spriteName;
		}

		//TableがnullでなければTableを並び変える
		if (obj_ != null)
		{
			obj_.GetComponent<UITable>().Reposition();
		}

	}

	//テクスチャを変えたい桁を登録したリストを渡し対象数値に合わせて末尾を変更する
	//付属：もしtableを指定したらTable.Reposition()を実行する
	void headerNumListTexChange(List<GameObject> list_, int number_, GameObject obj_ = null)
	{
		// Works from the ones place up: baseNum steps through 1, 10, 100, and each visible slot
		// shows (number_ / baseNum) % 10. For 45 in a three-slot list, strLen is 2, so slot 0
		// shows 5, slot 1 shows 4 and slot 2 stays hidden. Hiding every slot first leaves no stale
		// digits from a longer number.
		int listCnt = list_.Count;
		int strLen = number_.ToString().Length;
		int baseNum = 1;
		int comLen = 0;
		for (int i = 0; i < listCnt; ++i)
		{
			list_[i].SetActive(false);
			// Indices 3 and 7 are separator slots that take no digit, and comLen widens the digit
			// range so digits continue past them. With the three-slot lists used here, these
			// indices never occur.
			if (i == 3 || i == 7)     //4桁目、8桁目以降（カンマ専用）
			{
				if (strLen >= 4)        //4桁目のオブジェクトを表示
				{
					list_[3].SetActive(true);
					++comLen;
				}
				if (strLen >= 8)        //8桁目のオブジェクトを表示
				{
					list_[7].SetActive(true);
					++comLen;
				}
				continue;
			}

			if (i < strLen + comLen)      //カンマがあっても右位置によって行う
			{
				//指定の位置の数値だけを取り出して、該当テクスチャを表示する
				string spriteName = endStringRemove(list_[i].GetComponent<UISprite>().spriteName, (number_ / baseNum) % 10);
				list_[i].GetComponent<UISprite>().spriteName = spriteName;
				list_[i].SetActive(true);
				baseNum *= 10;
			}

		}

		//TableがnullでなければTableを並び変える
		if (obj_ != null)
		{
			obj_.GetComponent<UITable>().Reposition();
		}
	}

	//最後のノンブルを消す
	string endStringRemove(string str_, int color_)
	{
		// Replaces the last character with the number's text, so a name ending in 7 given 3 ends
		// in 3. A two-digit value appends both digits, and an empty name makes Substring throw.
		str_ = str_.Substring(0, str_.Length - 1);
		str_ = str_.Insert(str_.Length, color_.ToString());
		return str_;
	}

	//経験値ゲージを動かす処理
	void expGaugeUp(GameObject expGauge_)
	{
		// With NeedEXP zero, the gauge is emptied and hidden and no rank lookup happens.
		if (SysUser.NeedEXP == 0)
		{
			expGauge_.GetComponent<UISprite>().fillAmount = 0;
			expGauge_.SetActive(false);
			return;
		}

		int my_rank = SysUser.Instance.u_status.player_rank;
		// Recomputes the shared experience fields from current data, which the experience dialog's
		// callback relies on.
		_myExpLimitValue = SysMaster.GetPlayerRankObject(my_rank + 1).exp - SysMaster.GetPlayerRankObject(my_rank).exp;
		_myExpValue = SysUser.Instance.u_status.player_exp - SysMaster.GetPlayerRankObject(my_rank).exp;

		float rankExpGauge = (float)_myExpValue / (float)_myExpLimitValue;

		int strPercent = (int)(rankExpGauge * 100);

		// At or past the next threshold, the fill wraps once: 250 of 200 gives 1.25 and is drawn
		// as 0.25.
		if (strPercent >= 100)
		{
			strPercent -= 100;          //オーバー分
			rankExpGauge -= 1.0f;       //オーバー分
		}

		expGauge_.GetComponent<UISprite>().fillAmount = rankExpGauge;                //ゲージ表示

		// With zero experience inside the current rank, the gauge is hidden rather than shown
		// empty.
		if (_myExpValue != 0)
		{
			expGauge_.SetActive(true);
		}
		else
		{
			expGauge_.SetActive(false);
		}
	}
}
