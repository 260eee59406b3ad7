/*
 * Drives the main event page: it fills the point, reward and ranking windows and the two event
 * buttons from one freshly built EventPageEventData and EventPageCategoryData, then plays the
 * entry animations. Awake wires every button to a handler, and Init must run afterwards to
 * populate labels. Update ticks a countdown on the acting button until its deadline passes. Most
 * handlers leave the page the same way: they play the out animations and switch scene once the
 * info animation finishes, passing the ids they need as key/value arguments.
 */
using System;
using System.Collections.Generic;
using Comm;
using Api = Comm.Api;
using Comm.Core.Api.GenericObjects.Master;
using UnityEngine;

public class EventPageCtrlMain : EventPageCommon
{
		[Serializable]
		private class NumberWindow : EventEnd
		{
				private long? m_number;
				private string m_unit;
				[SerializeField]
				private UILabel m_label;
				[SerializeField]
				private UILabel m_labelTitle;

				public long Number
				{
						get
						{
								// Throws if read before Number has been assigned.
								return m_number.Value;
						}
						set
						{
								m_number = value;
								this.labelSet();
						}
				}

				public string Title
				{
						get
						{
								return this.m_labelTitle.text;
						}
						set
						{
								this.m_labelTitle.text = value;
						}
				}

				public string Unit
				{
						get
						{
								return this.m_unit;
						}
						set
						{
								this.m_unit = value;
								this.labelSet();
						}
				}

				private void labelSet()
				{
						if (m_number != null && this.m_unit != null)
						{
								long item = m_number.Value;
								// The value -1 renders as a hyphen placeholder; any other value
								// gets thousands separators. For example, 12345 with unit "pt"
								// gives "12,345pt", and -1 gives "- pt".
								this.m_label.text = ((m_number.GetValueOrDefault() != -1 ? null : "- ") ?? item.ToString("#,0")) + this.m_unit;
						}
				}

				public void EnableLabel(bool enable)
				{
						this.m_label.gameObject.SetActive(enable);
				}
		}

		[Serializable]
		private class ItemNumberWindow : EventPageCtrlMain.NumberWindow
		{
				private int? m_itemIconNum;
				private long? m_number;
				[SerializeField]
				private UITexture m_itemIcon;
				[SerializeField]
				private UILabel m_labelItemNum;

				private bool IsNormalEvent
				{
						get
						{
								return this.m_itemIconNum == null;
						}
				}

				public int? ItemIconId
				{
						get
						{
								return this.m_itemIconNum;
						}
						set
						{
								this.m_itemIconNum = value;
								this.setup();
						}
				}

				/// <summary>
				/// Hides the base Number, so it only takes effect through a reference typed as
				/// ItemNumberWindow. Set ItemIconId first, because the routing decision is made at
				/// the moment of assignment.
				/// </summary>
				public new long Number
				{
						get
						{
								if (this.IsNormalEvent)
								{
										return base.Number;
								}
								long? number = m_number;
								return number.Value;
						}
						set
						{
								if (this.IsNormalEvent)
								{
										base.Number = value;
								}
								else
								{
										m_number = value;
										this.labelSet();
								}
						}
				}

				private void labelSet()
				{
						long item = m_number.Value;
						if ((m_number != null) && (this.Unit != null))
						{
								// Uses the same hyphen rule and #,0 formatting as the base label,
								// but reads the unit through the shared Unit property.
								this.m_labelItemNum.text = ((m_number.GetValueOrDefault() != -1 ? null : "- ") ?? item.ToString("#,0")) + this.Unit;
						}
				}

