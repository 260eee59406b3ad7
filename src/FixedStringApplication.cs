/// <summary>
/// Ties three views of one category together: the numeric ID enum, a string constant per category,
/// and GetCategoryAsString, which turns an ID into that same string. A maintainer adding a category
/// has to touch all three, plus CATEGORY_COUNT, to keep them in step.
/// </summary>
public class FixedStringAppCategory
{
	/// <summary>
	/// Values run from 0 to 94 with no gaps, in declaration order. The one exception is
	/// CharacterProfile, which reuses an existing value rather than taking a new one.
	/// </summary>
	public enum ID
	{
		Acting = 0,
		Card_Info = 1,
		Cmn = 2,
		Dialog = 3,
		DigestUnitSel = 4,
		Digest_Name = 5,
		LessonUnitSel = 6,
		Sample01 = 7,
		Sample02 = 8,
		ShowUnitSel = 9,
		Unknown = 10,
		StoryMain = 11,
		Story = 12,
		ArbeitUnitSel = 13,
		ArbeitMain = 14,
		Present = 15,
		Friend = 16,
		Member = 17,
		D_LastName = 18,
		D_FirstName = 19,
		D_Profile = 20,
		/// <summary>
		/// An alias, not a new category. CharacterProfile and D_Profile are both 20, so the enum
		/// cannot tell them apart. GetCategoryAsString(ID.CharacterProfile) goes through the
		/// D_Profile case and returns "D_Profile"; no "CharacterProfile" string constant exists.
		/// </summary>
		CharacterProfile = D_Profile,
		D_CardName = 21,
		D_LinkSkili = 22,
		D_Program = 23,
		D_Performance = 24,
		D_Theater = 25,
		D_StoryMain = 26,
		D_StoryIllust = 27,
		D_StoryBack = 28,
		D_StoryCross = 29,
		D_ArbeitSpot = 30,
		D_Scout = 31,
		D_Item = 32,
		DigestMain = 33,
		ShowMain = 34,
		D_Lesson = 35,
		D_Mission = 36,
		D_TheaterTitle = 37,
		D_ItemText = 38,
		D_Title = 39,
		D_ScoutText = 40,
		D_Flavor = 41,
		D_LeadSkill = 42,
		D_LeadSkill_Text = 43,
		D_AdlibSkill = 44,
		D_AdlibSkill_Text = 45,
		D_LinkSkill_Text = 46,
		D_StoryMini = 47,
		D_CastTitle = 48,
		D_CastText = 49,
		D_TitleText = 50,
		D_MusicSummary = 51,
		D_MusicDetail = 52,
		D_RookieText = 53,
		LessonMain = 54,
		Shop = 55,
		RankUp = 56,
		Menu = 57,
		Profile = 58,
		Illust = 59,
		TitleList = 60,
		Album = 61,
		Jukebox = 62,
		ItemList = 63,
		Handover = 64,
		Option = 65,
		Support = 66,
		Title = 67,
		Mypage = 68,
		Scout = 69,
		Tutorial = 70,
		Challenge = 71,
		Rookie = 72,
		LoginBonus = 73,
		ScoutMain = 74,
		D_Music = 75,
		D_Error = 76,
		D_Push = 77,
		Padding001 = 78,
		D_FenlariaText = 79,
		Event = 80,
		Foobar = 81,
		Padding002 = 82,
		D_Challenge = 83,
		D_StoryEvent = 84,
		D_Event = 85,
		D_Loop = 86,
		D_EventPointName = 87,
		D_Rival = 88,
		D_RivalText = 89,
		EtudeMain = 90,
		D_Emotion = 91,
		Exchange = 92,
		Voice = 93,
		D_VoiceText = 94
	}

	/// <summary>
	/// Counts distinct values, not declared names. The values are 0..94, which gives 95, and the
	/// CharacterProfile alias adds nothing. The count equals the highest value plus one only while
	/// the numbering stays gap-free.
	/// </summary>
	public const int CATEGORY_COUNT = 95;

