using Comm;
using System;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.User.UProgramPerformance;

public class EventPageEventData {
	public EventPageEventData() {
		MEventObject mEventObj = AppScene<AppSceneEventPage>.Instance.MEventObj;
		EventId = AppScene<AppSceneEventPage>.Instance.EventId;

		//次の報酬に関するデータを取得
		EventPageNextRewardData nextRewardData = new EventPageNextRewardData(EventId);

		//総得ポイント数
		TotalPoint = SysUser.GetEventPoint(EventId);
		//次の報酬必要ポイント
		NextRewardPoint = nextRewardData.NextRewardPoint;
		//現在の順位
		CurrentRanking = ApiCommManager.Instance.DataStoreReader.MypageEventperformance.body.self_ranking;
		//公演時間
		PerformanceLimit = getEventPerformanceTime (mEventObj.program_id);
		//イベント終了日
		EventLimit = DateTime.Parse (mEventObj.event_ed_date);
		//次の報酬アイテム情報Obj
		ItemEventInfoObject = nextRewardData.ItemEventInfoObject;
		//イベント用リソース表示フラグ
		EventResourceNo = mEventObj.event_resource_no;
		//次の報酬に関するデータをセット
		NextRewardData = nextRewardData;
		// Only the value 1 means the event has ended; any other value counts as still running.
		EventEndFlag = mEventObj.event_ed_flag == 1 ? true : false;

	}

	/// <summary>
	/// イベントID
	/// </summary>
	/// <value>The event identifier.</value>
	public int EventId {
		get;
		private set;
	}

	/// <summary>
	/// 総獲得Pt数（条件未満でも加算）.
	/// </summary>
	/// <value>The total point.</value>
	public long TotalPoint {
		get;
		private set;
	}

	/// <summary>
	/// 得るためのポイント数.
	/// </summary>
	/// <value>The next reward point.</value>
	public int NextRewardPoint {
		get;
		private set;
	}

	/// <summary>
	/// 現在の順位.
	/// </summary>
	/// <value>The current ranking.</value>
	public uint? CurrentRanking {
		get;
		private set;
	}

	/// <summary>
	/// 日付表記.
	/// </summary>
	/// <value>The performance limit.</value>
	public DateTime PerformanceLimit {
		get;
		private set;
	}

	/// <summary>
	/// 日付表記.
	/// </summary>
	/// <value>The event limit.</value>
	public DateTime EventLimit {
		get;
		private set;
	}

	/// <summary>
	/// 次報酬情報Obj.
	/// </summary>
	/// <value>The item event info object.</value>
	public ItemEventInfoObject ItemEventInfoObject {
		get;
		private set;
	}

	/// <summary>
	/// イベントリソース表示フラグ.
	/// </summary>
	/// <value>The event resource no.</value>
	public int EventResourceNo {
		get;
		private set;
	}

	/// <summary>
	/// 「次の報酬」関連データ.
	/// </summary>
	/// <value>The next reward data.</value>
	public EventPageNextRewardData NextRewardData {
		get;
		private set;
	}

	/// <summary>
	/// 公演中:false 終了後:trueとなる.
	/// </summary>
	/// <value><c>true</c> if this instance is event end; otherwise, <c>false</c>.</value>
	public bool EventEndFlag {
		get;
		private set;
	}

	/// <summary>
	/// 公演時間をEvProgramObjectから取得して返す.
	/// </summary>
	/// <returns>The event performance time.</returns>
	/// <param name="programId_">Program identifier.</param>
	private DateTime getEventPerformanceTime(int programId_) {
		// When no performance record exists for the program, the current user date is returned as
		// the deadline.
		DateTime limitDate = AppUser.Date;
		UProgramPerformanceObject evProgramObj = SysUser.GetEventProgramObject(programId_);
		if (evProgramObj != null) {
			// A malformed performance_limited_date makes DateTime.Parse throw here rather than
			// falling back.
			limitDate = DateTime.Parse (evProgramObj.performance_limited_date);
			App.Log ("PerformanceLimit:" + limitDate.ToString ());
		} else {
			App.Log ("evProgramObj is Null");
		}

		return limitDate;
	}
}
