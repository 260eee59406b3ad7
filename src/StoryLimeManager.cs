/*
 * Drives message items shown in a panel during a story. SetLime builds a LimeItemInfo from a
 * scenario row, reuses or creates a StoryLimeItem keyed by scenario label and line, and animates
 * it in. Update then moves the command state from End through WaitInput to NextCommand, after a
 * touch or, in auto mode, after 1.5 seconds. The IsWait methods report that state and the start,
 * end and read animations as sbyte codes for a caller to poll. LimeEnd, EndLimeForcing and
 * RestoreLime remove items by handing them back to storyLimeMain with PutItem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StoryLimeManager : MonoBehaviour
{
	/// <summary>
	/// Data for one message item; the copy constructor copies each property, all of them strings,
	/// ints, bools or an enum.
	/// </summary>
	public class LimeItemInfo
	{
		public string ScenarioLabel { get; set; }

		public int ScenarioLine { get; set; }

		public LimeType LimeType { get; set; }

		public string NameLabel { get; set; }

		public string Label { get; set; }

		public string StampPath { get; set; }

		public string IconPath { get; set; }

		public string Time { get; set; }

		public bool Read { get; set; }

		public string Position { get; set; }

		public string BaseColor { get; set; }

		public bool Disp { get; set; }

		public string MsgKey { get; set; }

		public string ReadNum { get; set; }

		public LimeItemInfo()
		{
		}

		public LimeItemInfo(LimeItemInfo limeItemInfo)
		{
			ScenarioLabel = limeItemInfo.ScenarioLabel;
			ScenarioLine = limeItemInfo.ScenarioLine;
			LimeType = limeItemInfo.LimeType;
			NameLabel = limeItemInfo.NameLabel;
			Label = limeItemInfo.Label;
			StampPath = limeItemInfo.StampPath;
			IconPath = limeItemInfo.IconPath;
			Time = limeItemInfo.Time;
			Read = limeItemInfo.Read;
			Position = limeItemInfo.Position;
			BaseColor = limeItemInfo.BaseColor;
			Disp = limeItemInfo.Disp;
			MsgKey = limeItemInfo.MsgKey;
			ReadNum = limeItemInfo.ReadNum;
		}
	}

	/// <summary>
	/// In lasts while an item animates in, End follows its in-animation, WaitInput lasts until a
	/// touch or auto mode, and NextCommand lasts one Update before the state returns to None.
	/// </summary>
	private enum LimeStatus
	{
		None,
		In,
		End,
		WaitInput,
		NextCommand
	}

	public enum LimeType
	{
		None,
		MySelfMsg,
		MySelfImg,
		PartnerMsg,
		PartnerImg
	}

	/// <summary>
	/// Play means the polling caller should keep waiting.
	/// </summary>
	private enum LimeEffectStatus
	{
		None,
		Play,
		End
	}

	/// <summary>
	/// When set, SetLime shows the item at once without its in-animation and goes straight to
	/// WaitInput.
	/// </summary>
	public bool LimeBackFlag;

	private bool m_touchFlag;

	/// <summary>
	/// Frame-time accumulator shared by the auto delay in UpdateEnd and the read wait in
	/// IsWaitLimeRead; SetRead resets it to zero.
	/// </summary>
	private float m_waitEndTime;

	private float m_waitReadTime;

	private Dictionary<string, StoryLimeItem> m_limeItemList = new Dictionary<string, StoryLimeItem>();

	private LimeStatus m_limeStatus;

	private LimeEffectStatus m_limeStartStatus;

	private LimeEffectStatus m_limeEndStatus;

	private LimeEffectStatus m_limeReadStatus;

	private StoryEngine m_storyEngine
	{
		get
		{
			return AppScene<AppSceneStoryMain>.Instance.storyEngine;
		}
	}

	public Dictionary<string, StoryLimeItem> LimeList
	{
		get
		{
			return m_limeItemList;
		}
	}

	/// <summary>
	/// Returns 0 when no message command is active, 1 while it animates in, finishes or waits for
	/// input, and 2 during NextCommand.
	/// </summary>
	public sbyte IsWaitLimeCommand()
	{
		switch (m_limeStatus)
		{
		case LimeStatus.None:
			return 0;
		case LimeStatus.In:
		case LimeStatus.End:
		case LimeStatus.WaitInput:
			return 1;
		case LimeStatus.NextCommand:
			return 2;
		default:
			return 0;
		}
	}

	/// <summary>
	/// Returns 1 only between LimeEnd and the end of its item removal.
	/// </summary>
	public sbyte IsWaitLimeEnd()
	{
		switch (m_limeEndStatus)
		{
		case LimeEffectStatus.None:
		case LimeEffectStatus.End:
			return 0;
		case LimeEffectStatus.Play:
			return 1;
		default:
			return 0;
		}
	}

	/// <summary>
	/// This poll also advances time: each call during Play adds Time.deltaTime until m_waitReadTime
	/// is reached, then sets None. For example, the default 0.5 s at 60 fps gives about 30 calls
	/// that return 1.
	/// </summary>
	public sbyte IsWaitLimeRead()
	{
		switch (m_limeReadStatus)
		{
		case LimeEffectStatus.None:
		case LimeEffectStatus.End:
			return 0;
		case LimeEffectStatus.Play:
			if (m_waitEndTime < m_waitReadTime)
			{
				m_waitEndTime += Time.deltaTime;
				return 1;
			}
			m_limeReadStatus = LimeEffectStatus.None;
			return 0;
		default:
			return 0;
		}
	}

	/// <summary>
	/// Returns 1 from LimeStart until the panel's start callback runs or LimeStart ends it at once.
	/// </summary>
	public sbyte IsWaitLimeStart()
	{
		switch (m_limeStartStatus)
		{
		case LimeEffectStatus.None:
		case LimeEffectStatus.End:
			return 0;
		case LimeEffectStatus.Play:
			return 1;
		default:
			return 0;
		}
	}

	/// <summary>
	/// None and In do nothing here; In is left only through the in-animation callback set up in
	/// costartLime.
	/// </summary>
	private void Update()
	{
		switch (m_limeStatus)
		{
		case LimeStatus.End:
			UpdateEnd();
			break;
		case LimeStatus.WaitInput:
			UpdateWaitInput();
			break;
		case LimeStatus.NextCommand:
			UpdateNextCommand();
			break;
		}
	}

	private void UpdateWaitInput()
	{
		// Clearing the flag keeps an old touch from skipping the next message.
		if (m_touchFlag || m_storyEngine.scenarioPlayer.isAuto)
		{
			m_touchFlag = false;
			m_limeStatus = LimeStatus.NextCommand;
		}
	}

	private void UpdateNextCommand()
	{
		m_limeStatus = LimeStatus.None;
	}

	private void UpdateEnd()
	{
		// In auto mode it waits 1.5 s of frame time before advancing; otherwise it switches to
		// WaitInput and waits for a touch from the next frame on.
		if (m_storyEngine.scenarioPlayer.isAuto)
		{
			if (m_waitEndTime < 1.5f)
			{
				m_waitEndTime += Time.deltaTime;
			}
			else
			{
				m_waitEndTime = 0f;
				m_limeStatus = LimeStatus.NextCommand;
			}
		}
		else
		{
			m_limeStatus = LimeStatus.WaitInput;
		}
	}

	/// <summary>
	/// Marks the start animation as playing until storyLimeMain calls finishDel. When the panel
	/// already sits at the position in mArg1, the status is set to End at once, so callers do not
	/// wait on the callback.
	/// </summary>
	public void LimeStart(StoryScenarioData scenarioData_)
	{
		m_limeStartStatus = LimeEffectStatus.Play;
		GameObjectDelegate finishDel = delegate
		{
			m_limeStartStatus = LimeEffectStatus.End;
		};
		bool samePosition = m_storyEngine.storyLimeMain.LimePosition == scenarioData_.mArg1;
		limeStart(scenarioData_.mArg1, scenarioData_.mArg4, finishDel);
		if (samePosition)
		{
			m_limeStartStatus = LimeEffectStatus.End;
		}
	}

	/// <summary>
	/// Activates the panel if needed, then shows it at the position instantly when anime is "Off"
	/// and with the In animation otherwise.
	/// </summary>
	private void limeStart(string position, string anime, GameObjectDelegate finishDel = null)
	{
		if (!m_storyEngine.storyLimeMain.IsActive())
		{
			m_storyEngine.storyLimeMain.SetActive(true);
		}
		if (anime == "Off")
		{
			m_storyEngine.storyLimeMain.On(position, finishDel);
		}
		else
		{
			m_storyEngine.storyLimeMain.In(position, finishDel);
		}
	}

	/// <summary>
	/// mArg6 is the read wait in seconds, parsed with the invariant culture so "1.5" reads the same
	/// in every locale. Empty falls back to 0.5, and non-numeric text throws FormatException.
	/// </summary>
	public void SetRead(StoryScenarioData scenarioData_)
	{
		m_waitEndTime = 0f;
		if (scenarioData_.mArg6.Length > 0)
		{
			m_waitReadTime = float.Parse(scenarioData_.mArg6, System.Globalization.CultureInfo.InvariantCulture);
		}
		else
		{
			m_waitReadTime = 0.5f;
		}
		m_limeReadStatus = StoryLimeManager.LimeEffectStatus.Play;
		// With a key in mArg1, only items whose MsgKey matches are marked read; with an empty
		// mArg1 every shown item is. mArg2 is passed to each.
		List<string> list = new List<string>(m_limeItemList.Keys);
		int count = list.Count;
		for (int i = 0; i < count; i++)
		{
			if (scenarioData_.mArg1.Length > 0)
			{
				if (scenarioData_.mArg1 == m_limeItemList[list[i]].StoryLimeItemInfo.MsgKey)
				{
					App.Log("MsgKey => " + m_limeItemList[list[i]].StoryLimeItemInfo.MsgKey);
					m_limeItemList[list[i]].SetRead(true, scenarioData_.mArg2);
				}
			}
			else
			{
				App.Log("MsgKey => " + m_limeItemList[list[i]].StoryLimeItemInfo.MsgKey);
				m_limeItemList[list[i]].SetRead(true, scenarioData_.mArg2);
			}
		}
	}

	/// <summary>
	/// Plays the panel's Off or Out animation, then removes every item. m_limeEndStatus becomes End
	/// only after the removal, so IsWaitLimeEnd covers both steps.
	/// </summary>
	public void LimeEnd(StoryScenarioData scenarioData_)
	{
		m_limeEndStatus = LimeEffectStatus.Play;
		GameObjectDelegate gameObjectDelegate = null;
		gameObjectDelegate = delegate
		{
			limeItemAllMove(delegate
			{
				m_limeEndStatus = LimeEffectStatus.End;
			});
		};
		if (scenarioData_.mArg4 == "Off")
		{
			m_storyEngine.storyLimeMain.Off(gameObjectDelegate);
		}
		else
		{
			m_storyEngine.storyLimeMain.Out(gameObjectDelegate);
		}
	}

	/// <summary>
	/// Clears the normal text window and hides its name box before the message is built.
	/// </summary>
	public void SetLime(StoryScenarioData scenarioData_)
	{
		m_storyEngine.storyMain.windowUILabel.text = string.Empty;
		m_storyEngine.storyMain.windowNameUILabel.text = string.Empty;
		m_storyEngine.storyMain.windowName.SetActive(false);
		StartCoroutine(costartLime(scenarioData_));
	}

	/// <summary>
	/// A coroutine runs up to its first yield at once, so the item is built and its animation
	/// started in the same frame SetLime is called.
	/// </summary>
	private IEnumerator costartLime(StoryScenarioData scenarioData_)
	{
		m_limeStatus = LimeStatus.In;
		m_touchFlag = false;
		string text = string.Empty;
		string text2 = string.Empty;
		string baseColor = "F9A1D0";
		string name = "ヒロイン";
		StoryCharaData value;
		// The speaker id in mArg1 picks the icon, name and name-box color; an unknown id keeps the
		// default color and name and no icon.
		if (m_storyEngine.dataLoader.storyCharaDataList.TryGetValue(scenarioData_.mArg1, out value))
		{
			baseColor = value.mNameBoxColor;
			name = value.mNameText;
			text = value.mFileName;
		}
		StoryTextureData value2;
		// mArg3 makes a stamp only when its texture entry has type Stamp; otherwise the item is a
		// text message.
		if (m_storyEngine.dataLoader.storyTextureDataList.TryGetValue(scenarioData_.mArg3, out value2) && value2.mType == "Stamp")
		{
			text2 = value2.mFileName;
		}
		string heroineName = "ヒロイン";
		// The 《User》 placeholder becomes the player's heroine name, except in the story viewer or
		// when no user name is available.
		if (!AppScene<AppSceneStoryMain>.Instance.storyViewerFlag && SysUser.Instance != null && SysUser.Instance.heroine_name != null)
		{
			heroineName = SysUser.Instance.heroine_name;
		}
		// A non-empty mArg2 marks the item as the partner's. For example, a stamp with mArg2 set
		// gives PartnerImg, and no stamp with an empty mArg2 gives MySelfMsg.
		LimeType limeType = LimeType.None;
		if (text2 != string.Empty)
		{
			limeType = LimeType.MySelfImg;
			if (scenarioData_.mArg2.Length > 0)
			{
				limeType = LimeType.PartnerImg;
			}
		}
		else
		{
			limeType = LimeType.MySelfMsg;
			if (scenarioData_.mArg2.Length > 0)
			{
				limeType = LimeType.PartnerMsg;
			}
		}
		LimeItemInfo limeItemInfo = new LimeItemInfo();
		limeItemInfo.ScenarioLabel = m_storyEngine.scenarioPlayer.scenarioLabel;
		limeItemInfo.ScenarioLine = m_storyEngine.scenarioPlayer.scenarioLine;
		limeItemInfo.IconPath = text;
		limeItemInfo.StampPath = text2;
		limeItemInfo.BaseColor = baseColor;
		limeItemInfo.NameLabel = name.Replace("《User》", heroineName);
		limeItemInfo.Label = scenarioData_.mText.Replace("《User》", heroineName);
		// The position comes from the panel's current position, not from this row.
		limeItemInfo.Position = m_storyEngine.storyLimeMain.LimePosition;
		// Only the exact text "Off" in mArg5 leaves the item unread.
		limeItemInfo.Read = ((!(scenarioData_.mArg5 == "Off")) ? true : false);
		limeItemInfo.Time = scenarioData_.mArg6;
		limeItemInfo.LimeType = limeType;
		limeItemInfo.MsgKey = scenarioData_.mArg7;
		limeItemInfo.ReadNum = string.Empty;
		// getItem reuses an item already made for the same scenario line, so replaying a line
		// refreshes its read state instead of adding a duplicate.
		StoryLimeItem item = getItem(limeItemInfo);
		// Both "Off" and a back step show the item at once. Only a back step also clears the
		// history skip flag and sets WaitInput directly.
		if (scenarioData_.mArg4 == "Off" || LimeBackFlag)
		{
			GameObjectDelegate finishDel = delegate
			{
				m_storyEngine.storyLimeMain.Reposition();
			};
			item.On(finishDel);
			if (LimeBackFlag)
			{
				App.Log("BACK");
				m_storyEngine.historyManager.SetHistorySkipFlag(false);
				m_limeStatus = LimeStatus.WaitInput;
			}
		}
		else
		{
			GameObjectDelegate startDel = delegate
			{
				m_storyEngine.storyLimeMain.Reposition();
			};
			// After the in-animation, state becomes End and the panel is laid out again. Then
			// every item whose bottom Y is greater than PanelTopY is removed, with keys visited in
			// descending order.
			GameObjectDelegate finishDel2 = delegate
			{
				m_limeStatus = LimeStatus.End;
				m_storyEngine.storyLimeMain.Reposition();
				List<string> list = new List<string>(m_limeItemList.Keys);
				list.Sort();
				list.Reverse();
				List<string> list2 = new List<string>();
				int count = list.Count;
				for (int i = 0; i < count; i++)
				{
					if (m_limeItemList[list[i]].GetBottomY() > m_storyEngine.storyLimeMain.PanelTopY)
					{
						list2.Add(list[i]);
					}
				}
				limeItemMove(list2);
			};
			item.In(finishDel2, startDel);
		}
		yield return 0;
	}

	private StoryLimeItem getItem(LimeItemInfo limeItemInfo)
	{
		string text = "Lime_" + limeItemInfo.ScenarioLabel + "_" + $"{limeItemInfo.ScenarioLine:00000}";
		StoryLimeItem value = null;
		if (m_limeItemList.TryGetValue(text, out value))
		{
			App.Log("<color=green>CREATED</color> => " + text);
			value.SetRead(limeItemInfo.Read, limeItemInfo.ReadNum);
		}
		else
		{
			value = m_storyEngine.storyLimeMain.GetItem(limeItemInfo);
			value.gameObject.name = text;
			m_limeItemList.Add(text, value);
		}
		limeStart(limeItemInfo.Position, "Off");
		return value;
	}

	/// <summary>
	/// Rebuilds the shown items from a saved set. Current items missing from it are removed, saved
	/// ones are reused or created through getItem, and sibling order follows the sorted keys. A
	/// null argument only resets the state to None.
	/// </summary>
	public void RestoreLime(Dictionary<string, LimeItemInfo> limeItemInfoPrev)
	{
		m_limeStatus = LimeStatus.None;
		App.Log("<color=red>RestoreLime</color>");
		if (limeItemInfoPrev == null)
		{
			return;
		}
		List<string> list = new List<string>(limeItemInfoPrev.Keys);
		if (m_limeItemList != null)
		{
			List<string> list2 = new List<string>(m_limeItemList.Keys);
			// list2 ends up with keys that are shown now but absent from the saved set.
			list2.RemoveAll(list.Contains);
			limeItemMove(list2);
		}
		list.Sort();
		int count = list.Count;
		for (int i = 0; i < count; i++)
		{
			LimeItemInfo limeItemInfo = limeItemInfoPrev[list[i]];
			StoryLimeItem item = getItem(limeItemInfo);
			// Items already displayed are not shown again.
			if (!item.IsDisplay)
			{
				item.On();
			}
			item.gameObject.transform.SetSiblingIndex(i);
		}
	}

	/// <summary>
	/// Touches are ignored while the UI is full screen; UpdateWaitInput consumes the flag.
	/// </summary>
	public void StoryInputTouch()
	{
		if (!m_storyEngine.storyUIManager.isFullScreen && !m_touchFlag)
		{
			m_touchFlag = true;
		}
	}

	public void EndLimeForcing()
	{
		limeItemAllMove();
	}

	/// <summary>
	/// Resets the three animation polls so callers stop waiting, and stops the panel; m_limeStatus
	/// and the shown items stay as they are.
	/// </summary>
	public void ForceStop()
	{
		m_limeStartStatus = LimeEffectStatus.None;
		m_limeEndStatus = LimeEffectStatus.None;
		m_limeReadStatus = LimeEffectStatus.None;
		m_storyEngine.storyLimeMain.Stop();
	}

	/// <summary>
	/// The appended handler runs after the caller's, so the panel is deactivated and the dictionary
	/// replaced last. Keys are copied first because limeItemMove removes entries from the
	/// dictionary.
	/// </summary>
	private void limeItemAllMove(Action finishDel = null)
	{
		List<string> list = new List<string>(m_limeItemList.Keys);
		finishDel += delegate
		{
			m_storyEngine.storyLimeMain.SetActive(false);
			m_limeItemList = new Dictionary<string, StoryLimeItem>();
		};
		limeItemMove(list, finishDel);
	}

	/// <summary>
	/// Every listed key must be present, or the indexer throws KeyNotFoundException. Each item is
	/// hidden, handed back with PutItem and removed; then finishDel runs before the method returns.
	/// </summary>
	private void limeItemMove(List<string> moveList, Action finishDel = null)
	{
		int count = moveList.Count;
		for (int i = 0; i < count; i++)
		{
			StoryLimeItem storyLimeItem = m_limeItemList[moveList[i]];
			storyLimeItem.DisplayOff();
			m_storyEngine.storyLimeMain.PutItem(storyLimeItem);
			m_limeItemList.Remove(moveList[i]);
		}
		if (finishDel != null)
		{
			finishDel();
		}
	}
}