	/// <summary>
	/// Each constant's text matches its member name exactly, including the underscores in names
	/// like Card_Info and D_LeadSkill_Text. So the string a caller gets back from
	/// GetCategoryAsString can be compared against these constants with ordinary string equality.
	/// </summary>
	public const string Acting = "Acting";

	public const string Card_Info = "Card_Info";

	public const string Cmn = "Cmn";

	public const string Dialog = "Dialog";

	public const string DigestUnitSel = "DigestUnitSel";

	public const string Digest_Name = "Digest_Name";

	public const string LessonUnitSel = "LessonUnitSel";

	public const string Sample01 = "Sample01";

	public const string Sample02 = "Sample02";

	public const string ShowUnitSel = "ShowUnitSel";

	public const string Unknown = "Unknown";

	public const string StoryMain = "StoryMain";

	public const string Story = "Story";

	public const string ArbeitUnitSel = "ArbeitUnitSel";

	public const string ArbeitMain = "ArbeitMain";

	public const string Present = "Present";

	public const string Friend = "Friend";

	public const string Member = "Member";

	public const string D_LastName = "D_LastName";

	public const string D_FirstName = "D_FirstName";

	public const string D_Profile = "D_Profile";

	public const string D_CardName = "D_CardName";

	public const string D_LinkSkili = "D_LinkSkili";

	public const string D_Program = "D_Program";

	public const string D_Performance = "D_Performance";

	public const string D_Theater = "D_Theater";

	public const string D_StoryMain = "D_StoryMain";

	public const string D_StoryIllust = "D_StoryIllust";

	public const string D_StoryBack = "D_StoryBack";

	public const string D_StoryCross = "D_StoryCross";

	public const string D_ArbeitSpot = "D_ArbeitSpot";

	public const string D_Scout = "D_Scout";

	public const string D_Item = "D_Item";

	public const string DigestMain = "DigestMain";

	public const string ShowMain = "ShowMain";

	public const string D_Lesson = "D_Lesson";

	public const string D_Mission = "D_Mission";

	public const string D_TheaterTitle = "D_TheaterTitle";

	public const string D_ItemText = "D_ItemText";

	public const string D_Title = "D_Title";

	public const string D_ScoutText = "D_ScoutText";

	public const string D_Flavor = "D_Flavor";

	public const string D_LeadSkill = "D_LeadSkill";

	public const string D_LeadSkill_Text = "D_LeadSkill_Text";

	public const string D_AdlibSkill = "D_AdlibSkill";

	public const string D_AdlibSkill_Text = "D_AdlibSkill_Text";

	public const string D_LinkSkill_Text = "D_LinkSkill_Text";

	public const string D_StoryMini = "D_StoryMini";

	public const string D_CastTitle = "D_CastTitle";

	public const string D_CastText = "D_CastText";

	public const string D_TitleText = "D_TitleText";

	public const string D_MusicSummary = "D_MusicSummary";

	public const string D_MusicDetail = "D_MusicDetail";

	public const string D_RookieText = "D_RookieText";

	public const string LessonMain = "LessonMain";

	public const string Shop = "Shop";

	public const string RankUp = "RankUp";

	public const string Menu = "Menu";

	public const string Profile = "Profile";

	public const string Illust = "Illust";

	public const string TitleList = "TitleList";

	public const string Album = "Album";

	public const string Jukebox = "Jukebox";

	public const string ItemList = "ItemList";

	public const string Handover = "Handover";

	public const string Option = "Option";

	public const string Support = "Support";

	public const string Title = "Title";

	public const string Mypage = "Mypage";

	public const string Scout = "Scout";

	public const string Tutorial = "Tutorial";

	public const string Challenge = "Challenge";

	public const string Rookie = "Rookie";

	public const string LoginBonus = "LoginBonus";

	public const string ScoutMain = "ScoutMain";

