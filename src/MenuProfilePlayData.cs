/*
 * Shows the player's play statistics on the profile menu: play counts, work-spot figures, the
 * furthest main-story episode reached, the start date and the number of days played. Start builds
 * one ProfileData, whose constructor reads the SysUser and SysMaster singletons once, and then
 * copies each value onto the labels assigned in the Inspector. Nothing reads the data again, so
 * the labels keep what was read on first activation.
 */
using UnityEngine;
using System;
using PrideRia;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;

/// <summary>
/// MenuProfile：プレイ情報.
/// </summary>
public class MenuProfilePlayData : MonoBehaviour
{
	/// <summary>
	/// Holds the values for the labels. All of them are computed in the constructor, and the
	/// private setters keep them fixed after that.
	/// </summary>
	class ProfileData
	{
    	public int LessonCount { get; private set; }	//!< 演目ガチャ.
    	public int PerformanceCount { get; private set; }	//!< 演目ダイジェスト.
    	public int TheaterCount { get; private set; }	//!< 演目ショー.

    	public int WorkUnlockCount { get; private set; }	//!< 出稼ぎ解禁数.
    	public int WorkPlayCount { get; private set; }	//!< 出稼ぎ参加数.
    	public int WorkCompleteCount { get; private set; }	//!< 出稼ぎ合格数.

    	public string StoryAct { get; private set; }	//!< ストーリー章番号.
    	public string StoryName { get; private set; }	//!< ストーリー話題名.

    	public string InDate { get; private set; }	//!< ゲーム開始日.
    	public string PlayDays { get; private set; }	//!< プレイ日数.

		public ProfileData()
		{
			var userData = SysUser.Instance;
			var masterData = SysMaster.Instance;

			setTotalProgramData(userData);
			setWorkData(userData);
			setMainStoryData(userData, masterData);
			setDateData(userData);
		}

		// 演目関連の取得.
		private void setTotalProgramData(UserObject userData_)
		{
			LessonCount = userData_.u_status.play_lesson_count;
			PerformanceCount = userData_.u_status.play_performance_count;
			TheaterCount = userData_.u_status.play_theater_count;
		}

		// 出稼ぎ関連の取得.
		private void setWorkData(UserObject userData_)
		{
			// A null work-spot array counts as zero rather than failing on Length. The same rule
			// applies to u_workspot_chara for WorkCompleteCount below.
			if (userData_.u_workspot == null) WorkUnlockCount = 0;
			else WorkUnlockCount = userData_.u_workspot.Length;
			WorkPlayCount = userData_.u_status.play_work_count;
			if (userData_.u_workspot_chara == null) WorkCompleteCount = 0;
			else WorkCompleteCount = userData_.u_workspot_chara.Length;
		}

		// メインストーリー関連の取得.
		private void setMainStoryData(UserObject userData_, MasterObject masterData_)
		{
			// 到達したメインストーリーのエピソード情報のIDを取る.
			int lastEpisodeNameId = 0;
			// The last entry of u_story_episode is taken as the furthest episode reached, so the
			// array must hold at least one entry.
			int lastActId = userData_.u_story_episode[userData_.u_story_episode.Length - 1].act_id;
			int lastEpisodeId = userData_.u_story_episode[userData_.u_story_episode.Length - 1].episode_id;
			int episodeLength = masterData_.m_story_episode.Length;

			// 到達したメインストーリーの情報.
			for (int i = 0; i < episodeLength; i++)
			{
				var obj = masterData_.m_story_episode[i];

				int actId = obj.act_id;
				int episodeId = obj.episode_id;
				// Both the act and the episode must match. If no master entry matches,
				// lastEpisodeNameId stays 0 and 0 is the ID used for the text lookup.
				if (actId == lastActId && episodeId == lastEpisodeId)
				{
					lastEpisodeNameId = obj.episode_name_id;
					break;
				}
			}

			string str = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryMain, lastEpisodeNameId);
			// The looked-up text needs at least three newline-separated lines. The first two are
			// joined with two spaces into StoryAct, and the third becomes StoryName.
			string[] arry = str.Split('\n');

			StoryAct = arry[0] + "  " + arry[1];
			StoryName = arry[2];
		}

		// 日数関連の取得.
		private void setDateData(UserObject userData_)
		{
			// 開始日の取得.
			DateTime startDate = DateTime.Parse(userData_.in_date);
			InDate = startDate.ToString("yyyy/M/d");

			// プレイ日数.
			DateTime now = AppUser.Date;
			TimeSpan timeDif = now - startDate;
			// Days are counted inclusively: the truncated whole-day difference plus one. A start
			// 36 hours before now gives TotalDays 1.5, which is cast to 1 and shown as 2.
			PlayDays = (((int)timeDif.TotalDays) + 1).ToString();
		}
	}

	/// <summary>
	/// Unity calls Start once, so showing the window again through EnableSetting does not refresh
	/// the labels.
	/// </summary>
	void Start()
	{	
		setCommunicationData();
	}

	// 表示データの設定.
	void setCommunicationData()
	{
		// The count labels pass through Sys.GetFixedString together with their values. storyNum
		// and dateNum take the prepared strings directly.
		ProfileData profileData = new ProfileData();

		lessonNum.text =  Sys.GetFixedString(lessonNum,	profileData.LessonCount);
		digestNum.text =  Sys.GetFixedString(digestNum,	profileData.PerformanceCount);
		showNum.text =  Sys.GetFixedString(showNum,	profileData.TheaterCount);

		unlockNum.text =  Sys.GetFixedString(unlockNum,	profileData.WorkUnlockCount);
		entryNum.text =  Sys.GetFixedString(entryNum,	profileData.WorkPlayCount);
		completeNum.text =  Sys.GetFixedString(completeNum,	profileData.WorkCompleteCount);

		storyNum.text =  profileData.StoryAct;
		storyName.text =  Sys.GetFixedString(storyName, profileData.StoryName);

		dateNum.text = profileData.InDate;
		playNum.text =  Sys.GetFixedString(playNum,	profileData.PlayDays);
	}
	
	// ウィンドウを有効/無効化する.
	public void EnableSetting(bool enable)
	{
		gameObject.SetActive(enable);
	}

#pragma warning disable 0414
	[Header("演目総合情報")]
	[SerializeField] public UILabel lessonNum = null;	//!< 演目ガチャ.
	[SerializeField] public UILabel digestNum = null;	//!< 演目ダイジェスト.
	[SerializeField] public UILabel showNum = null;	//!< 演目ショー.

	[Header("出稼ぎ総合情報")]
	[SerializeField] public UILabel unlockNum = null;	//!< 出稼ぎ解禁数.
	[SerializeField] public UILabel entryNum = null;	//!< 出稼ぎ参加数.
	[SerializeField] public UILabel completeNum = null;	//!< 出稼ぎ合格数.

	[Header("ストーリー開放状況")]
	[SerializeField] public UILabel storyNum = null;	//!< ストーリー章番号.
	[SerializeField] public UILabel storyName = null;	//!< ストーリー話題名.

	[Header("ゲーム開始日・プレイ日数")]
	[SerializeField] public UILabel dateNum = null;	//!< ゲーム開始日.
	[SerializeField] public UILabel playNum = null;	//!< プレイ日数.
#pragma warning restore 0414
}
