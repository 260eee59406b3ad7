/*
 * Runs the my page scene for the five slots of the user's first favorite deck: it queues their
 * card, data and voice downloads, loads the page, and plays character voice lines on request.
 * DownloadResource fills m_charaIdList, and Init must run after it. Init waits for each string
 * category, instantiates the page, then calls mypageChrVoiceSetting. That method builds four
 * per-character line lists that share their indexes with m_charaIdList and appCueSheetList.
 * CharaVoicePlay and mypageCharaTexture take a slot index into those lists and use
 * m_playingCueName to stop the voice still sounding. RemoveCueSheet drops the cue sheets
 * registered in Init.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AppSceneMypage : AppScene<AppSceneMypage>, IAppScene
{
	/// <summary>
	/// Used as the download tag in DownloadResource and as the tag released in UnloadResource.
	/// </summary>
	public const string TagName = "Mypage";

	public const string MypageMain_SelectCharaNumber = "MypageMain_SelectCharaNumber";

	private bool _downloadWaitFlag = true;

	private MypageMainDataScriptableObject _argDataSet;

	public TutorialSubManager subManager;

	/// <summary>
	/// Gets one entry per character in mypageChrVoiceSetting, in the same order as m_charaIdList;
	/// entries are null-checked before use.
	/// </summary>
	public List<AppCueSheet> appCueSheetList = new List<AppCueSheet>();

	/// <summary>
	/// Holds the chara id for each favorite slot in slot order; a slot with no card holds 0.
	/// </summary>
	private List<int> m_charaIdList = new List<int>();

	/// <summary>
	/// Cue names for random playback, one list per character; each inner list is index-aligned with
	/// the matching list in m_mypageVoiceTextList.
	/// </summary>
	private List<List<int>> m_mypageCueNameList = new List<List<int>>();

	private List<List<string>> m_mypageVoiceTextList = new List<List<string>>();

	/// <summary>
	/// Lines with a nonzero priority, sorted so the lowest priority number comes first;
	/// CharaVoicePlay removes the front entry each time it plays one.
	/// </summary>
	private List<List<string>> m_mypagePriorityVoiceTextList = new List<List<string>>();

	private List<List<int>> m_mypagePriorityCueNameList = new List<List<int>>();

	/// <summary>
	/// Cue name of the last voice started on any sheet; while it is empty no stop is attempted.
	/// </summary>
	private string m_playingCueName = string.Empty;

	public GameObject mainPage
	{
		get;
		private set;
	}

	public GameObject footer
	{
		get;
		private set;
	}

	public GameObject bannerItem
	{
		get;
		private set;
	}

	protected override void onAwake()
	{
		App.Log("マイページ");
		// Attaching the manager here gives DownloadResource a MenuTitleAnnounceManager.Instance to
		// call Download on.
		base.gameObject.AddComponent<MenuTitleAnnounceManager>();
	}

	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
	}

	public void FromJump(AppScreen.ScreenType screen)
	{
	}

	public void FromBack(int enumId)
	{
	}

	public System.Collections.IEnumerator DownloadResource()
	{
		// subManager is only assigned in these two branches, and Init tests the same conditions
		// before calling subManager.Init.
		if (SysUser.Instance.main_tutorial_clear_flag == 0)
		{
			SysDownload.CreateBirthDay(TagName);
			subManager = new TutorialSubManager(TutorialSubDef.ScreenType.Main_Tutorial_MyPage, TagName);
			subManager.DownloadResource();
		}
		else if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.MyPage))
		{
			subManager = new TutorialSubManager(TutorialSubDef.ScreenType.MyPage, TagName);
			subManager.DownloadResource();
		}
		MenuTitleAnnounceManager.Instance.Download(TagName);
		SysDownload.UserItems(TagName);
		download("Prefab/UI/Mypage/Mypage_Banner_Item.prefab");
		download("Prefab/UI/Mypage/Mypage.prefab");
		download("Prefab/UI/Footer/Footer.prefab");
		download("Prefab/3D/Mypage/Mypage_Bg.prefab");
		download("Prefab/Effect/Mypage/Eff_Mypage_Bg.prefab");
		download("Img/Banner01/Banner01_00_000.png");
		SysDownload.DialogLPSPEXP(TagName);
		SysDownload.CreateRankUp(TagName);
		AppSceneChallenge.DownloadClearItem(TagName);
		// Only the first favorite deck is read, and all five slots are walked even when some are
		// empty.
		if (SysUser.Instance.u_deck_favorite.Length > 0)
		{
			for (int i = 0; i < 5; i++)
			{
				// For an empty slot num and item stay 0, yet 0 is still added, so position i in
				// m_charaIdList always matches slot i.
				int num = 0;
				int item = 0;
				if (i == 0)
				{
					num = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_1).card_id;
					item = SysMaster.GetCardObject(num).chara_id;
				}
				else if (i == 1 && SysUser.Instance.u_deck_favorite[0].card_no_2.HasValue)
				{
					num = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_2.Value).card_id;
					item = SysMaster.GetCardObject(num).chara_id;
				}
				else if (i == 2 && SysUser.Instance.u_deck_favorite[0].card_no_3.HasValue)
				{
					num = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_3.Value).card_id;
					item = SysMaster.GetCardObject(num).chara_id;
				}
				else if (i == 3 && SysUser.Instance.u_deck_favorite[0].card_no_4.HasValue)
				{
					num = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_4.Value).card_id;
					item = SysMaster.GetCardObject(num).chara_id;
				}
				else if (i == 4 && SysUser.Instance.u_deck_favorite[0].card_no_5.HasValue)
				{
					num = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_5.Value).card_id;
					item = SysMaster.GetCardObject(num).chara_id;
				}
				m_charaIdList.Add(item);
				download(SysPath.GetCard20(num));
				// m_charaIdList[i] is the item just added only if the list started empty; the 000
				// format pads, so chara 7 gives MypageMain_007.asset.
				download($"ScriptableObject/Mypage/MypageMain_{m_charaIdList[i]:000}.asset");
				SysSound.CueSheetInfo myPageVoice = SysSound.GetMyPageVoice(m_charaIdList[i]);
				download(myPageVoice.cueSheetAcbDownloadPath);
				download(myPageVoice.cueSheetAwbDownloadPath);
			}
		}
		MonoSingleton<AppBgmManager>.Instance.MusicDownload();
		// Every download above is only queued; the coroutine yields a single time.
		yield return null;
	}

	private void download(string path)
	{
		// Every asset gets the "Mypage" tag, which equals TagName, so ReleaseTags(TagName) covers
		// them all.
		AppResourceManager.Download(path, "Mypage", null);
	}

	public void UnloadResource()
	{
		AppTagManager.ReleaseTags(TagName);
		MenuTitleAnnounceManager.Instance.UnLoadString();
		SysString.UnloadCategory(FixedStringAppCategory.ID.Mypage);
		SysString.UnloadCategory(FixedStringAppCategory.ID.TitleList);
		SysString.UnloadCategory(FixedStringAppCategory.ID.D_Challenge);
		SysDownload.UnloadCreateRankUp();
	}

	public System.Collections.IEnumerator Init()
	{
		AppUICollider.On();
		// This repeats the branch conditions of DownloadResource, so subManager is non-null here
		// only if DownloadResource ran first.
		if (SysUser.Instance.main_tutorial_clear_flag == 0 || SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.MyPage))
		{
			subManager.Init();
			PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.Tutorial);
			while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.Tutorial))
			{
				yield return null;
			}
		}
		MonoSingleton<StaticMenu>.Instance.AddBack(0, null);
		// The categories are loaded one at a time, and the loop polls every frame until each
		// reports loaded.
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.Mypage);
		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.Mypage))
		{
			yield return null;
		}
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.TitleList);
		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.TitleList))
		{
			yield return null;
		}
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_Challenge);
		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_Challenge))
		{
			yield return null;
		}
		// Steps the inner coroutine by hand and passes on what it yields, so Init waits until the
		// announce strings finish loading.
		System.Collections.IEnumerator applyIe = MenuTitleAnnounceManager.Instance.LoadString();
		while (applyIe.MoveNext())
		{
			yield return applyIe.Current;
		}
		string prefabpath = "Prefab/UI/Mypage/Mypage";
		mainPage = AppUIManager.CreateInstance(prefabpath, App.UI.Main, "Mypage");
		// The banner item is loaded as a prefab asset and is not instantiated here.
		bannerItem = AppResourceManager.Load<GameObject>("Prefab/UI/Mypage/Mypage_Banner_Item.prefab", "Mypage");
		MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11, false);
		mypageChrVoiceSetting();
		yield return null;
	}

	/// <summary>
	/// For each character it registers the voice cue sheet and loads its data asset. It then sorts
	/// the data lines that apply at AppUser.Date into a random pool and a priority list.
	/// </summary>
	private void mypageChrVoiceSetting()
	{
		for (int i = 0; i < m_charaIdList.Count; i++)
		{
			SysSound.CueSheetInfo myPageVoice = SysSound.GetMyPageVoice(m_charaIdList[i]);
			appCueSheetList.Add(MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(myPageVoice.cueSheetName, false, myPageVoice.cueSheetPath, null));
			string path = string.Format("ScriptableObject/Mypage/MypageMain_{0:000}.asset", m_charaIdList[i]);
			MypageMainDataScriptableObject mypageMainDataScriptableObject = AppResourceManager.Load<MypageMainDataScriptableObject>(path, "Mypage");
			// When argDataList is null empty voice lists are added for this character, so the
			// voice lists stay indexed like m_charaIdList and appCueSheetList.
			if (mypageMainDataScriptableObject.argDataList != null)
			{
				List<int> list = new List<int>();
				List<string> list2 = new List<string>();
				List<string> list3 = new List<string>();
				List<int> list4 = new List<int>();
				List<int> list5 = new List<int>();
				List<int> list6 = new List<int>();
				// Builds today's time bands: 4:00–9:59:59, 10:00–15:59:59, 16:00–21:59:59, and a
				// night band from 22:00 to 3:59:59 the next day.
				DateTime date = AppUser.Date;
				DateTime dateTime = new DateTime(date.Year, date.Month, date.Day, 4, 0, 0);
				DateTime dateTime2 = new DateTime(date.Year, date.Month, date.Day, 9, 59, 59);
				DateTime dateTime3 = new DateTime(date.Year, date.Month, date.Day, 10, 0, 0);
				DateTime dateTime4 = new DateTime(date.Year, date.Month, date.Day, 15, 59, 59);
				DateTime dateTime5 = new DateTime(date.Year, date.Month, date.Day, 16, 0, 0);
				DateTime dateTime6 = new DateTime(date.Year, date.Month, date.Day, 21, 59, 59);
				TimeSpan timeSpan = new TimeSpan(1, 0, 0, 0);
				DateTime dateTime7 = new DateTime(date.Year, date.Month, date.Day, 22, 0, 0);
				DateTime dateTime8 = new DateTime(date.Year, date.Month, date.Day, 3, 59, 59);
				dateTime8 = dateTime8.Add(timeSpan);
				DateTime dateTime9 = default(DateTime);
				DateTime dateTime10 = default(DateTime);
				// j starts at 1, so entry 0 of argDataList is never read.
				for (int j = 1; j < mypageMainDataScriptableObject.argDataList.Count; j++)
				{
					// Entries with an empty start, end or voice text are skipped.
					if (!(mypageMainDataScriptableObject.argDataList[j].startTime == string.Empty) && !(mypageMainDataScriptableObject.argDataList[j].endTime == string.Empty) && !(mypageMainDataScriptableObject.argDataList[j].voiceText == string.Empty))
					{
						bool flag = false;
						DateTime dateTime11 = SysRequest.StringToDate(mypageMainDataScriptableObject.argDataList[j].startTime);
						DateTime dateTime12 = SysRequest.StringToDate(mypageMainDataScriptableObject.argDataList[j].endTime);
						// The year is replaced by the current year, so the window repeats every
						// year with its month, day and time kept.
						dateTime11 = new DateTime(date.Year, dateTime11.Month, dateTime11.Day, dateTime11.Hour, dateTime11.Minute, dateTime11.Second);
						dateTime12 = new DateTime(date.Year, dateTime12.Month, dateTime12.Day, dateTime12.Hour, dateTime12.Minute, dateTime12.Second);
						// The birthday window is set only after the main tutorial is cleared and a
						// birthday exists; otherwise it stays default(DateTime) and the check at
						// priority 30 fails.
						if (SysUser.Instance.main_tutorial_clear_flag != 0 && SysUser.Instance.birthday != null)
						{
							DateTime dateTime14 = SysRequest.StringToDate(SysUser.Instance.birthday);
							int month = dateTime14.Month;
							DateTime dateTime15 = SysRequest.StringToDate(SysUser.Instance.birthday);
							int day = dateTime15.Day;
							// In a non-leap year a February 29 birthday moves to March 1, because
							// the DateTime constructor rejects February 29 there; for example, a
							// 2/29 birthday in 2023 uses 3/1.
							if (DateTime.IsLeapYear(date.Year))
							{
								dateTime9 = new DateTime(date.Year, month, day, 0, 0, 0);
								dateTime10 = new DateTime(date.Year, month, day, 23, 59, 59);
							}
							else if (month == 2)
							{
								if (day == 29)
								{
									App.Log("うるう年");
									dateTime9 = new DateTime(date.Year, 3, 1, 0, 0, 0);
									dateTime10 = new DateTime(date.Year, 3, 1, 23, 59, 59);
								}
								else
								{
									dateTime9 = new DateTime(date.Year, month, day, 0, 0, 0);
									dateTime10 = new DateTime(date.Year, month, day, 23, 59, 59);
								}
							}
							else
							{
								dateTime9 = new DateTime(date.Year, month, day, 0, 0, 0);
								dateTime10 = new DateTime(date.Year, month, day, 23, 59, 59);
							}
						}
						if (dateTime11 <= date)
						{
							if (dateTime12 >= date)
							{
								// timeType 0 applies all day and types 1–4 use the bands above. A
								// type-0 line with priority 30 also needs today to be the user's
								// birthday.
								switch (mypageMainDataScriptableObject.argDataList[j].timeType)
								{
								case 0:
									flag = true;
									if (mypageMainDataScriptableObject.argDataList[j].priority == 30)
									{
										if (!(dateTime9 <= date) || !(dateTime10 >= date))
										{
											flag = false;
										}
										if (SysUser.Instance.birthday == null)
										{
											flag = false;
										}
									}
									break;
								case 1:
									if (dateTime <= date && dateTime2 >= date)
									{
										flag = true;
									}
									break;
								case 2:
									if (dateTime3 <= date && dateTime4 >= date)
									{
										flag = true;
									}
									break;
								case 3:
									if (dateTime5 <= date && dateTime6 >= date)
									{
										flag = true;
									}
									break;
								case 4:
								{
									// The night band crosses midnight, so yesterday's band (22:00
									// to today 3:59:59) is checked as well as tonight's; at 02:30
									// only the first check matches.
									DateTime dateTime16 = dateTime7.Subtract(timeSpan);
									DateTime dateTime17 = dateTime8.Subtract(timeSpan);
									if (dateTime16 <= date && dateTime17 >= date)
									{
										flag = true;
									}
									if (dateTime7 <= date && dateTime8 >= date)
									{
										flag = true;
									}
									break;
								}
								}
							}
							// A priority-60 line goes only to the priority list and a priority-0
							// line only to the random pool; any other priority goes to both.
							if (flag)
							{
								if (mypageMainDataScriptableObject.argDataList[j].priority != 60)
								{
									list.Add(mypageMainDataScriptableObject.argDataList[j].cueName);
									list2.Add(mypageMainDataScriptableObject.argDataList[j].voiceText);
								}
								if (mypageMainDataScriptableObject.argDataList[j].priority != 0)
								{
									list3.Add(mypageMainDataScriptableObject.argDataList[j].voiceText);
									list5.Add(mypageMainDataScriptableObject.argDataList[j].priority);
									list6.Add(mypageMainDataScriptableObject.argDataList[j].cueName);
								}
							}
						}
					}
				}
				m_mypageCueNameList.Add(list);
				m_mypageVoiceTextList.Add(list2);
				m_mypagePriorityVoiceTextList.Add(list3);
				// An exchange sort, ascending by priority, that swaps the priority, cue and text
				// lists together so index k stays aligned across all three.
				int count = list5.Count;
				for (int k = 0; k < count; k++)
				{
					for (int l = k + 1; l < count; l++)
					{
						if (list5[k] > list5[l])
						{
							int value = list5[k];
							list5[k] = list5[l];
							list5[l] = value;
							int value2 = list6[k];
							list6[k] = list6[l];
							list6[l] = value2;
							string value3 = list3[k];
							list3[k] = list3[l];
							list3[l] = value3;
						}
					}
				}
				m_mypagePriorityCueNameList.Add(list6);
			}
			else
			{
				m_mypageCueNameList.Add(new List<int>());
				m_mypageVoiceTextList.Add(new List<string>());
				m_mypagePriorityVoiceTextList.Add(new List<string>());
				m_mypagePriorityCueNameList.Add(new List<int>());
			}
		}
	}

	/// <summary>
	/// Maps the slot index to its card, changes the background to that character's team, and
	/// returns the card texture. A slot outside 0–4 or with no card leaves num at 0.
	/// </summary>
	public Texture mypageCharaTexture(int favoritNumber_)
	{
		int num = 0;
		if (favoritNumber_ == 0)
		{
			int card_id = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_1).card_id;
			int num2 = SysMaster.GetCharaObject(SysMaster.GetCardObject(card_id).chara_id).team_type;
			num = card_id;
			MonoSingleton<StaticMenu>.Instance.BgChange((Sys.TeamType)num2, true);
		}
		else
		{
			if (favoritNumber_ == 1 && SysUser.Instance.u_deck_favorite[0].card_no_2.HasValue)
			{
				int card_id2 = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_2.Value).card_id;
				int num3 = SysMaster.GetCharaObject(SysMaster.GetCardObject(card_id2).chara_id).team_type;
				num = card_id2;
				MonoSingleton<StaticMenu>.Instance.BgChange((Sys.TeamType)num3, true);
			}
			else
			{
				if (favoritNumber_ == 2 && SysUser.Instance.u_deck_favorite[0].card_no_3.HasValue)
				{
					int card_id3 = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_3.Value).card_id;
					int num4 = SysMaster.GetCharaObject(SysMaster.GetCardObject(card_id3).chara_id).team_type;
					num = card_id3;
					MonoSingleton<StaticMenu>.Instance.BgChange((Sys.TeamType)num4, true);
				}
				else
				{
					if (favoritNumber_ == 3 && SysUser.Instance.u_deck_favorite[0].card_no_4.HasValue)
					{
						int card_id4 = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_4.Value).card_id;
						int num5 = SysMaster.GetCharaObject(SysMaster.GetCardObject(card_id4).chara_id).team_type;
						num = card_id4;
						MonoSingleton<StaticMenu>.Instance.BgChange((Sys.TeamType)num5, true);
					}
					else if (favoritNumber_ == 4 && SysUser.Instance.u_deck_favorite[0].card_no_5.HasValue)
					{
						int card_id5 = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_5.Value).card_id;
						int num6 = SysMaster.GetCharaObject(SysMaster.GetCardObject(card_id5).chara_id).team_type;
						num = card_id5;
						MonoSingleton<StaticMenu>.Instance.BgChange((Sys.TeamType)num6, true);
					}
				}
			}
		}
		// Stops the voice of the previous slot; for slot 0, -1 is turned into slot 4 by
		// mypageCharaChangeVoiceStop.
		mypageCharaChangeVoiceStop(favoritNumber_ - 1);
		return AppResourceManager.Load<Texture>(SysPath.GetCard20(num), "Mypage");
	}

	/// <summary>
	/// Stops the sheet only if the last started cue is still playing on it; a negative index means
	/// slot 4.
	/// </summary>
	private void mypageCharaChangeVoiceStop(int stopVoiceCharaNumber_)
	{
		if (m_playingCueName != string.Empty)
		{
			if (stopVoiceCharaNumber_ < 0)
			{
				stopVoiceCharaNumber_ = 4;
			}
			if (appCueSheetList[stopVoiceCharaNumber_] != null && appCueSheetList[stopVoiceCharaNumber_].getCueState(m_playingCueName) == CriAtomExPlayback.Status.Playing)
			{
				appCueSheetList[stopVoiceCharaNumber_].stop();
			}
		}
	}

	/// <summary>
	/// Returns the text of the line it starts. Priority lines come first, each played once and then
	/// removed. After that, a cue is picked at random from the slot's pool.
	/// </summary>
	public string CharaVoicePlay(int favoritNumber_)
	{
		string result = string.Empty;
		// Stops this slot's previous cue if it is still playing, so two lines never overlap on the
		// same sheet.
		if (m_playingCueName != string.Empty && appCueSheetList[favoritNumber_] != null && appCueSheetList[favoritNumber_].getCueState(m_playingCueName) == CriAtomExPlayback.Status.Playing)
		{
			appCueSheetList[favoritNumber_].stop();
		}
		if (m_mypagePriorityCueNameList[favoritNumber_].Count > 0)
		{
			if (appCueSheetList[favoritNumber_] != null)
			{
				appCueSheetList[favoritNumber_].playVoice(m_mypagePriorityCueNameList[favoritNumber_][0].ToString(), null);
				m_playingCueName = m_mypagePriorityCueNameList[favoritNumber_][0].ToString();
			}
			result = m_mypagePriorityVoiceTextList[favoritNumber_][0];
			m_mypagePriorityCueNameList[favoritNumber_].RemoveAt(0);
			m_mypagePriorityVoiceTextList[favoritNumber_].RemoveAt(0);
		}
		else
		{
			// After a cue name is picked at random, the loop plays every pool entry with that
			// name. With duplicates, the text of the last match is returned.
			int num = m_mypageCueNameList[favoritNumber_][UnityEngine.Random.Range(0, m_mypageCueNameList[favoritNumber_].Count)];
			for (int i = 0; i < m_mypageCueNameList[favoritNumber_].Count; i++)
			{
				if (m_mypageCueNameList[favoritNumber_][i] == num)
				{
					if (appCueSheetList[favoritNumber_] != null)
					{
						appCueSheetList[favoritNumber_].playVoice(m_mypageCueNameList[favoritNumber_][i].ToString(), null);
						m_playingCueName = m_mypageCueNameList[favoritNumber_][i].ToString();
					}
					result = m_mypageVoiceTextList[favoritNumber_][i];
				}
			}
		}
		return result;
	}

	public string CharaFirstName(int favoritNumber_)
	{
		// The slot index selects the chara id, which is resolved to its first-name string.
		return SysString.GetD_FirstName(SysMaster.GetCharaObject(m_charaIdList[favoritNumber_]).chara_first_name_id);
	}

	public void RemoveCueSheet()
	{
		// Uses the same cue sheet names that mypageChrVoiceSetting registered, one per slot.
		int count = m_charaIdList.Count;
		for (int i = 0; i < count; i++)
		{
			SysSound.CueSheetInfo myPageVoice = SysSound.GetMyPageVoice(m_charaIdList[i]);
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(myPageVoice.cueSheetName);
		}
	}

	public void UpdateStart()
	{
		// mainPage is set in Init, so this must be called after Init has run.
		MypageMain component = mainPage.GetComponent<MypageMain>();
		component.myPageStartAnimation();
	}
}