	public const string D_Music = "D_Music";

	public const string D_Error = "D_Error";

	public const string D_Push = "D_Push";

	public const string Padding001 = "Padding001";

	public const string D_FenlariaText = "D_FenlariaText";

	public const string Event = "Event";

	public const string Foobar = "Foobar";

	public const string Padding002 = "Padding002";

	public const string D_Challenge = "D_Challenge";

	public const string D_StoryEvent = "D_StoryEvent";

	public const string D_Event = "D_Event";

	public const string D_Loop = "D_Loop";

	public const string D_EventPointName = "D_EventPointName";

	public const string D_Rival = "D_Rival";

	public const string D_RivalText = "D_RivalText";

	public const string EtudeMain = "EtudeMain";

	public const string D_Emotion = "D_Emotion";

	public const string Exchange = "Exchange";

	public const string Voice = "Voice";

	public const string D_VoiceText = "D_VoiceText";

	/// <summary>
	/// Maps an ID to its category text through one switch case per distinct value. For example,
	/// ID.Cmn (2) returns "Cmn" and ID.D_VoiceText (94) returns "D_VoiceText". A C# enum variable
	/// can hold any int, so a cast such as (ID)95 or (ID)(-1) matches no case and falls to the
	/// default, giving null. Callers must therefore handle a null result.
	/// </summary>
	public static string GetCategoryAsString(ID id)
	{
		string result;
		// Only one case label exists per numeric value, because C# rejects duplicate case
		// constants. That is why there is a D_Profile case but none for the CharacterProfile
		// alias.
		switch (id)
		{
		case ID.Acting:
			result = "Acting";
			break;
		case ID.Card_Info:
			result = "Card_Info";
			break;
		case ID.Cmn:
			result = "Cmn";
			break;
		case ID.Dialog:
			result = "Dialog";
			break;
		case ID.DigestUnitSel:
			result = "DigestUnitSel";
			break;
		case ID.Digest_Name:
			result = "Digest_Name";
			break;
		case ID.LessonUnitSel:
			result = "LessonUnitSel";
			break;
		case ID.Sample01:
			result = "Sample01";
			break;
		case ID.Sample02:
			result = "Sample02";
			break;
		case ID.ShowUnitSel:
			result = "ShowUnitSel";
			break;
		case ID.Unknown:
			result = "Unknown";
			break;
		case ID.StoryMain:
			// Returns the class constant instead of a literal. Since StoryMain is the const
			// "StoryMain", the result is the same text as in the literal cases. The same holds for
			// ArbeitMain, DigestMain, LessonMain, ScoutMain and EtudeMain below.
			result = FixedStringAppCategory.StoryMain;
			break;
		case ID.Story:
			result = "Story";
			break;
		case ID.ArbeitUnitSel:
			result = "ArbeitUnitSel";
			break;
		case ID.ArbeitMain:
			result = FixedStringAppCategory.ArbeitMain;
			break;
		case ID.Present:
			result = "Present";
			break;
		case ID.Friend:
			result = "Friend";
			break;
		case ID.Member:
			result = "Member";
			break;
		case ID.D_LastName:
			result = "D_LastName";
			break;
		case ID.D_FirstName:
			result = "D_FirstName";
			break;
		case ID.D_Profile:
			result = "D_Profile";
			break;
		case ID.D_CardName:
			result = "D_CardName";
			break;
		case ID.D_LinkSkili:
			result = "D_LinkSkili";
			break;
		case ID.D_Program:
			result = "D_Program";
			break;
		case ID.D_Performance:
			result = "D_Performance";
			break;
		case ID.D_Theater:
			result = "D_Theater";
			break;
		case ID.D_StoryMain:
			result = "D_StoryMain";
			break;
		case ID.D_StoryIllust:
			result = "D_StoryIllust";
			break;
		case ID.D_StoryBack:
			result = "D_StoryBack";
			break;
		case ID.D_StoryCross:
			result = "D_StoryCross";
			break;
		case ID.D_ArbeitSpot:
			result = "D_ArbeitSpot";
			break;
		case ID.D_Scout:
			result = "D_Scout";
			break;
		case ID.D_Item:
			result = "D_Item";
			break;
		case ID.DigestMain:
			result = FixedStringAppCategory.DigestMain;
			break;
		case ID.ShowMain:
			result = "ShowMain";
			break;
		case ID.D_Lesson:
			result = "D_Lesson";
			break;
		case ID.D_Mission:
			result = "D_Mission";
			break;
		case ID.D_TheaterTitle:
			result = "D_TheaterTitle";
			break;
		case ID.D_ItemText:
			result = "D_ItemText";
			break;
		case ID.D_Title:
			result = "D_Title";
			break;
		case ID.D_ScoutText:
			result = "D_ScoutText";
			break;
		case ID.D_Flavor:
			result = "D_Flavor";
			break;
		case ID.D_LeadSkill:
			result = "D_LeadSkill";
			break;
		case ID.D_LeadSkill_Text:
			result = "D_LeadSkill_Text";
			break;
		case ID.D_AdlibSkill:
			result = "D_AdlibSkill";
			break;
		case ID.D_AdlibSkill_Text:
			result = "D_AdlibSkill_Text";
			break;
		case ID.D_LinkSkill_Text:
			result = "D_LinkSkill_Text";
			break;
		case ID.D_StoryMini:
			result = "D_StoryMini";
			break;
		case ID.D_CastTitle:
			result = "D_CastTitle";
			break;
		case ID.D_CastText:
			result = "D_CastText";
			break;
		case ID.D_TitleText:
			result = "D_TitleText";
			break;
		case ID.D_MusicSummary:
			result = "D_MusicSummary";
			break;
		case ID.D_MusicDetail:
			result = "D_MusicDetail";
			break;
		case ID.D_RookieText:
			result = "D_RookieText";
			break;
		case ID.LessonMain:
			result = FixedStringAppCategory.LessonMain;
			break;
		case ID.Shop:
			result = "Shop";
			break;
		case ID.RankUp:
			result = "RankUp";
			break;
		case ID.Menu:
			result = "Menu";
			break;
		case ID.Profile:
			result = "Profile";
			break;
		case ID.Illust:
			result = "Illust";
			break;
		case ID.TitleList:
			result = "TitleList";
			break;
		case ID.Album:
			result = "Album";
			break;
		case ID.Jukebox:
			result = "Jukebox";
			break;
		case ID.ItemList:
			result = "ItemList";
			break;
		case ID.Handover:
			result = "Handover";
			break;
		case ID.Option:
			result = "Option";
			break;
		case ID.Support:
			result = "Support";
			break;
		case ID.Title:
			result = "Title";
			break;
		case ID.Mypage:
			result = "Mypage";
			break;
		case ID.Scout:
			result = "Scout";
			break;
		case ID.Tutorial:
			result = "Tutorial";
			break;
		case ID.Challenge:
			result = "Challenge";
			break;
		case ID.Rookie:
			result = "Rookie";
			break;
		case ID.LoginBonus:
			result = "LoginBonus";
			break;
		case ID.ScoutMain:
			result = FixedStringAppCategory.ScoutMain;
			break;
		case ID.D_Music:
			result = "D_Music";
			break;
		case ID.D_Error:
			result = "D_Error";
			break;
		case ID.D_Push:
			result = "D_Push";
			break;
		case ID.Padding001:
			result = "Padding001";
			break;
		case ID.D_FenlariaText:
			result = "D_FenlariaText";
			break;
		case ID.Event:
			result = "Event";
			break;
		case ID.Foobar:
			result = "Foobar";
			break;
		case ID.Padding002:
			result = "Padding002";
			break;
		case ID.D_Challenge:
			result = "D_Challenge";
			break;
		case ID.D_StoryEvent:
			result = "D_StoryEvent";
			break;
		case ID.D_Event:
			result = "D_Event";
			break;
		case ID.D_Loop:
			result = "D_Loop";
			break;
		case ID.D_EventPointName:
			result = "D_EventPointName";
			break;
		case ID.D_Rival:
			result = "D_Rival";
			break;
		case ID.D_RivalText:
			result = "D_RivalText";
			break;
		case ID.EtudeMain:
			result = FixedStringAppCategory.EtudeMain;
			break;
		case ID.D_Emotion:
			result = "D_Emotion";
			break;
		case ID.Exchange:
			result = "Exchange";
			break;
		case ID.Voice:
			result = "Voice";
			break;
		case ID.D_VoiceText:
			result = "D_VoiceText";
			break;
		// Reached only for values outside 0..94. It returns null rather than "Unknown"; ID.Unknown
		// (10) has its own case above.
		default:
			result = null;
			break;
		}
		return result;
	}
}
/// <summary>
/// Lists the string IDs for the Acting category. Its class-name suffix matches a category constant,
/// as it does for every string class in this file. It has no lookup method, only the enum and a
/// count.
/// </summary>
public class FixedStringAppStringActing
{
	/// <summary>
	/// These values are not positions within the enum. They ascend in declaration order but jump,
	/// for example from 36 to 315 to 939. Across the string classes shown here, no value appears in
	/// two classes: Acting starts at 32, ArbeitUnitSel uses 97..104 and ArbeitMain uses 106..111.
	/// </summary>
	public enum ID
	{
		/// <summary>
		/// The lowest Acting value is 32, so an Acting ID cannot serve directly as a zero-based
		/// array index.
		/// </summary>
		TabR_Main = 32,
		TabR_Weekly = 33,
		TabR_Event = 34,
		PrepShow = 35,
		PrepDigest = 36,
		LessonChrName = 315,
		Ac_Dialog_Title01 = 939,
		Ac_Dialog_Text01 = 940,
		Ac_Dialog_Title02 = 941,
		Ac_Dialog_Text02 = 942,
		Btn_Resum = 943,
		Btn_NewStart = 944,
		Ac_Title01 = 961,
		Ac_Title02 = 962,
		Ac_Title03 = 963,
		Ac_Title01_FlowText01 = 964,
		Ac_Title01_FlowText02 = 965,
		Ac_Title01_FlowText03 = 966,
		Ac_Title02_FlowText01 = 967,
		Ac_Title02_FlowText02 = 968,
		Ac_Title02_FlowText03 = 969,
		Ac_Title03_FlowText01 = 970,
		Ac_Title03_FlowText02 = 971,
		Ac_Title03_FlowText03 = 972,
		Ac_Staged = 1717,
		Ac_Suspend = 1718,
		Ac_BlankText01 = 2556,
		Ac_Pop01 = 3683,
		Ac_Pop02 = 3684,
		Ac_Pop03 = 3685,
		Ac_Lesson = 3686,
		Ac_Title04 = 3866,
		Ac_Title04_FlowText01 = 3867,
		Ac_Title04_FlowText02 = 3868,
		Ac_Title04_FlowText03 = 3869,
		Ac_Title05 = 3882,
		Ac_Title05_FlowText01 = 3883,
		Ac_Title05_FlowText02 = 3884,
		Ac_Title05_FlowText03 = 3885,
		Ac_Title06_FlowText01 = 3886,
		Ac_Title06_FlowText02 = 3887,
		Ac_Title06_FlowText03 = 3888,
		Ac_EventTop = 3925,
		Ac_Pop04 = 3939,
		Ac_Pop05 = 3940,
		Ac_Dialog_Title03 = 3942,
		Ac_Dialog_Text03 = 3943,
		Ac_Dialog_Title04 = 3944,
		Ac_Dialog_Text04 = 3945,
		Ac_Title07 = 4356,
		Ac_Title07_FlowText01 = 4357,
		Ac_Title07_FlowText02 = 4358,
		Ac_Title07_FlowText03 = 4359,
		Ac_Title08 = 4360,
		Ac_Title08_FlowText01 = 4361,
		Ac_Title08_FlowText02 = 4362,
		Ac_Title08_FlowText03 = 4363,
		Ac_Dialog_Title05 = 4364,
		Ac_Dialog_Text05 = 4365,
		Ac_Title09_FlowText03 = 4390,
		Ac_Pop06 = 4391,
		Ac_PrepEtude = 5464,
		Ac_Text01 = 5465,
		Ac_EtudeOff = 5466,
		Ac_EtudeOn = 5467,
		Ac_Title10_FlowText01 = 5688,
		Ac_Title10_FlowText02 = 5689,
		Ac_Title10_FlowText03 = 5690,
		Ac_Title05_FlowText04 = 7031,
		Ac_ToEventTop = 7032,
		Ac_Title05_FlowText05 = 7033,
		Ac_Dialog_Title06 = 7034,
		Ac_LessonSchedule = 7353,
		Ac_LessonOff = 7785,
		Ac_Dialog_Text08 = 9142,
		Ac_BlankText02 = 9407,
		X5a7c2a246d7d2 = 9408
	}

