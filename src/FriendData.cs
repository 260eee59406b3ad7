/*
 * Builds display records for friend-related player lists from the server data store and queues
 * their images for download. Each static Create method hands one server array to createData, which
 * turns every entry into a FriendData. Each FriendData gets up to five favorite cards, three
 * performance digest cards and a sorted title list, with card details looked up in master tables.
 * Download walks the same nested objects, queuing card and title images under the "Friend" group.
 */
using System;
using System.Collections.Generic;
using static Sys;

/// <summary>
/// フレンド用データ
/// </summary>
public class FriendData
{
	/// <summary>
	/// カード
	/// </summary>
	public class Card
	{
		public int id;
		public string name;
		public string charaName;
		public int lv;
		public int attr;
		public int team;
		public int comedy;
		public int action;
		public int serious;
		public int intimacy;
		public int training;
		public bool isNew;
		public int skillLvStar;
		public int skillLvAdlib;
		public string skillName;
		public string skillNameInfo;

		/// <summary>
		/// ダウンロード
		/// </summary>
		/// <returns></returns>
		public void Download()
		{
			// Three images are queued per card id, the icon plus two further card images, all in
			// the "Friend" group.
			SysDownload.Download(SysPath.GetCardIcon(id), "Friend");
			SysDownload.Download(SysPath.GetCard02(id), "Friend");
			SysDownload.Download(SysPath.GetCard03(id), "Friend");
		}
		/// <summary>
		/// チャットアイコンのダウンロードを追加
		/// </summary>
		/// <returns></returns>
		public void DownloadChat()
		{
			SysDownload.Download(SysPath.GetCardLobiIcon(id), "Friend");
		}
	}
	/// <summary>
	/// カード情報
	/// </summary>
	public class Favorite
	{
		public int bloom;
		public int rarity;
		/// <summary>
		/// Filled by createData in server order, so index 0 is the leader card.
		/// </summary>
		public List<Card> cards = new List<Card>();

		/// <summary>
		/// リーダー
		/// </summary>
		/// <returns></returns>
		public Card CardLeader { get { return cards[0]; } }

		/// <summary>
		/// ダウンロード
		/// </summary>
		/// <returns></returns>
		public void Download()
		{
			int max = cards.Count;
			for (int i = 0; i < max; i++) cards[i].Download();
		}
	}
	/// <summary>
	/// カードダイジェスト情報
	/// </summary>
	public class Digest
	{
		/// <summary>
		/// Created up front so createData can write into these three objects by reference instead
		/// of assigning new ones.
		/// </summary>
		public Card comedy = new Card();
		public Card action = new Card();
		public Card serious = new Card();

		/// <summary>
		/// ダウンロード
		/// </summary>
		/// <returns></returns>
		public void Download()
		{
			comedy.Download();
			action.Download();
			serious.Download();
		}
	}
	/// <summary>
	/// タイトル
	/// </summary>
	public class Title
	{
		public List<int> titles = new List<int>();

		/// <summary>
		/// ダウンロード
		/// </summary>
		/// <returns></returns>
		public void Download()
		{
			int max = titles.Count;
			for (int i = 0; i < max; i++)
				SysDownload.Download(SysPath.GetTitle(titles[i]), "Friend");
		}
	}

	public Favorite favorite = new Favorite();
	public Digest digest = new Digest();
	public Title title = new Title();
	public int index;
	public uint playerId;
	public uint publicId;
	public string name;
	public int rank;
	public string profile;
	public int titleId;
	public int? titleId2;
	public DateTime dateLogin;
	/// <summary>
	/// Left at the default DateTime when the server sends no friend date.
	/// </summary>
	public DateTime dateFriend;
	public bool isNew;
	public int flower_active_flag;

	/// <summary>
	/// ダウンロード
	/// </summary>
	/// <returns></returns>
	public void Download()
	{
		favorite.Download();
		digest.Download();
		title.Download();
		// The displayed title and the optional second title are queued in addition to the title
		// list.
		SysDownload.Download(SysPath.GetTitle(titleId), "Friend");
		if (titleId2 != null) SysDownload.Download(SysPath.GetTitle((int)titleId2), "Friend");
	}

	/// <summary>
	/// フレンド
	/// </summary>
	/// <returns></returns>
	public static List<FriendData> CreateFriends()
	{
		// Each Create method differs only in which data store array it converts; all of them share
		// createData.
		return createData(Comm.ApiCommManager.Instance.DataStoreReader.friendBundleData.friendList);
	}
	/// <summary>
	/// フレンド申請中
	/// </summary>
	/// <returns></returns>
	public static List<FriendData> CreateAsks()
	{
		return createData(Comm.ApiCommManager.Instance.DataStoreReader.friendBundleData.friendRequestList);
	}
	/// <summary>
	/// フレンド申請待ち
	/// </summary>
	/// <returns></returns>
	public static List<FriendData> CreateWaits()
	{
		return createData(Comm.ApiCommManager.Instance.DataStoreReader.friendBundleData.friendAcceptList);
	}
	/// <summary>
	/// 情報検索
	/// </summary>
	/// <returns></returns>
	public static List<FriendData> CreateInfoSearchs()
	{
		return createData(Comm.ApiCommManager.Instance.DataStoreReader.friendBundleData.guestList);
	}
	/// <summary>
	/// フレンド検索
	/// </summary>
	/// <returns></returns>
	public static List<FriendData> CreateSearchs()
	{
		// Unlike the other Create methods, search results come from the FriendSearch response body
		// rather than friendBundleData.
		return createData(Comm.ApiCommManager.Instance.DataStoreReader.FriendSearch.body.guest_list);
	}

