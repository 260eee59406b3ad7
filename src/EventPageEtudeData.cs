using Comm.Api;
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.Master.MEventKamepon;
using Comm.Core.Api.GenericObjects.Master.MEventPointReward;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.User.UEventKamepon;
using Comm.Core.Api.GenericObjects.User.UProgramEtude;
using Comm.Core.Api.GenericObjects.User.UProgramPerformance;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class EventPageEtudeData : MonoBehaviour {
	public class StaticMenuTitleBarEtude {
		public StaticMenuTitleBarEtude(MEventObject mEventPbj_, MProgramObject mProgramObj_) {
			init(mEventPbj_,mProgramObj_);
		}

		/// <summary>
		/// プログラム名.
		/// </summary>
		/// <value>The title.</value>
		public string Title {
			get;
			private set;
		}

		/// <summary>
		/// 1行目のテキスト.
		/// </summary>
		/// <value>The first info text.</value>
		public string FirstInfoText {
			get;
			private set;
		}

		/// <summary>
		/// 2行目のテキスト.
		/// </summary>
		/// <value>The second info text.</value>
		public string SecondInfoText {
			get;
			private set;
		}

		/// <summary>
		/// 3行目のテキスト.
		/// </summary>
		/// <value>The text.</value>
		public string ThirdInfoText {
			get;
			private set;
		}

		/// <summary>
		/// 初期化.
		/// </summary>
		/// <param name="mEventPbj_">M event pbj.</param>
		/// <param name="mProgramObj_">M program object.</param>
		private void init(MEventObject mEventPbj_, MProgramObject mProgramObj_) {
			bool isEventEnd = false;

			if(mEventPbj_.event_ed_flag == 1) {
				isEventEnd = true;
			}

			string programName = SysString.GetD_Program(mProgramObj_.program_name_id);
			FirstInfoText = string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title03_FlowText01), programName);
			Title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title01);

			if(isEventEnd) {
				SecondInfoText = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title03_FlowText02);
				ThirdInfoText = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title07_FlowText01);
			} else {
				SecondInfoText = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title06_FlowText01);
				ThirdInfoText = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title06_FlowText02);
			}
		}
	}

	public class EtudeNextRewardData {
		private const int InitNum = -1;

		public EtudeNextRewardData(int eventId_) {
			init(eventId_);
		}

		/// <summary>
		/// 次のユーザーが持つ報酬データに必要なpt.
		/// </summary>
		/// <value>The next reward point.</value>
		public int NextRewardPoint{
			get;
			private set;
		}

		/// <summary>
		/// itemEventInfoObj.
		/// </summary>
		/// <value>The info object.</value>
		public ItemEventInfoObject InfoObj{
			get;
			private set;
		}

		/// <summary>
		/// 次回登場するエピソード名.
		/// </summary>
		/// <value>The name of the next episode.</value>
		public int EpisodeNameId{
			get;
			private set;
		}

		/// <summary>
		/// 次回登場するエピソードまでのポイント.
		/// </summary>
		/// <value>The next story point.</value>
		public int NextStoryPoint{
			get;
			private set;
		}

		/// <summary>
		/// イベント終了までのポイント.
		/// </summary>
		/// <value>The event max point.</value>
		public int EventMaxPoint{
			get;
			private set;
		}

		/// <summary>
		/// ループ時に負担するポイント量.
		/// </summary>
		/// <value>The loop point.</value>
		public int LoopIntervalPoint{
			get;
			private set;
		}

		/// <summary>
		/// 初期化.
		/// </summary>
		/// <param name="eventId_">Event identifier.</param>
		private void init(int eventId_) {
			long eventPoint = SysUser.GetEventPoint(eventId_);
			setNextRewardItem(AppScene<AppSceneEventPage>.Instance.MEventPointRewardObjList,eventPoint);
			setNextRewardStory(AppScene<AppSceneEventPage>.Instance.MEventObj.event_story_id,eventPoint);
			setEventPoint(AppScene<AppSceneEventPage>.Instance.MEventPointRewardObjList , AppScene<AppSceneEventPage>.Instance.MEventObj);
		}

		/// <summary>
		/// 次の報酬情報をセット
		/// </summary>
		/// <param name="eventPointRewardObj_">Event point reward object.</param>
		/// <param name="eventPoint_">Event point.</param>
		private void setNextRewardItem(List<MEventPointRewardObject> eventPointRewardObj_, long eventPoint_) {
			var listCount = eventPointRewardObj_.Count;
			for (int i = 0; i < listCount; i++) {
				var rewardObj = eventPointRewardObj_[i];
				var minEventPoint = rewardObj.min_event_point;
				if (eventPoint_ < minEventPoint) {
					// Takes the first tier whose threshold is above the current points, so tiers
					// must be sorted ascending; e.g. 1200 points with tiers 1000, 1500, 2000 gives
					// 300. If every tier is reached, NextRewardPoint and InfoObj keep their
					// defaults of 0 and null.
					NextRewardPoint = rewardObj.min_event_point - (int)eventPoint_;
					// Shows only the first item of the tier's reward, and assumes item_event_info
					// has at least one entry.
					InfoObj = rewardObj.reward.item_event_info[0];
					break;
				}
			}
		}

		/// <summary>
		/// 次のストーリー情報をセット
		/// </summary>
		/// <param name="eventStoryId_">Event story identifier.</param>
		/// <param name="eventPoint_">Event point.</param>
		private void setNextRewardStory(int eventStoryId_, long eventPoint_) {
			// ストーリーが閲覧できるか取得
			var eventStoryEpisode = AppScene<AppSceneEventPage>.Instance.MStoryEventEpisodeObjList;
			var listCount = eventStoryEpisode.Count;
			for (int i = 0; i < listCount; i++) {
				var eventEpisodeObj = eventStoryEpisode[i];
				var storyPoint = eventEpisodeObj.story_open_event_point;
				// Episodes must be sorted by story_open_event_point; the first one still locked is
				// the next to open, e.g. 900 points with an episode at 1000 gives NextStoryPoint
				// 100.
				if (eventPoint_ < storyPoint) {
					EpisodeNameId = eventEpisodeObj.event_story_episode_name_id;
					NextStoryPoint = storyPoint - (int)eventPoint_;
					return;
				}
			}

			// All episodes are open, so -1 marks that there is no next story; EpisodeNameId keeps
			// its last value.
			NextStoryPoint = InitNum;
		}

		/// <summary>
		/// イベント全体のPtに関する情報をセット
		/// </summary>
		/// <param name="eventPointRewardObj_">Event point reward object.</param>
		/// <param name="eventPerformanceObj_">Event performance object.</param>
		private void setEventPoint(List<MEventPointRewardObject> eventPointRewardObj_, MEventObject eventPerformanceObj_) {
			// 全体の報酬情報を取得
			var listCount = eventPointRewardObj_.Count;
			if (listCount > 0) {
				// 最後の報酬情報からイベント終了までのPtを取得
				EventMaxPoint = eventPointRewardObj_[listCount - 1].min_event_point;
			}
			else {
				// With no reward tiers, -1 stands in for an unknown event maximum.
				EventMaxPoint = InitNum;
			}

			// The value is read right after the assert, so an event with no loop interval fails
			// here rather than showing a bogus number.
			App.Assert(eventPerformanceObj_.loop_interval_point.HasValue,
				"ループ閾値が設定されていません。管理ツールで設定を行ってください eventId:" + eventPerformanceObj_.event_id);
			LoopIntervalPoint = eventPerformanceObj_.loop_interval_point.Value;
		}
	}

	public class KamePonData {
		private const int MaxGachaCount = 999;
		public enum BoxState {
			Non_Comp = 0,
			Box_A_Comp = 1,
			Box_B_Comp = 2,
			Box_C_Comp = 3,
			All_Comp = 4,
		}

		public KamePonData(int eventId_, long remainingEventPoint_) {
			init(eventId_,remainingEventPoint_);
		}

		/// <summary>
		/// 回数表示.
		/// </summary>
		/// <value>The boss count.</value>
		public int GachaCount {
			get;
			private set;
		}

		/// <summary>
		/// 状態変化.
		/// </summary>
		/// <value>The state of the open box.</value>
		public BoxState GachaBoxType {
			get;
			private set;
		}

		/// <summary>
		/// 初期化.
		/// </summary>
		/// <param name="eventId_">Event identifier.</param>
		/// <param name="remainingEventPoint_">残Ptが0になったら終了します.</param>
		private void init(int eventId_, long remainingEventPoint_) {
			// The chosen box is read from a stored setting and defaults to 1 when nothing is
			// stored.
			Sys.KameponBox selectedKameponBox = (Sys.KameponBox)AppGlobalManager.GetInt("Kamepon_Box_Key", 1);
			int redBalloonCount = SysUser.GetPlayGachaCount(eventId_, Sys.KameponBox.Red);
			int blueBalloonCount = SysUser.GetPlayGachaCount(eventId_, Sys.KameponBox.Blue);
			int yellowBalloonCount = SysUser.GetPlayGachaCount(eventId_, Sys.KameponBox.Yellow);
			int remainderPointCount = remainingPointPlayGachaCount(eventId_,selectedKameponBox,remainingEventPoint_);
			int GachaCountMax = SysUser.GetPlayGachaCount(eventId_, selectedKameponBox);
			// The shown count is the lower of what the remaining points can pay for and the count
			// SysUser reports for the selected box.
			GachaCount = remainderPointCount > GachaCountMax ? GachaCountMax : remainderPointCount;

			// A～C全てBOXが空になっている時
			// ※見た目、処理としては全く同じ
			if (redBalloonCount == 0 && blueBalloonCount == 0 && yellowBalloonCount == 0) {
				GachaBoxType = BoxState.All_Comp;
			} else {
				// Any box value other than Red, Blue or Yellow leaves GachaBoxType at its default,
				// Non_Comp.
				switch (selectedKameponBox) {
					case Sys.KameponBox.Red:
						GachaBoxType = redBalloonCount == 0
							? BoxState.Box_A_Comp 
							: BoxState.Non_Comp;
						break;
					case Sys.KameponBox.Blue:
						GachaBoxType = blueBalloonCount == 0
							? BoxState.Box_B_Comp
							: BoxState.Non_Comp;
						break;
					case Sys.KameponBox.Yellow:
						GachaBoxType = yellowBalloonCount == 0
							? BoxState.Box_C_Comp
							: BoxState.Non_Comp;
						break;
				}
			}
		}

		private int remainingPointPlayGachaCount(int eventId_, Sys.KameponBox kameponBox_, long remainingEventPoint_) {
			MEventKameponObject eventKameponObject = SysMaster.GetEventKameponObject(
				eventId_,
				kameponBox_
			);

			App.Assert(eventKameponObject != null,
				"対象かめぽんBoxのデータがありません　kameponBox_:" + kameponBox_);
				
			List<UEventKameponObject> userEventKameponObjList = SysUser.GetEventKameponObjectList(
				eventId_,
				kameponBox_
			);

			long consumePoint = SysUser.GetEventKameponConsumePoint(eventKameponObject, userEventKameponObjList, true);

			// A cost of 0 would make the division below throw, so the assert makes it fail with a
			// clearer message.
			App.Assert( consumePoint != 0, "0除算を行っています。対象かめぽんBoxの「1回消費量」を確認してください。 kameponBox_:" + kameponBox_);
			// Integer division drops partial draws, e.g. 2500 remaining at 300 a draw gives 8. A
			// negative remaining total gives zero or a negative count.
			int gachaCount = (int)(remainingEventPoint_ / consumePoint);
			// Caps the count at 999 so large totals still fit the display.
			return gachaCount > MaxGachaCount ? MaxGachaCount : gachaCount;
		}
	}

	public class EtudeData {
		private const int NumberHyphen = -1;

		public EtudeData() {
			EventId = AppScene<AppSceneEventPage>.Instance.EventId;
			// TotalPoint keeps counting below the entry condition, while RemainingPoint can go
			// negative there.
			TotalPoint = SysUser.GetEventPoint(EventId);
			RemainingPoint = SysUser.GetRemainingEventPoint(EventId);
			PerformanceLimit = getEventEtudeTime (AppScene<AppSceneEventPage>.Instance.MEventObj.program_id);
			// DateTime.Parse throws when event_ed_date is not a parsable date string.
			EventLimit = DateTime.Parse(AppScene<AppSceneEventPage>.Instance.MEventObj.event_ed_date);

			EventResourceNo = AppScene<AppSceneEventPage>.Instance.MEventObj.event_resource_no;
			TitleBarEtude = new StaticMenuTitleBarEtude (
				AppScene<AppSceneEventPage>.Instance.MEventObj,
				AppScene<AppSceneEventPage>.Instance.MProgramObj
			);

			EventEndFlag = AppScene<AppSceneEventPage>.Instance.MEventObj.event_ed_flag == 1 ? true : false;

			RewardData = new EtudeNextRewardData (EventId);
			// Uses RemainingPoint, not TotalPoint, so the draw count reflects only points that
			// have not been spent.
			GachaData = new KamePonData (EventId, RemainingPoint);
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
		/// 残ポイント数（条件未満ではマイナスになる）.
		/// </summary>
		/// <value>The remaining point.</value>
		public long RemainingPoint {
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
		/// イベントリソース表示フラグ.
		/// </summary>
		/// <value>The event resource no.</value>
		public int EventResourceNo {
			get;
			private set;
		}

		/// <summary>
		/// メインバーの情報.
		/// </summary>
		/// <value>The text data title bar etude.</value>
		public EventPageEtudeData.StaticMenuTitleBarEtude TitleBarEtude {
			get;
			private set;
		}

		/// <summary>
		/// True = 公演の終了を意味する.
		/// </summary>
		/// <value><c>true</c> if this instance is end etude; otherwise, <c>false</c>.</value>
		public bool EventEndFlag {
			get;
			private set;
		}

		/// <summary>
		/// 次回報酬情報.
		/// </summary>
		/// <value>The reward data.</value>
		public EtudeNextRewardData RewardData {
			get;
			private set;
		}

		/// <summary>
		/// がちゃ情報.
		/// </summary>
		/// <value>The gacha data.</value>
		public KamePonData GachaData {
			get;
			private set;
		}

		/// <summary>
		/// 公演時間をEvProgramObjectから取得して返す.
		/// </summary>
		/// <returns>The event end time.</returns>
		/// <param name="programId_">Program identifier.</param>
		private DateTime getEventEtudeTime(int programId_) {
			// Falls back to the current user date when no etude program record exists, so a
			// deadline is always returned.
			DateTime limitDate = AppUser.Date;
			var evProgramObj = SysUser.GetEventEtudeProgramObject(programId_);
			if (evProgramObj != null) {
				limitDate = DateTime.Parse(evProgramObj.etude_limited_date);
				App.Log("EtudeLimit:" + limitDate.ToString());
			} else {
				App.Log("evProgramObj is Null");
			}

			return limitDate;
		}
	}
}