	/// <summary>
	/// Equals the number of members declared in ID, which is 77, not the largest value, 9408. Code
	/// that sizes a table by STRING_COUNT therefore cannot index it with raw ID values.
	/// </summary>
	public const int STRING_COUNT = 77;
}
/// <summary>
/// Holds the string IDs for the Album category. There are five entries: a title, three flow texts
/// and one dialog title.
/// </summary>
public class FixedStringAppStringAlbum
{
	/// <summary>
	/// The first four values are consecutive (1802..1805). The dialog title then jumps to 1815, so
	/// the values are sparse even within this small group.
	/// </summary>
	public enum ID
	{
		Al_Title01 = 1802,
		Al_Title01_FlowText01 = 1803,
		Al_Title01_FlowText02 = 1804,
		Al_Title01_FlowText03 = 1805,
		Al_Dialog_Title01 = 1815
	}

	/// <summary>
	/// Five members give a count of 5, while the values themselves go up to 1815.
	/// </summary>
	public const int STRING_COUNT = 5;
}
/// <summary>
/// Holds the string IDs for the ArbeitMain category. The numbering here interleaves with that of
/// ArbeitUnitSel.
/// </summary>
public class FixedStringAppStringArbeitMain
{
	public enum ID
	{
		/// <summary>
		/// Starts at 106, just after ArbeitUnitSel's DropItem2 (104). The two ArbeitMain ranges,
		/// 106..111 and 1402..1404, sit between blocks used by ArbeitUnitSel.
		/// </summary>
		SpotSelect = 106,
		ArbeitGo = 107,
		PossibleArbeit2 = 108,
		Spot01 = 109,
		Spot02 = 110,
		Spot03 = 111,
		Arm_Title01 = 1402,
		Arm_Title01_FlowText01 = 1403,
		Arm_Title01_FlowText02 = 1404,
		Arm_Dialog_Title01 = 2139,
		Arm_Dialog_Text01 = 3432,
		Arm_Dialog_Title02 = 3433,
		Arm_Dialog_Text02 = 3468,
		Arm_Campaign01 = 3520,
		/// <summary>
		/// The highest ArbeitMain value, 9755. It follows 3520 with no value in between in this
		/// class.
		/// </summary>
		Arm_Dialog_Text03 = 9755
	}