	private static List<FriendData> createData(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friends)
	{
		List<FriendData> list = new List<FriendData>();

		// A null array yields an empty list; maxJ is reused as the bound for each inner loop
		// below.
		int max = friends == null ? 0 : friends.Length, maxJ = 0;
		for (int i = 0; i < max; i++)
		{
			// フレンドリストからデータ作成
			var friend = friends[i];
			FriendData data = new FriendData();

			// カードデータ
			{
				var favorite = data.favorite;
				maxJ = friend.deck_favorite == null ? 0 : friend.deck_favorite.Length;
				// At most five favorite cards are kept, so a deck of seven yields cards for
				// indexes 0 to 4.
				for (int j = 0; j < maxJ && j < 5; j++)
				{
					Card card = new Card();
					var cardFavorite = friend.deck_favorite[j];
					card.id = cardFavorite.card_id;
					card.lv = cardFavorite.card_level;
					// Favorite cards only get level, attribute, team, intimacy, training and skill
					// levels; names, stats and skill names stay unset, unlike digest cards.
					var cardMaster = SysMaster.GetCardObject(card.id);
					card.attr = cardMaster.attr_type;
					var charaMaster = SysMaster.GetCharaObject(cardMaster);
					card.team = charaMaster.team_type;
					card.intimacy = cardFavorite.intimacy;
					card.training = cardFavorite.specialtraining;
					card.skillLvStar = cardFavorite.star_level;
					// The adlib skill level is derived from the training value rather than read
					// from the server.
					card.skillLvAdlib = SysUser.GetAdlibSkillLevel(card.training);
					// Bloom and rarity of the whole set come from the first card only.
					if (j == 0)
					{
						favorite.bloom = cardMaster.bloom;
						favorite.rarity = cardMaster.rarity;
					}
					favorite.cards.Add(card);
				}
			}

			// カードダイジェストデータ
			{
				var digest = data.digest;
				// Indexes 0, 1 and 2 of deck_performance map to comedy, action and serious. Extra
				// entries are ignored, and missing ones leave that card at its defaults.
				Card[] digests = new Card[] { digest.comedy, digest.action, digest.serious };
				maxJ = friend.deck_performance == null ? 0 : friend.deck_performance.Length;
				for (int j = 0; j < maxJ && j < digests.Length; j++)
				{
					Card card = digests[j];
					var cardPerformance = friend.deck_performance[j];
					card.id = cardPerformance.card_id;
					card.lv = cardPerformance.card_level;
					var cardMaster = SysMaster.GetCardObject(card.id);
					var charaMaster = SysMaster.GetCharaObject(cardMaster);
					card.attr = cardMaster.attr_type;
					card.team = charaMaster.team_type;
					card.intimacy = cardPerformance.intimacy;
					card.training = cardPerformance.specialtraining;
					card.name = SysString.GetD_CardName(cardMaster.card_name_id);
					card.charaName = SysString.GetCharaFullName(charaMaster.chara_id);
					// Stats are computed from master data for the card's level and training, not
					// sent by the server.
					var status = SysMaster.GetCardParamator(card.id, card.lv, cardPerformance.specialtraining);
					card.comedy = status.comedy;
					card.action = status.action;
					card.serious = status.serious;
					// A null skill_star_id is looked up as id 0.
					var skillMaster = SysMaster.GetSkillStarObject(cardMaster.skill_star_id ?? 0);
					card.skillLvStar = cardPerformance.star_level;
					card.skillLvAdlib = SysUser.GetAdlibSkillLevel(card.training);
					card.skillName = SysString.GetD_LeadSkill(skillMaster.skill_star_name_id);
					card.skillNameInfo = SysMaster.GetStarSkillEffectString(cardPerformance.card_id, cardPerformance.star_level, "Friend");
				}
			}

			// 称号
			{
				var title = data.title;
				maxJ = friend.title_id_list == null ? 0 : friend.title_id_list.Length;
				for (int j = 0; j < maxJ; j++) title.titles.Add(friend.title_id_list[j]);
				// Sorted ascending, so the order the server sent is not kept.
				if (maxJ > 0) title.titles.Sort();
			}

			// 全般
			data.index = i;
			data.playerId = friend.player_id;
			data.publicId = friend.public_id;
			data.name = friend.player_name;
			data.rank = friend.player_rank;
			data.profile = friend.self_introduction;
			data.titleId = friend.title_id;
			data.titleId2 = friend.title_id2;
			data.dateLogin = SysRequest.StringToDate(friend.last_access_date);
			if (friend.friend_in_date != null) data.dateFriend = SysRequest.StringToDate(friend.friend_in_date);
			// Any nonzero new_flag counts as new.
			data.isNew = friend.new_flag != 0;
			data.flower_active_flag = friend.flower_active_flag;

			// Entries are appended in server order, so each index equals its position in the
			// returned list.
			list.Add(data);
		}

		return list;
	}
}
