/*
 * Plain data containers for one play. Info groups program data, results, the player's choices,
 * per-deck data keyed by deck number, event data and two point breakdowns, Digest and Etude. The
 * constructors create every nested object and empty dictionaries, so callers can set fields on a
 * fresh Info without null checks. The dictionaries start empty and callers must add an entry for
 * each deck before reading it.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.User.UDeckPerformance;

public class DigestData
{
	/// <summary>
	/// Value of PlayInfo.GuestPlayerId when no guest is chosen; it equals the uint default, so a
	/// new PlayInfo already reads as having no guest.
	/// </summary>
	public const uint guestPlayerSelectNone = 0u;

	public class Info
	{
		public DigestData.BasicInfo BasicInfo;
		public DigestData.ResultInfo ResultInfo;
		public DigestData.PlayInfo PlayInfo;
		public Dictionary<int, DigestData.DeckInfo> DeckInfo;
		public DigestData.EventInfo EventInfo;
		public DigestData.Digest Digest;
		public DigestData.Etude Etude;

		public Info()
		{
			this.BasicInfo = new DigestData.BasicInfo();
			this.ResultInfo = new DigestData.ResultInfo();
			this.PlayInfo = new DigestData.PlayInfo();
			this.DeckInfo = new Dictionary<int, DigestData.DeckInfo>();
			this.EventInfo = new DigestData.EventInfo();
			this.Digest = new DigestData.Digest();
			this.Etude = new DigestData.Etude();
		}
	}

	public class BasicInfo
	{
		public int programId;
		public int id;
		public int programType;
		public int nameId;
		public int attrType;
		public int level;
		public int maxLevel;
		public string cueSheetName;
		public string cueSheetType;
		public string cueName;
	}

	public class PlayInfo
	{
		/// <summary>
		/// Compared against guestPlayerSelectNone to tell whether a guest was chosen.
		/// </summary>
		public uint GuestPlayerId;

		public int SelectedDeckNo;

		public int SelectedBoostNo;
	}

	public class ResultInfo
	{
		public int CurrentCoin;
	}

	public class DeckInfo
	{
		//デッキNO(一番左は0)
		public int deckNo;
		//選択デッキ情報
		public UDeckPerformanceObject deckInfo;
		//1ターン目の属性値
		public long[] satisfyPoint;
		//パートナー情報(0番はブーストで使用したカードが入る)
		public List<long> supporCardtList;
		//デッキに装備しているスキル情報
		public List<SysUser.SkillParamator> skillLinlList;
		//出撃時チェックサム
		public string deckHash;
	}

	/// <summary>
	/// Five per-card points, each starting at zero.
	/// </summary>
	public class DeckCardSatisfyPoint
	{
		public long card1Point;

		public long card2Point;

		public long card3Point;

		public long card4Point;

		public long card5Point;

		public DeckCardSatisfyPoint()
		{
			card1Point = 0L;
			card2Point = 0L;
			card3Point = 0L;
			card4Point = 0L;
			card5Point = 0L;
		}
	}

	public class EventInfo
	{
		public int eventId;
		public long eventPointBefore;
		public long eventPointAfter;
		public long eventPointGet;
		public long? seasonCharBonus;
		public DateTime eventEndDate;
		public int boostId;
		public List<MEventBoostCardObject> boostCardList;
		public ItemEventInfoRootObject eventReward;
		public int? event_point_name_id;
		public int? unit_name_id;
		public int? item_icon_id;

		/// <summary>
		/// Points start at zero, the end date at DateTime.MinValue and the boost card list empty.
		/// eventId, eventReward, event_point_name_id and unit_name_id are left at their language
		/// defaults, so eventReward stays null until it is assigned.
		/// </summary>
		public EventInfo()
		{
			eventPointBefore = 0;
			eventPointAfter = 0;
			eventPointGet = 0;
			seasonCharBonus = null;
			eventEndDate = DateTime.MinValue;
			boostId = 0;
			boostCardList = new List<MEventBoostCardObject>();
			item_icon_id = null;
		}
	}

	public class GuestInfo
	{
		public uint playerId;
		public string playerName;
		public int playerRank;
		public int titleId;
		public int? titleIdSub;
		public int cardId;
		public int cardLevel;
		public int paramAction;
		public int paramComedy;
		public int paramSerious;
		public int paramTotal;
		public int starSkillLevel;
		public int adlibSkillLevel;
		// スペシャルトレーニング情報
		public int specialtraining;
		// 親密度
		public int intimacy;
		public DateTime lastLogin;
		public bool friendFlag;
		public double? parameterCoefficient;
		public bool boostFlag;
		public int? addFriendPoint;
	}

	public class Digest
	{
		public DigestData.Digest.BasicInfoDigest BasicInfo;
		public DigestData.Digest.PointDigest Point;
		public DigestData.Digest.EventInfoDigest EventInfo;
		/// <summary>
		/// Keyed like Info.DeckInfo; it starts empty and has no entries until a caller adds them.
		/// </summary>
		public Dictionary<int, DigestData.Digest.DeckPointDigest> DeckPoint;

		public Digest()
		{
			this.BasicInfo = new DigestData.Digest.BasicInfoDigest();
			this.Point = new DigestData.Digest.PointDigest();
			this.EventInfo = new DigestData.Digest.EventInfoDigest();
			this.DeckPoint = new Dictionary<int, DigestData.Digest.DeckPointDigest>();
		}

		public class BasicInfoDigest
		{
			public int cardId;
			public int type;
			public int teamType;
		}

		public class PointDigest
		{
			//勝利条件値
			public uint need;
			//与えたダメージ値
			public uint gave;
			public uint remain;
		}

		public class EventInfoDigest
		{
			public bool emergencyOpenFlag;
			public int emergencyProgramId;
			public int emergencyPerformanceId;

			/// <summary>
			/// Assigns the same values the fields would already have by default.
			/// </summary>
			public EventInfoDigest()
			{
				emergencyOpenFlag = false;
				emergencyProgramId = 0;
				emergencyPerformanceId = 0;
			}
		}

		public class DeckPointDigest
		{
			public DigestData.DeckCardSatisfyPoint[] memberSatisfyPoint;

			/// <summary>
			/// Allocates six DeckCardSatisfyPoint objects at indexes 0 to 5, each with five zero
			/// points, so callers can write memberSatisfyPoint[k].card1Point for any k in that
			/// range without allocating first.
			/// </summary>
			public DeckPointDigest()
			{
				DigestData.DeckCardSatisfyPoint[] array = new DigestData.DeckCardSatisfyPoint[6];
				array[0] = new DigestData.DeckCardSatisfyPoint();
				array[1] = new DigestData.DeckCardSatisfyPoint();
				array[2] = new DigestData.DeckCardSatisfyPoint();
				array[3] = new DigestData.DeckCardSatisfyPoint();
				array[4] = new DigestData.DeckCardSatisfyPoint();
				array[5] = new DigestData.DeckCardSatisfyPoint();
				this.memberSatisfyPoint = array;
			}
		}
	}

	/// <summary>
	/// Has the same four-part layout as Digest, but with rival names, a point maximum and per-turn
	/// arrays.
	/// </summary>
	public class Etude
	{
		public DigestData.Etude.BasicInfoEtude BasicInfo;
		public DigestData.Etude.PointEtude Point;
		public DigestData.Etude.EventInfoEtude EventInfo;
		/// <summary>
		/// Starts empty, like Digest.DeckPoint.
		/// </summary>
		public Dictionary<int, DigestData.Etude.DeckPointEtude> DeckPoint;

		public Etude()
		{
			this.BasicInfo = new DigestData.Etude.BasicInfoEtude();
			this.Point = new DigestData.Etude.PointEtude();
			this.EventInfo = new DigestData.Etude.EventInfoEtude();
			this.DeckPoint = new Dictionary<int, DigestData.Etude.DeckPointEtude>();
		}

		public class BasicInfoEtude
		{
			public string rivalLeader;
			public string rivalMob1;
			public string rivalMob2;
			public string rivalMob3;
			public string rivalMob4;
			public string rivalMob5;
		}

		public class PointEtude
		{
			//勝利条件値
			public uint need;
			//勝利条件値
			public uint max;
		}

		public class EventInfoEtude
		{
			//対戦相手名ID
			public int? m_rivalNameId;
			//イベントポイントボーナス計算用　残りポイント
			public long remainingPoint;
			//アドリブ情報(0がLead１がguest)
			public bool adlibLead;
			public bool adlibGuest;
		}

		/// <summary>
		/// Has no constructor, so both rates start at zero and every array starts null. Whoever
		/// creates an entry must allocate each array, one element per turn, before any index is
		/// written or read.
		/// </summary>
		public class DeckPointEtude
		{
			//アドリブ倍率属性値
			public double adlibRateLead;
			public double adlibRateGuest;
			//6人立たせたときの各ターンのPt(初期値用)
			public long[] pointDefault;
			//リードを表を取っているときの各ターンのPt(初期値用)
			public long[] pointLead;
			//ゲストを表を取っているときの各ターンのPt(初期値用)
			public long[] pointGuest;
			//全員表になっているときの各ターンのPt
			public long[] pointFull;
			//リードが表を取ったときに乗算する倍率
			public long[] addPointLead;
			//ゲストが表を取ったときに乗算する倍率
			public long[] addPointGuest;
		}
	}
}