	/// <summary>
	/// Matches the fifteen declared members, not the 9755 top value.
	/// </summary>
	public const int STRING_COUNT = 15;
}
/// <summary>
/// Holds the string IDs for the ArbeitUnitSel category, in ascending order from 97 to 5382.
/// </summary>
public class FixedStringAppStringArbeitUnitSel
{
	public enum ID
	{
		SpotInfoList = 97,
		JoinMember = 98,
		TwoRelation = 99,
		HowToPlay = 100,
		ArbeitStart = 101,
		PossibleArbeit = 102,
		ToRelease = 103,
		DropItem2 = 104,
		/// <summary>
		/// Opens the 1395..1401 block, which ends one below ArbeitMain's Arm_Title01 (1402).
		/// </summary>
		Ar_Title01 = 1395,
		Ar_Title01_FlowText01 = 1396,
		Ar_Title01_FlowText02 = 1397,
		Ar_Title01_FlowText03 = 1398,
		Ar_Dialog_Title01 = 1399,
		Ar_Dialog_Text01 = 1400,
		Ar_Dialog_Text02 = 1401,
		Ar_Campaign01 = 3517,
		Ar_Campaign02 = 3518,
		Ar_ConversationComp = 5349,
		Ar_CompNum = 5350,
		Ar_AllCompNum = 5351,
		Ar_Dialog_Title02 = 5381,
		Ar_Dialog_Title03 = 5382
	}

