/*
 * Builds the display strings for the event page's category header from the current event and
 * program master records held by the event page scene. The constructor runs init once, which reads
 * both records, resolves localized strings by ID through SysString, and stores them in properties
 * with private setters. Point wording is chosen by event type first, because the total-points line
 * and title bar are formatted from properties set earlier. The nested title bar class holds a
 * title and three info lines, and the second and third lines depend on whether the event has
 * ended.
 */
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using static Sys;
using UnityEngine;

public class EventPageCategoryData
{
	/// <summary>
	/// メインメニュー画面のタイトル情報
	/// </summary>
	public StaticMenuTitleBar TitleBar { get; private set; }

	/// <summary>
	/// イベントアイコンのID
	/// </summary>
	public int? ItemIconId { get; private set; }

	/// <summary>
	/// 増減ポイント
	/// </summary>
	public string PointStr { get; private set; }

	/// <summary>
	/// イベントポイント獲得ポイント数
	/// </summary>
	public string EventPointStr { get; private set; }

	/// <summary>
	/// イベントポイント取得総数
	/// </summary>
	public string EventTotalPointNameStr { get; private set; }

	/// <summary>
	/// イベントポイント名
	/// </summary>
	public string EventPointNameStr { get; private set; }

	/// <summary>
	/// ラベル文字　名前
	/// </summary>
	public string UnitNameStr { get; private set; }

	/// <summary>
	/// ラベル文字　順位
	/// </summary>
	public string UnitRnakingStr { get; private set; }

	/// <summary>
	/// コンストラクター
	/// </summary>
	public EventPageCategoryData()
	{
		// All values are computed once here and nothing in this class recomputes them later.
		init();
	}

	/// <summary>
	/// 初期化
	/// </summary>
	private void init()
	{
		// Both records come from the event page scene's instance, so that scene must have them set
		// before this object is constructed.
		MEventObject eventObject = AppScene<AppSceneEventPage>.Instance.MEventObj;
		MProgramObject programObject = AppScene<AppSceneEventPage>.Instance.MProgramObj;

		// アイテムアイコンID
		ItemIconId = eventObject.item_icon_id;
		// クライアント保持データ
		clientHoldingStr(eventObject.event_type);

		// イベントポイント名
		EventPointNameStr = SysString.GetEventPointName(eventObject.event_point_name_id);
		// イベントポイント獲得総数
		EventTotalPointNameStr = string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_TotalGetNum02), EventPointStr);

		// ユニット名
		UnitNameStr = SysString.GetEventUnitName(eventObject.unit_name_id);
		// 順位表記
		UnitRnakingStr = SysString.GetCommon(FixedStringAppStringCmn.ID.UnitRanking);
		// Runs last because the open-event branch formats EventPointNameStr into its second line.
		setTitleBar(eventObject, programObject);
	}

	private void setTitleBar(MEventObject mEventPerformanceObj_, MProgramObject mProgramObj_)
	{
		TitleBar = new StaticMenuTitleBar();
		string nameStr = SysString.GetD_Program(mProgramObj_.program_name_id);
		// Only a flag value of exactly 1 counts as ended; 0 or any other value takes the
		// open-event branch.
		bool endFlag = mEventPerformanceObj_.event_ed_flag == 1 ? true : false;
		TitleBar.title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title01);
		TitleBar.firstInfoText = string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title03_FlowText01), nameStr);
		if (endFlag)
		{
			TitleBar.secondInfoText = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title03_FlowText02);
			TitleBar.thirdInfoText = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title03_FlowText03);
		}
		else
		{
			TitleBar.secondInfoText = string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title04_FlowText02), EventPointNameStr);
			TitleBar.thirdInfoText = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title04_FlowText03);
		}
	}

	/// <summary>
	/// クライアント保持データ
	/// </summary>
	/// <param name="eventType_">Event type_.</param>
	private void clientHoldingStr(int eventType_)
	{
		string point = string.Empty;
		string eventPoint = string.Empty;
		// Normal and Camp events each set both strings, and for Camp both get the same Ev_GetNum
		// text.
		switch ((EventType)eventType_)
		{
			case EventType.Normal:
				App.Log("通常イベント");
				point = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Point);
				eventPoint = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_EventPt);
				break;

			case EventType.Camp:
				App.Log("合宿イベント");
				point = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_GetNum);
				eventPoint = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_GetNum);
				break;

			default:
				// An unknown type only asserts, so both properties still receive the empty strings
				// set above.
				App.Assert("対象のイベントは通常イベント、合宿イベントではありません。 eventType_:" + eventType_);
				break;
		}

		PointStr = point;
		EventPointStr = eventPoint;
	}

	/// <summary>
	/// メインメニュー画面のタイトル情報クラス
	/// </summary>
	public class StaticMenuTitleBar
	{
		/// <summary>
		/// タイトル
		/// </summary>
		public string title;
		/// <summary>
		/// 1つ目のお知らせ情報
		/// </summary>
		public string firstInfoText;
		/// <summary>
		/// 2つ目のお知らせ情報
		/// </summary>
		public string secondInfoText;
		/// <summary>
		/// 3つ目のお知らせ情報
		/// </summary>
		public string thirdInfoText;
	}
}