				/// <summary>
				/// Exactly one display is visible at a time. The icon texture is loaded only when
				/// an icon id is present.
				/// </summary>
				private void setup()
				{
						this.m_itemIcon.gameObject.SetActive(!IsNormalEvent);
						this.m_labelItemNum.gameObject.SetActive(!IsNormalEvent);
						base.EnableLabel(IsNormalEvent);
						if (!IsNormalEvent)
						{
								m_itemIcon.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetEventItem(m_itemIconNum.Value), "EventPage");
						}
				}
		}

		[Serializable]
		private class NumberWindowButton : EventPageCtrlMain.NumberWindow
		{
				[SerializeField]
				private BoxCollider m_col;

				/// <summary>
				/// Each call adds another click handler rather than replacing the previous one.
				/// </summary>
				public void Set(Action del_)
				{
						AppClickSoundEventClick.Get(this.m_col.gameObject).onClick += delegate(GameObject go)
						{
								del_();
						};
				}
		}

		[Serializable]
		private class ButtonGroup
		{
				[Header("ランキングボタン")]
				[SerializeField]
				private EventPageCommon.ButtonBase m_btnRanking;
				[Header("報酬リスト")]
				[SerializeField]
				private EventPageCommon.ButtonBase m_btnRewardList;
				[Header("遊び方")]
				[SerializeField]
				private EventPageCommon.ButtonBase m_btnHowTo;

				public void Awake(Action rankingDel_, Action rewardDel_, Action howToDel_)
				{
						this.m_btnRanking.Set(rankingDel_);
						this.m_btnRewardList.Set(rewardDel_);
						this.m_btnHowTo.Set(howToDel_);
				}
		}

		[Serializable]
		private class EvButtonGroup
		{
				[Header("イベントストーリー")]
				[SerializeField]
				private EventPageCommon.ButtonLabel m_evStory;
				[Header("イベント項目")]
				[SerializeField]
				private EventPageCommon.ButtonLabel m_evActing;
				private DateTime m_actingTime;
				private Action m_evActingDel;
				private Action m_evPerformanceDel;
				private Action m_evSetDel;
				private Procedure m_proc = new Procedure();
				private string performanceOccurrenceStr = string.Empty;
				private string performanceNonOccurrenceStr = string.Empty;

				/// <summary>
				/// The acting button does not call evActingDel_ directly. It calls m_evSetDel,
				/// which starts out as the performance handler and is swapped to the acting handler
				/// only when the countdown expires.
				/// </summary>
				public void Awake(Action evStoryDel_, Action evActingDel_, Action evPerformanceDel_)
				{
						this.m_evActingDel = evActingDel_;
						this.m_evPerformanceDel = evPerformanceDel_;
						this.m_evSetDel = evPerformanceDel_;
						this.m_evStory.Set(evStoryDel_);
						this.m_evActing.Set(new Action(this.actingDel));
				}

				/// <summary>
				/// Must run before Setup: procActingTime formats with these two strings, and both
				/// stay empty until this method loads them.
				/// </summary>
				public void Init(bool evEndFlag_)
				{
						this.m_evStory.EvEndCheck(false, true, evEndFlag_);
						this.m_evActing.EvEndCheck(false, true, evEndFlag_);
						this.performanceOccurrenceStr = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Badge03);
						this.performanceNonOccurrenceStr = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Badge04);
				}

				private void actingDel()
				{
						if (this.m_evSetDel != null)
						{
								this.m_evSetDel();
						}
				}

				public void Setup(EventPageNextRewardData rewardData_, DateTime actingTime_, string unit_)
				{
						this.evStorySetLabel(rewardData_, unit_);
						this.setActingTime(actingTime_);
				}

				private void evStorySetLabel(EventPageNextRewardData rewardData_, string unit_)
				{
						// A NextStoryPoint of -1 shows a fixed badge text. Otherwise, only the
						// first line of the episode name is used, along with the point value
						// formatted with thousands separators; for example, 1500 becomes "1,500".
						if (rewardData_.NextStoryPoint == -1)
						{
								this.m_evStory.Label = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Badge02);
						}
						else
						{
								string[] array = SysString.GetD_StoryEvent(rewardData_.EpisodeNameId).Split(new char[]
								{
										'\n'
								});
								string b = array[0];
								int nextStoryPoint = rewardData_.NextStoryPoint;
								this.m_evStory.Label = string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Badge01_01), b, nextStoryPoint.ToString("#,0"), unit_);
						}
				}

				/// <summary>
				/// Installs procActingTime as the per-frame update. From then on, EvButtonUpdate
				/// drives it.
				/// </summary>
				private void setActingTime(DateTime actingTime_)
				{
						this.m_actingTime = actingTime_;
						this.m_proc.FuncUpdate = new Action(this.procActingTime);
				}

				/// <summary>
				/// While time remains, the label shows a countdown of whole minutes and seconds.
				/// For example, 1h 5m 7s remaining gives "065:07", since total minutes are not
				/// split into hours. Once the time passes, the label and the button's handler
				/// switch over and m_proc.Func is cleared.
				/// </summary>
				private void procActingTime()
				{
						DateTime date = AppUser.Date;
						TimeSpan timeSpan = this.m_actingTime - date;
						if (timeSpan.TotalSeconds <= 0.0)
						{
								this.m_evActing.Label = this.performanceNonOccurrenceStr;
								this.m_evSetDel = this.m_evActingDel;
								this.m_proc.Func = null;
								return;
						}
						int num = (int)timeSpan.TotalMinutes;
						int seconds = timeSpan.Seconds;
						string item = string.Format("{0:000}:{1:00}", num, seconds);
						this.m_evActing.Label = string.Format(this.performanceOccurrenceStr, item);
				}

				public void EvButtonUpdate()
				{
						this.m_proc.Update();
				}
		}

		[Serializable]
		private class LabelGroup
		{
				[Header("累計ポイント")]
				[SerializeField]
				private EventPageCtrlMain.ItemNumberWindow m_totalPoint;
				[Header("次の報酬")]
				[SerializeField]
				private EventPageCtrlMain.NumberWindowButton m_nextRewardPoint;
				[Header("現在の順位")]
				[SerializeField]
				private EventPageCtrlMain.NumberWindow m_currentRanking;
				private bool m_evEndFlag;

				/// <summary>
				/// Runs the three setters in order. setNextRewardPoint also initialises the ranking
				/// window's title and end delegate, before setCurrentRanking fills in its number.
				/// </summary>
				public void Init(long totalPoint_, int nextRewardPoint_, uint? currentRank_, EventPageNextRewardData nextRewardData_, EventPageCategoryData eventCategoryData_, bool evEndFlag_)
				{
						this.m_evEndFlag = evEndFlag_;
						this.setTotalPoint(totalPoint_, eventCategoryData_);
						this.setNextRewardPoint(nextRewardPoint_, nextRewardData_, eventCategoryData_);
						this.setCurrentRanking(currentRank_, eventCategoryData_);
				}

				private void setTotalPoint(long totalPoint_, EventPageCategoryData eventCategoryData_)
				{
						// The icon id has to be assigned before Number, so that the value is
						// routed to the correct label.
						this.m_totalPoint.ItemIconId = eventCategoryData_.ItemIconId;
						this.m_totalPoint.Unit = eventCategoryData_.UnitNameStr;
						this.m_totalPoint.Title = eventCategoryData_.EventTotalPointNameStr;
						// Zero or negative totals are stored as -1, so the window shows the hyphen
						// placeholder instead of a number.
						this.m_totalPoint.Number = ((totalPoint_ <= 0L) ? -1L : totalPoint_);
						this.m_totalPoint.EvEndCheck(true, true, this.m_evEndFlag);
				}

				private void setNextRewardPoint(int nextRewardPoint_, EventPageNextRewardData nextRewardData_, EventPageCategoryData eventCategoryData_)
				{
						this.m_nextRewardPoint.Unit = eventCategoryData_.UnitNameStr;
						// A value of zero or less becomes -1 and is shown as a hyphen.
						this.m_nextRewardPoint.Number = ((nextRewardPoint_ <= 0) ? -1L : ((long)nextRewardPoint_));
						this.m_nextRewardPoint.Set(delegate
						{
								this.onNextReward(nextRewardData_, eventCategoryData_);
						});
						this.setCurrentRankingInit();
						this.m_nextRewardPoint.EvEndCheck(false, true, this.m_evEndFlag);
				}

				private void onNextReward(EventPageNextRewardData nextRewardData_, EventPageCategoryData categoryData_)
				{
						AppScene<AppSceneEventPage>.Instance.NextRewardDialogOpen(nextRewardData_, categoryData_.UnitNameStr, categoryData_.PointStr);
				}

				private void setCurrentRanking(uint? currentRank_, EventPageCategoryData eventCategoryData_)
				{
						this.m_currentRanking.Unit = eventCategoryData_.UnitRnakingStr;
						// A missing rank becomes -1 and is shown as a hyphen.
						this.m_currentRanking.Number = (!currentRank_.HasValue) ? -1L : ((long)currentRank_.Value);
				}

				private void setCurrentRankingInit()
				{
						this.m_currentRanking.Title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_CurrentRanking);
						// onCurrentRanking is assigned as the window's EvEndDel; when invoked, it
						// changes the title from the current-ranking text to the final-ranking
						// text.
						this.m_currentRanking.EvEndDel = new Action(this.onCurrentRanking);
				}

				private void onCurrentRanking()
				{
						this.m_currentRanking.Title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_FinalRanking);
				}
		}

		[Serializable]
		private class ControllerGroup
		{
				[Header("背景")]
				[SerializeField]
				private EventPageCommon.BackGround m_backGround;
				[Header("アニメーション-Main")]
				[SerializeField]
				private EventPageCommon.AnimatorObject m_ctrlMain;
				[Header("アニメーション-EvImg")]
				[SerializeField]
				private EventPageCommon.AnimatorObject m_ctrlEvImg;
				[Header("アニメーション-Info")]
				[SerializeField]
				private EventPageCommon.AnimatorObject m_ctrlInfo;

				public void SetImage(int resourceNo_)
				{
						this.m_backGround.SetImage(resourceNo_);
				}

				/// <summary>
				/// Input is blocked while the three panels animate in. Only the info panel's
				/// completion is observed, so the finish step relies on that animation.
				/// </summary>
				public void AnimInAll()
				{
						AppUICollider.On();
						this.m_ctrlMain.In(null);
						this.m_ctrlEvImg.In(null);
						this.m_ctrlInfo.In(delegate
						{
								this.animInAllFinishDel();
						});
				}

				/// <summary>
				/// Re-enables input and then starts the first-visit tutorial.
				/// </summary>
				private void animInAllFinishDel()
				{
						AppUICollider.Off(1);
						AppScene<AppSceneEventPage>.Instance.EventPageSubTutorial.FirstTimeIn();
				}

				/// <summary>
				/// finishDel_ runs when the info panel finishes its out animation; the other two
				/// panels are not awaited.
				/// </summary>
				public void AnimOutAll(Action finishDel_ = null)
				{
						AppUICollider.On();
						this.m_ctrlMain.Out(null);
						this.m_ctrlEvImg.Out(null);
						this.m_ctrlInfo.Out(finishDel_);
				}

				/// <summary>
				/// A null args_ calls the argument-less Next overload. An empty array is not null,
				/// so onMypege's zero-length array still goes through the overload that takes
				/// arguments.
				/// </summary>
				public void OutToNext(AppScreen.ScreenType type_, params KeyValuePair<string, object>[] args_)
				{
						AppUICollider.On();
						this.m_ctrlMain.Out(null);
						this.m_ctrlEvImg.Out(null);
						if (args_ != null)
						{
								this.m_ctrlInfo.Out(delegate
								{
										AppSceneManager.Next(type_, args_);
								});
						}
						else
						{
								this.m_ctrlInfo.Out(delegate
								{
										AppSceneManager.Next(type_);
								});
						}
				}
		}

		private const int NumberHyphen = -1;
		/// <summary>
		/// Keys for the arguments passed to the next scene. Each handler below uses one or more of
		/// them.
		/// </summary>
		private const string StoryIdKey = "storyId";
		private const string ProgramIdKey = "program_id";
		private const string PerformanceIdKey = "performance_id";
		[SerializeField]
		[Header("イベント終了")]
		private EventPageCommon.EventEnd m_evEnd;
		[Header("期間")]
		[SerializeField]
		private EventPageCommon.LabelBase m_info;
		[SerializeField]
		[Header("ボタングループ")]
		private EventPageCtrlMain.ButtonGroup m_buttonGroup;
		[Header("イベントボタングループ")]
		[SerializeField]
		private EventPageCtrlMain.EvButtonGroup m_evButtonGroup;
		[SerializeField]
		[Header("ラベルグループ")]
		private EventPageCtrlMain.LabelGroup m_labelGroup;
		[SerializeField]
		[Header("コントローラーグループ")]
		private EventPageCtrlMain.ControllerGroup m_controllerGroup;

		/// <summary>
		/// Wires button handlers only. Labels stay unfilled until Init is called.
		/// </summary>
		private void Awake()
		{
				this.m_buttonGroup.Awake(new Action(this.onRanking), new Action(this.onRewardList), new Action(this.onHowTo));
				this.m_evButtonGroup.Awake(new Action(this.onEvStory), new Action(this.onEvActing), new Action(this.onEvPerformance));
		}

		/// <summary>
		/// Advances the acting-button countdown once per frame, once Setup has installed it.
		/// </summary>
		private void Update()
		{
				this.m_evButtonGroup.EvButtonUpdate();
		}

		public void Init()
		{
				this.setup();
		}

		private void setup()
		{
				EventPageEventData eventPageEventData = new EventPageEventData();
				EventPageCategoryData evCategoryData = new EventPageCategoryData();
				// The static menu's begin delegate plays the out animation and then calls
				// staticMenu_.Finish.
				this.setStaticMenu(MonoSingleton<StaticMenu>.Instance, evCategoryData.TitleBar);
				this.m_labelGroup.Init(eventPageEventData.TotalPoint, eventPageEventData.NextRewardPoint, eventPageEventData.CurrentRanking, eventPageEventData.NextRewardData, evCategoryData, eventPageEventData.EventEndFlag);
				// Init comes before Setup so that the countdown's format strings are already
				// loaded when its first tick runs.
				this.m_evButtonGroup.Init(eventPageEventData.EventEndFlag);
				this.m_evButtonGroup.Setup(eventPageEventData.NextRewardData, eventPageEventData.PerformanceLimit, evCategoryData.UnitNameStr);
				this.m_evEnd.EvEndCheck(true, false, eventPageEventData.EventEndFlag);
				EventPageCommon.LabelBase infoLabel = this.m_info;
				string eventString = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet05);
				DateTime eventLimit = eventPageEventData.EventLimit;
				// The event end time is formatted as month/day and hour:minutes, without padding
				// on month, day or hour.
				infoLabel.Label = string.Format(eventString, eventLimit.ToString("M/d H:mm"));
				this.m_controllerGroup.SetImage(eventPageEventData.EventResourceNo);
				// Input is blocked here and unblocked when the entry animation finishes.
				this.m_controllerGroup.AnimInAll();
		}

		private void setStaticMenu(StaticMenu staticMenu_, EventPageCategoryData.StaticMenuTitleBar titleBar_)
		{
				staticMenu_.SetTitleBarText(titleBar_.title, titleBar_.firstInfoText, titleBar_.secondInfoText, titleBar_.thirdInfoText);
				staticMenu_.SetBeginDelegate(delegate
				{
						this.m_controllerGroup.AnimOutAll(new Action(staticMenu_.Finish));
				});
				staticMenu_.SetPageTop(new Action(this.onMypege));
				staticMenu_.AddBack(AppScene<AppSceneEventPage>.Instance.EventId, null);
		}

		private void onRanking()
		{
				// Unlike the other exits, this one runs the out animation and then calls the
				// ranking scene's own navigation method with the event id.
				this.m_controllerGroup.AnimOutAll(delegate
				{
						AppSceneEventRanking.SceneNext(AppScene<AppSceneEventPage>.Instance.EventId);
				});
		}

		private void onRewardList()
		{
				AppScene<AppSceneEventPage>.Instance.RewardListDialogOpen(UIDialogRewardListScrollMain.RewardTab.Point);
		}

		private void onHowTo()
		{
				AppScene<AppSceneEventPage>.Instance.HowToDialogOpen();
		}

		private void onEvStory()
		{
				int event_story_id = AppScene<AppSceneEventPage>.Instance.MEventObj.event_story_id;
				this.m_controllerGroup.OutToNext(AppScreen.ScreenType.Story_Event_Story, new KeyValuePair<string, object>[]
				{
						new KeyValuePair<string, object>(StoryIdKey, event_story_id)
				});
		}

		private void onEvActing()
		{
				int programId = AppScene<AppSceneEventPage>.Instance.MEventObj.program_id;
				// The scene change waits for the server reply. On a non-OK status, an error dialog
				// opens and the page stays where it is.
				SysRequestActing.SelectProgram(programId, delegate(Api.enStatusCode statusCode)
				{
						if (statusCode != Api.enStatusCode.OK)
						{
								DialogNetworkError.OpenTop(statusCode);
								return;
						}
						if (MonoSingleton<StaticMenu>.Instance != null)
						{
								// The footer badge is refreshed only if the StaticMenu instance
								// exists.
								MonoSingleton<StaticMenu>.Instance.FooterBadgeCheckActing();
						}
						int arg = programId;
						this.m_controllerGroup.OutToNext(AppScreen.ScreenType.Acting_Event, new KeyValuePair<string, object>[]
						{
								new KeyValuePair<string, object>(ProgramIdKey, arg)
						});
				});
		}

		private void onEvPerformance()
		{
				MEvent.MEventObject mEventObj = AppScene<AppSceneEventPage>.Instance.MEventObj;
				int num = SysUser.Get_currentOpen_id(mEventObj.program_id);
				// A current open id of 0 falls back to the acting flow through onEvActing.
				// Otherwise, the program/performance record is looked up and both of its ids are
				// passed to the digest screen.
				if (num == 0)
				{
						this.onEvActing();
						return;
				}
				MProgramPerformance.MProgramPerformanceObject programPerformanceObject = SysMaster.GetProgramPerformanceObject(mEventObj.program_id, num);
				App.Assert(programPerformanceObject != null, "mPerformance is Null");
				object program_id = programPerformanceObject.program_id;
				object performance_id = programPerformanceObject.performance_id;
				this.m_controllerGroup.OutToNext(AppScreen.ScreenType.Acting_Digest_Top, new KeyValuePair<string, object>[]
				{
						new KeyValuePair<string, object>(ProgramIdKey, program_id),
						new KeyValuePair<string, object>(PerformanceIdKey, performance_id)
				});
		}

		private void onMypege()
		{
				this.m_controllerGroup.OutToNext(AppScreen.ScreenType.Mypage_Top, new KeyValuePair<string, object>[0]);
		}
}