	/// <summary>
	/// Matches the twenty-two declared members.
	/// </summary>
	public const int STRING_COUNT = 22;
}
/// <summary>
/// The Card_Info category (value 1 in FixedStringAppCategory.ID) has a string class here, but it
/// declares no ID enum.
/// </summary>
public class FixedStringAppStringCard_Info
{
	/// <summary>
	/// Zero, which agrees with the class having no ID enum to count.
	/// </summary>
	public const int STRING_COUNT = 0;
}
/// <summary>
/// Holds the string IDs for the Challenge category. Values ascend from 2195 to 10478.
/// </summary>
public class FixedStringAppStringChallenge
{
	public enum ID
	{
		/// <summary>
		/// Opens the 2195..2205 run of eleven consecutive values.
		/// </summary>
		Ch_TabR_Daily = 2195,
		Ch_TabR_Weekly = 2196,
		Ch_TabR_Limit = 2197,
		Ch_ManagerText = 2198,
		Ch_Number = 2199,
		Ch_AllReceive = 2200,
		Ch_Text01_1 = 2201,
		Ch_Text01_2 = 2202,
		Ch_Text01_3 = 2203,
		Ch_InfoSet01 = 2204,
		Ch_Receive = 2205,
		/// <summary>
		/// The value 2557 sits directly after Acting's Ac_BlankText01 (2556), another case of
		/// neighbouring values belonging to different classes.
		/// </summary>
		Ch_BlankText01 = 2557,
		Ch_Title01 = 3540,
		Ch_Title01_FlowText01 = 3541,
		Ch_Title01_FlowText02 = 3542,
		Ch_Title01_FlowText03 = 3543,
		Ch_Dialog_Title01 = 3544,
		Ch_Dialog_Text01 = 3545,
		Ch_Dialog_Text02 = 3546,
		Ch_Dialog_Text03 = 3547,
		Ch_Dialog_Title02 = 3548,
		Ch_Btn_Challenge = 3549,
		Ch_Title02 = 3550,
		Ch_Title02_FlowText01 = 3551,
		Ch_Title02_FlowText02 = 3552,
		Ch_Title02_FlowText03 = 3553,
		Ch_Title03 = 3554,
		Ch_Title03_FlowText01 = 3555,
		Ch_Title03_FlowText02 = 3556,
		Ch_Title03_FlowText03 = 3557,
		Ch_Dialog_Text04 = 7082,
		/// <summary>
		/// The largest value among the string classes shown, 10478. It is listed last because the
		/// members ascend by value.
		/// </summary>
		Ch_LimitDaily = 10478
	}

	/// <summary>
	/// Matches the thirty-two declared members. Adding a member to ID without raising this number
	/// would leave the count short by one.
	/// </summary>
	public const int STRING_COUNT = 32;
}
