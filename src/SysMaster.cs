/*
 * Looks up rows in the game's master data and in the mypage response's login-bonus arrays, and
 * works out card stats, level limits, experience totals and skill text from them. Most single-key
 * lookups return null for a null or empty array, then pass Sys.GetBinarySearch a row count, an
 * index accessor and a key selector. The rest scan linearly for the first match or gather matches
 * into a list, some sorted by id. Card math reads per-rarity tables from lowData, and skill text
 * joins master rows with ScriptableObject assets loaded by tag. Nothing is cached: every call
 * reads ApiCommManager's data store as it stands at that moment.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Master;
using Comm;
using PrideRia;

/// <summary>
/// The class holds no state besides its two constants. If the data store's masterData is null, any
/// lookup here throws as soon as it touches one of its array fields.
/// </summary>
public static class SysMaster
{
	// Special training is shown out of 3 and the adlib level (training + 1) out of 4, as MemberParamUpInfo shows them.
	public const int MAX_SPECIAL_TRAINING_NUMBER = 3;
	public const int MAX_ADLIB_SKILL_LEVEL = 4;



	//-----------------------------------------------------------------
	/// <summary>
	/// マスターデータ
	/// </summary>
	public static MasterObject Instance
	{
		// The data store is read again on every access, so if masterData is replaced, the next
		// lookup sees the new object at once.
		get
		{
			return ApiCommManager.Instance.DataStoreReader.masterData;
		}
	}
	/// <summary>
	/// This is a private alias of Instance. The kamepon, campaign and boost-card helpers go through
	/// Instance directly, but both names reach the same object.
	/// </summary>
	static MasterObject Master
	{
		get
		{
			return Instance;
		}
	}



	//-----------------------------------------------------------------
	public static MProduct.MProductObject GetProductObject( int product_id )
	{
		// Unlike the searches further down, this one walks the whole array. m_product therefore
		// needs no particular order, and with duplicate product_id values the first row in array
		// order wins. The row's product_id is cast to long before it is compared with the int
		// argument.
		if( Master.m_product == null || 
		    Master.m_product.Length == 0 )
		{
			return null;
		}

		for( int                     i = 0, cnt = Master.m_product.Length; i < cnt; i ++)
		{
			var                     m_productObject = Master.m_product[ i ];
			if( (long)m_productObject.product_id == product_id )
			{
				return m_productObject;
			}
		}

		return null;
	}

	/// <summary>
	/// This is the same linear first-match scan as GetProductObject, run over m_product_bonus. It
	/// returns null when the array is null or empty or when no product_id matches.
	/// </summary>
	public static MProductBonus.MProductBonusObject GetProductBonusObject( int product_id )
	{
		if( Master.m_product_bonus == null || 
		   Master.m_product_bonus.Length == 0 )
		{
			return null;
		}

		for( int i = 0, cnt = Master.m_product_bonus.Length; i < cnt; i ++)
		{
			var m_productbonusObject = Master.m_product_bonus[ i ];
			if( (long)m_productbonusObject.product_id == product_id )
			{
				return m_productbonusObject;
			}
		}

		return null;
	}

	//-----------------------------------------------------------------
	public static MChara.MCharaObject GetCharaObject( int charaID )
	{
		// This guard sets the pattern for all the keyed lookups that follow. A null or empty table
		// gives null before any search runs, so the delegates below never index into an empty
		// array.
		if( Master.m_chara == null || 
		    Master.m_chara.Length == 0 )
		{
			return null;
		}

		// The int id is widened to long to match the key selector's return type; widening cannot
		// overflow.
		long           id = charaID;
		int            len = Master.m_chara.Length;
		// The accessor reads Master.m_chara again on every call instead of capturing the array.
		// The search always sees the live table, and it only ever gets the count len, which was
		// taken before the call.
		System.Func< int, MChara.MCharaObject > o = delegate( int index ) {
			return Master.m_chara[ index ];
		};
		System.Func< MChara.MCharaObject, long > k = delegate( MChara.MCharaObject obj ) {
			return obj.chara_id;
		};
		// This returns whatever Sys.GetBinarySearch yields for the key. Since the search works by
		// index and key alone, it can only find rows if m_chara is ordered by chara_id. A chara_id
		// absent from the table gives whatever GetBinarySearch returns for a miss.
		return Sys.GetBinarySearch< MChara.MCharaObject >( id ,len , o , k );
	}
	public static MChara.MCharaObject GetCharaObject( MCard.MCardObject cardObj )
	{
		// cardObj is dereferenced without a check, so the caller must pass a non-null card row.
		// Its chara_id is then looked up through the int overload above.
		var charaId = cardObj.chara_id;
		return GetCharaObject( charaId );
	}
	public static MChara.MCharaObject GetCharaObjectFromCardID( int cardId )
	{
		// This chains the card lookup and the chara lookup. The card id must exist in m_card,
		// because the card row from GetCardObject goes straight into the overload above, which
		// reads it without a null check.
		return GetCharaObject( GetCardObject( cardId ) );
	}

	//-----------------------------------------------------------------
	public static MCard.MCardObject GetCardObject( int cardID )
	{
		// Many card helpers below start from this lookup, including the stat, level, experience,
		// intimacy and skill helpers. An unknown card_id in those helpers leads to a dereference
		// of the result.
		if( Master.m_card == null || 
		    Master.m_card.Length == 0 )
		{
			return null;
		}

		long           id = cardID;
		int            len = Master.m_card.Length;
		System.Func< int, MCard.MCardObject > o = delegate( int index ) {
			return Master.m_card[ index ];
		};
		System.Func< MCard.MCardObject, long > k = delegate( MCard.MCardObject obj ) {
			return obj.card_id;
		};
		// This is the same guarded search, over m_card keyed by card_id.
		return Sys.GetBinarySearch< MCard.MCardObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MSkillStar.MSkillStarObject GetSkillStarObject( int skill_star_id )
	{
		// This is the same guarded keyed search, over m_skill_star by skill_star_id.
		if( Master.m_skill_star == null || 
		    Master.m_skill_star.Length == 0 )
		{
			return null;
		}

		long           id = skill_star_id;
		int            len = Master.m_skill_star.Length;
		System.Func< int, MSkillStar.MSkillStarObject > o = delegate( int index ) {
			return Master.m_skill_star[ index ];
		};
		System.Func< MSkillStar.MSkillStarObject, long > k = delegate( MSkillStar.MSkillStarObject obj ) {
			return obj.skill_star_id;
		};
		return Sys.GetBinarySearch< MSkillStar.MSkillStarObject >( id ,len , o , k );

	}

	//-----------------------------------------------------------------
	public static MSkillAdlib.MSkillAdlibObject GetSkillAdlibObject( int skill_adlib_id )
	{
		// This is the same guarded keyed search, over m_skill_adlib by skill_adlib_id.
		// GetAdlibSkillSet uses its result without a null check.
		if( Master.m_skill_adlib == null || 
		    Master.m_skill_adlib.Length == 0 )
		{
			return null;
		}

		long           id = skill_adlib_id;
		int            len = Master.m_skill_adlib.Length;
		System.Func< int, MSkillAdlib.MSkillAdlibObject > o = delegate( int index ) {
			return Master.m_skill_adlib[ index ];
		};
		System.Func< MSkillAdlib.MSkillAdlibObject, long > k = delegate( MSkillAdlib.MSkillAdlibObject obj ) {
			return obj.skill_adlib_id;
		};
		return Sys.GetBinarySearch< MSkillAdlib.MSkillAdlibObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MSkillLink.MSkillLinkObject GetSkillLinkObject( int skill_link_id )
	{
		// This is the same guarded keyed search, over m_skill_link by skill_link_id.
		if( Master.m_skill_link == null || 
		    Master.m_skill_link.Length == 0 )
		{
			return null;
		}

		long           id = skill_link_id;
		int            len = Master.m_skill_link.Length;
		System.Func< int, MSkillLink.MSkillLinkObject > o = delegate( int index ) {
			return Master.m_skill_link[ index ];
		};
		System.Func< MSkillLink.MSkillLinkObject, long > k = delegate( MSkillLink.MSkillLinkObject obj ) {
			return obj.skill_link_id;
		};
		return Sys.GetBinarySearch< MSkillLink.MSkillLinkObject >( id ,len , o , k );
	}

	// マスタ ⇒ m_mypage_banner
	public static MMypageBanner.MMypageBannerObject GetBannerObject( int banner_id )
	{
		if( Master.m_mypage_banner == null || 
		    Master.m_mypage_banner.Length == 0 )
		{
			return null;
		}

		// The banner table is searched by banner_id with the same index accessor and key selector
		// pattern.
		long           id = banner_id;
		int            len = Master.m_mypage_banner.Length;
		System.Func< int, MMypageBanner.MMypageBannerObject > o = delegate( int index ) {
			return Master.m_mypage_banner[ index ];
		};
		System.Func< MMypageBanner.MMypageBannerObject, long > k = delegate( MMypageBanner.MMypageBannerObject obj ) {
			return obj.banner_id;
		};
		return Sys.GetBinarySearch< MMypageBanner.MMypageBannerObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MStoryAct.MStoryActObject GetStoryActObject( int act_id )
	{
		// This is the same guarded keyed search, over m_story_act by act_id.
		if( Master.m_story_act == null || 
		    Master.m_story_act.Length == 0 )
		{
			return null;
		}

		long           id = act_id;
		int            len = Master.m_story_act.Length;
		System.Func< int, MStoryAct.MStoryActObject > o = delegate( int index ) {
			return Master.m_story_act[ index ];
		};
		System.Func< MStoryAct.MStoryActObject, long > k = delegate( MStoryAct.MStoryActObject obj ) {
			return obj.act_id;
		};
		return Sys.GetBinarySearch< MStoryAct.MStoryActObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MStoryEpisode.MStoryEpisodeObject GetStoryEpisodeObject( int act_id )
	{
		if( Master.m_story_episode == null || 
		    Master.m_story_episode.Length == 0 )
		{
			return null;
		}

		// The episode table is keyed here by act_id rather than by an episode id. If several
		// episodes share an act, only the one row that the search returns comes back.
		long           id = act_id;
		int            len = Master.m_story_episode.Length;
		System.Func< int, MStoryEpisode.MStoryEpisodeObject > o = delegate( int index ) {
			return Master.m_story_episode[ index ];
		};
		System.Func< MStoryEpisode.MStoryEpisodeObject, long > k = delegate( MStoryEpisode.MStoryEpisodeObject obj ) {
			return obj.act_id;
		};
		return Sys.GetBinarySearch< MStoryEpisode.MStoryEpisodeObject >( id ,len , o , k );

	}

	//-----------------------------------------------------------------
	public static MIllustAlbum.MIllustAlbumObject GetIllustAlbumObject( int illust_album_id )
	{
		if( Master.m_illust_album == null || 
		    Master.m_illust_album.Length == 0 )
		{
			return null;
		}

		long           id = illust_album_id;
		int            len = Master.m_illust_album.Length;
		System.Func< int, MIllustAlbum.MIllustAlbumObject > o = delegate( int index ) {
			return Master.m_illust_album[ index ];
		};
		System.Func< MIllustAlbum.MIllustAlbumObject, long > k = delegate( MIllustAlbum.MIllustAlbumObject obj ) {
			return obj.illust_album_id;
		};
		return Sys.GetBinarySearch< MIllustAlbum.MIllustAlbumObject >( id ,len , o , k );

	}

	//-----------------------------------------------------------------
	public static MStoryBackstage.MStoryBackstageObject GetStoryBackstageObject_01( int backstage_id )
	{
		if( Master.m_story_backstage == null || 
		    Master.m_story_backstage.Length == 0 )
		{
			return null;
		}

		// The _01 variant matches m_story_backstage on backstage_id.
		long           id = backstage_id;
		int            len = Master.m_story_backstage.Length;
		System.Func< int, MStoryBackstage.MStoryBackstageObject > o = delegate( int index ) {
			return Master.m_story_backstage[ index ];
		};
		System.Func< MStoryBackstage.MStoryBackstageObject, long > k = delegate( MStoryBackstage.MStoryBackstageObject obj ) {
			return obj.backstage_id;
		};
		return Sys.GetBinarySearch< MStoryBackstage.MStoryBackstageObject >( id ,len , o , k );
	}

	public static MStoryBackstage.MStoryBackstageObject GetStoryBackstageObject_02( int chara_id )
	{
		if( Master.m_story_backstage == null || 
		    Master.m_story_backstage.Length == 0 )
		{
			return null;
		}

		// The _02 variant reads the same m_story_backstage array but matches on chara_id,
		// returning a single row for that character.
		long           id = chara_id;
		int            len = Master.m_story_backstage.Length;
		System.Func< int, MStoryBackstage.MStoryBackstageObject > o = delegate( int index ) {
			return Master.m_story_backstage[ index ];
		};
		System.Func< MStoryBackstage.MStoryBackstageObject, long > k = delegate( MStoryBackstage.MStoryBackstageObject obj ) {
			return obj.chara_id;
		};
		return Sys.GetBinarySearch< MStoryBackstage.MStoryBackstageObject >( id ,len , o , k );

	}

	//-----------------------------------------------------------------
	public static MStoryBackstageEpisode.MStoryBackstageEpisodeObject GetStoryBackstageEpisodeObject_01( int backstage_id )
	{
		if( Master.m_story_backstage_episode == null || 
		    Master.m_story_backstage_episode.Length == 0 )
		{
			return null;
		}

		// The _01 variant matches m_story_backstage_episode on backstage_id, returning one row
		// even when a backstage has several episodes.
		long           id = backstage_id;
		int            len = Master.m_story_backstage_episode.Length;
		System.Func< int, MStoryBackstageEpisode.MStoryBackstageEpisodeObject > o = delegate( int index ) {
			return Master.m_story_backstage_episode[ index ];
		};
		System.Func< MStoryBackstageEpisode.MStoryBackstageEpisodeObject, long > k = delegate( MStoryBackstageEpisode.MStoryBackstageEpisodeObject obj ) {
			return obj.backstage_id;
		};
		return Sys.GetBinarySearch< MStoryBackstageEpisode.MStoryBackstageEpisodeObject >( id ,len , o , k );
	}

	public static MStoryBackstageEpisode.MStoryBackstageEpisodeObject GetStoryBackstageEpisodeObject_02( int card_id )
	{
		if( Master.m_story_backstage_episode == null || 
		    Master.m_story_backstage_episode.Length == 0 )
		{
			return null;
		}

		// The _02 variant searches the same array by card_id instead of backstage_id.
		long           id = card_id;
		int            len = Master.m_story_backstage_episode.Length;
		System.Func< int, MStoryBackstageEpisode.MStoryBackstageEpisodeObject > o = delegate( int index ) {
			return Master.m_story_backstage_episode[ index ];
		};
		System.Func< MStoryBackstageEpisode.MStoryBackstageEpisodeObject, long > k = delegate( MStoryBackstageEpisode.MStoryBackstageEpisodeObject obj ) {
			return obj.card_id;
		};
		return Sys.GetBinarySearch< MStoryBackstageEpisode.MStoryBackstageEpisodeObject >( id ,len , o , k );

	}

	//-----------------------------------------------------------------
	public static MStoryCrossBackstage.MStoryCrossBackstageObject GetStoryCrossBackstageObject( int cross_backstage_id )
	{
		if( Master.m_story_cross_backstage == null || 
		    Master.m_story_cross_backstage.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_story_cross_backstage by
		// cross_backstage_id.
		long           id = cross_backstage_id;
		int            len = Master.m_story_cross_backstage.Length;
		System.Func< int, MStoryCrossBackstage.MStoryCrossBackstageObject > o = delegate( int index ) {
			return Master.m_story_cross_backstage[ index ];
		};
		System.Func< MStoryCrossBackstage.MStoryCrossBackstageObject, long > k = delegate( MStoryCrossBackstage.MStoryCrossBackstageObject obj ) {
			return obj.cross_backstage_id;
		};
		return Sys.GetBinarySearch< MStoryCrossBackstage.MStoryCrossBackstageObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MProgram.MProgramObject GetProgramObject( int program_id )
	{
		if( Master.m_program == null || 
		    Master.m_program.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_program by program_id.
		long           id = program_id;
		int            len = Master.m_program.Length;
		System.Func< int, MProgram.MProgramObject > o = delegate( int index ) {
			return Master.m_program[ index ];
		};
		System.Func< MProgram.MProgramObject, long > k = delegate( MProgram.MProgramObject obj ) {
			return obj.program_id;
		};
		return Sys.GetBinarySearch< MProgram.MProgramObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MProgramLesson.MProgramLessonObject GetProgramLessonObject( int program_id , int lesson_id)
	{

		// There is no null guard here, so m_program_lesson must be non-null or reading Length
		// throws. An empty array simply yields null. The scan is linear, and the first row
		// matching both program_id and lesson_id wins.
		MProgramLesson.MProgramLessonObject[] tp_list = Master.m_program_lesson;
		int cnt = tp_list.Length;
		for( int i = 0; i < cnt; i ++)
		{
			var tp = tp_list[ i ];
			if(       tp.program_id == program_id
				   && tp.lesson_id == lesson_id )
			{
				return tp;
			}
		}
		return null;
	}

	//-----------------------------------------------------------------
	public static List< MProgramLesson.MProgramLessonObject > GetProgramLessonObjectList( int program_id )
	{
		// This always returns a new list, empty when nothing matches, with rows kept in array
		// order. The lesson array must be non-null.
		var                list = new List< MProgramLesson.MProgramLessonObject >();
		MProgramLesson.MProgramLessonObject[]           tp_list = Master.m_program_lesson;
		int                cnt = tp_list.Length;
		for( int               i = 0; i < cnt; i ++)
		{
			var             tp = tp_list[ i ];
			if(       tp.program_id == program_id )
			{
				// Program 1, lesson 100 is never put in this list.
				// GeTTutorialtProgramLessonObjectList fetches that single row on its own.
				if( tp.program_id == 1 && tp.lesson_id == 100 )
				{
					continue;
				}
				list.Add( tp );
			}
		}
		return list;
	}


	public static MProgramLesson.MProgramLessonObject GeTTutorialtProgramLessonObjectList()
	{
		// Although its name says List, this returns one row, the one for program 1 and lesson 100,
		// or null.
		return GetProgramLessonObject( 1 , 100 );
	}


	//-----------------------------------------------------------------
	public static MProgramLessonMission.MProgramLessonMissionObject GetProgramLessonMissionObject( int program_id , int lesson_id , int mission_id)
	{
		// The scan is linear on the three-part key of program, lesson and mission, and the first
		// match wins. There is no null guard, so m_program_lesson_mission must be non-null.
		var tp_list = Master.m_program_lesson_mission;
		int cnt = tp_list.Length;
		for( int i = 0; i < cnt; i ++)
		{
			var tp = tp_list[ i ];
			if(       tp.program_id == program_id
				  && tp.lesson_id == lesson_id
				  && tp.mission_id == mission_id )
			{
				return tp;
			}
		}
		return null;
	}

	//-----------------------------------------------------------------
	public static MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject GetStoryProgramLessonEpisodeObject( int program_id , int lesson_id , int lesson_episode_id)
	{
		// This works like the mission lookup above, but on program, lesson and lesson_episode_id
		// in m_story_program_lesson_episode. That array must also be non-null.
		var tp_list = Master.m_story_program_lesson_episode;
		int cnt = tp_list.Length;
		for( int i = 0; i < cnt; i ++)
		{
			var tp = tp_list[ i ];
			if(       tp.program_id == program_id
				  && tp.lesson_id == lesson_id
				  && tp.lesson_episode_id == lesson_episode_id )
			{
				return tp;
			}
		}
		return null;
	}

	//-----------------------------------------------------------------
	public static MProgramPerformance.MProgramPerformanceObject GetProgramPerformanceObject( int program_id , int performance_id)
	{
		// The scan is linear on program_id plus performance_id with no null guard. It returns the
		// first matching row or null.
		var tp_list = Master.m_program_performance;
		int cnt = tp_list.Length;
		for( int i = 0; i < cnt; i ++)
		{
			var tp = tp_list[ i ];
			if(       tp.program_id == program_id
				   && tp.performance_id == performance_id )
			{
				return tp;
			}
		}
		return null;
	}

	//-----------------------------------------------------------------
	public static List< MProgramPerformance.MProgramPerformanceObject > GetProgramPerformanceObjectList( int program_id )
	{
		// This returns every performance of the program in array order, or an empty list if none
		// match. m_program_performance must be non-null.
		var                list = new List< MProgramPerformance.MProgramPerformanceObject >();
		MProgramPerformance.MProgramPerformanceObject[]           tp_list = Master.m_program_performance;
		int                cnt = tp_list.Length;
		for( int               i = 0; i < cnt; i ++)
		{
			var             tp = tp_list[ i ];
			if(       tp.program_id == program_id )
			{
				list.Add( tp );
			}
		}
		return list;
	}

	//-----------------------------------------------------------------
	public static MSkillLinkSpecial.MSkillLinkSpecialObject GetSkillLinkSpecialObject( int skill_link_special_id )
	{
		// This is the same guarded keyed search, over m_skill_link_special by
		// skill_link_special_id.
		if( Master.m_skill_link_special == null || 
		    Master.m_skill_link_special.Length == 0 )
		{
			return null;
		}

		long           id = skill_link_special_id;
		int            len = Master.m_skill_link_special.Length;
		System.Func< int, MSkillLinkSpecial.MSkillLinkSpecialObject > o = delegate( int index ) {
			return Master.m_skill_link_special[ index ];
		};
		System.Func< MSkillLinkSpecial.MSkillLinkSpecialObject, long > k = delegate( MSkillLinkSpecial.MSkillLinkSpecialObject obj ) {
			return obj.skill_link_special_id;
		};
		return Sys.GetBinarySearch< MSkillLinkSpecial.MSkillLinkSpecialObject >( id ,len , o , k );

	}

	//-----------------------------------------------------------------
	// 各番組に該当するシアターの取得
	public static MProgramTheater.MProgramTheaterObject GetProgramTheaterObject_01( int program_id )
	{
		if( Master.m_program_theater == null || 
		    Master.m_program_theater.Length == 0 )
		{
			return null;
		}

		// The _01 variant matches m_program_theater on program_id. _02 below searches the same
		// array by theater_id.
		long           id = (long)program_id;
		int            len = Master.m_program_theater.Length;
		System.Func< int, MProgramTheater.MProgramTheaterObject > o = delegate( int index ) {
			return Master.m_program_theater[ index ];
		};
		System.Func< MProgramTheater.MProgramTheaterObject, long > k = delegate( MProgramTheater.MProgramTheaterObject obj ) {
			return obj.program_id;
		};
		return Sys.GetBinarySearch< MProgramTheater.MProgramTheaterObject >( id ,len , o , k );

	}

	//-----------------------------------------------------------------
	// シアターIDから シアター情報を取得
	public static MProgramTheater.MProgramTheaterObject GetProgramTheaterObject_02( int theater_id )
	{
		if( Master.m_program_theater == null || 
		    Master.m_program_theater.Length == 0 )
		{
			return null;
		}

		// The theater_id is widened to long and matched against each row's theater_id.
		long           id = (long)theater_id;
		int            len = Master.m_program_theater.Length;
		System.Func< int, MProgramTheater.MProgramTheaterObject > o = delegate( int index ) {
			return Master.m_program_theater[ index ];
		};
		System.Func< MProgramTheater.MProgramTheaterObject, long > k = delegate( MProgramTheater.MProgramTheaterObject obj ) {
			return obj.theater_id;
		};
		return Sys.GetBinarySearch< MProgramTheater.MProgramTheaterObject >( id ,len , o , k );


	}

	//-----------------------------------------------------------------
	public static MWorkspot.MWorkspotObject GetWorkspotObject( int workarea_id )
	{
		if( Master.m_workspot == null || 
		    Master.m_workspot.Length == 0 )
		{
			return null;
		}

		// The parameter workarea_id is matched against the row's workarea_id field of m_workspot.
		long           id = (long)workarea_id;
		int            len = Master.m_workspot.Length;
		System.Func< int, MWorkspot.MWorkspotObject > o = delegate( int index ) {
			return Master.m_workspot[ index ];
		};
		System.Func< MWorkspot.MWorkspotObject, long > k = delegate( MWorkspot.MWorkspotObject obj ) {
			return obj.workarea_id;
		};
		return Sys.GetBinarySearch< MWorkspot.MWorkspotObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MScout.MScoutObject GetScoutObject( int scout_id )
	{
		// This has the null or empty guard but then scans linearly, so m_scout need not be
		// ordered. The first row with the scout_id is returned.
		if( Master.m_scout == null || 
		    Master.m_scout.Length == 0 )
		{
			return null;
		}

		MScout.MScoutObject[]           tp_list = Master.m_scout;
		int cnt = tp_list.Length;
		for( int i = 0; i < cnt; i ++)
		{
			var tp = tp_list[ i ];
			if( tp.scout_id == scout_id )
			{
				return tp;
			}
		}
		return null;
	}

	//-----------------------------------------------------------------
	public static MItem.MItemObject GetItemObject( int item_id )
	{
		if( Master.m_item == null || 
		    Master.m_item.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_item by item_id.
		long           id = item_id;
		int            len = Master.m_item.Length;
		System.Func< int, MItem.MItemObject > o = delegate( int index ) {
			return Master.m_item[ index ];
		};
		System.Func< MItem.MItemObject, long > k = delegate( MItem.MItemObject obj ) {
			return obj.item_id;
		};
		return Sys.GetBinarySearch< MItem.MItemObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MTitle.MTitleObject GetTitleObject( int title_id )
	{
		if( Master.m_title == null || 
		    Master.m_title.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_title by title_id.
		long           id = title_id;
		int            len = Master.m_title.Length;
		System.Func< int, MTitle.MTitleObject > o = delegate( int index ) {
			return Master.m_title[ index ];
		};
		System.Func< MTitle.MTitleObject, long > k = delegate( MTitle.MTitleObject obj ) {
			return obj.title_id;
		};
		return Sys.GetBinarySearch< MTitle.MTitleObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MMusic.MMusicObject GetMusicObject( int music_id )
	{
		if( Master.m_music == null || 
		    Master.m_music.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_music by music_id.
		long           id = music_id;
		int            len = Master.m_music.Length;
		System.Func< int, MMusic.MMusicObject > o = delegate( int index ) {
			return Master.m_music[ index ];
		};
		System.Func< MMusic.MMusicObject, long > k = delegate( MMusic.MMusicObject obj ) {
			return obj.music_id;
		};
		return Sys.GetBinarySearch< MMusic.MMusicObject >( id ,len , o , k );
	}

	/************************************************************/
	// プレイヤーランクテーブルの取得
	public static MPlayerRank.MPlayerRankObject GetPlayerRankObject( int player_rank )
	{
		// objArray is used only for the guard. The delegates below still read
		// Master.m_player_rank, which is the same array at that moment.
		var objArray = Master.m_player_rank;
		if(  objArray == null ||
		    objArray.Length == 0 )
		{
			return null;
		}
		
		long           id = player_rank;
		int            len = Master.m_player_rank.Length;
		System.Func< int, MPlayerRank.MPlayerRankObject > o = delegate( int index ) {
			return Master.m_player_rank[ index ];
		};
		System.Func< MPlayerRank.MPlayerRankObject, long > k = delegate( MPlayerRank.MPlayerRankObject obj ) {
			return obj.player_rank;
		};
		return Sys.GetBinarySearch< MPlayerRank.MPlayerRankObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MTaskRookie.MTaskRookieObject GetTaskRookieObject_01( int task_rookie_id )
	{
		if( Master.m_task_rookie == null ||
		    Master.m_task_rookie.Length == 0 )
		{
			return null;
		}

		// The _01 variant searches m_task_rookie by task_rookie_id.
		long           id = task_rookie_id;
		int            len = Master.m_task_rookie.Length;
		System.Func< int, MTaskRookie.MTaskRookieObject > o = delegate( int index ) {
			return Master.m_task_rookie[ index ];
		};
		System.Func< MTaskRookie.MTaskRookieObject, long > k = delegate( MTaskRookie.MTaskRookieObject obj ) {
			return obj.task_rookie_id;
		};
		return Sys.GetBinarySearch< MTaskRookie.MTaskRookieObject >( id ,len , o , k );
	}

	// マスタ：ルーキーミッションタイプによるタスク取得
	public static MTaskRookie.MTaskRookieObject GetTaskRookieObject_02( int task_rookie_type )
	{
		if( Master.m_task_rookie == null ||
		    Master.m_task_rookie.Length == 0 )
		{
			return null;
		}

		// The _02 variant searches the same array by task_rookie_type, so only one row comes back
		// even if several tasks share a type.
		long           id = task_rookie_type;
		int            len = Master.m_task_rookie.Length;
		System.Func< int, MTaskRookie.MTaskRookieObject > o = delegate( int index ) {
			return Master.m_task_rookie[ index ];
		};
		System.Func< MTaskRookie.MTaskRookieObject, long > k = delegate( MTaskRookie.MTaskRookieObject obj ) {
			return obj.task_rookie_type;
		};
		return Sys.GetBinarySearch< MTaskRookie.MTaskRookieObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MTaskDaily.MTaskDailyObject GetTaskDailyObject( int task_daily_id )
	{
		if( Master.m_task_daily == null ||
		    Master.m_task_daily.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_task_daily by task_daily_id.
		long           id = task_daily_id;
		int            len = Master.m_task_daily.Length;
		System.Func< int, MTaskDaily.MTaskDailyObject > o = delegate( int index ) {
			return Master.m_task_daily[ index ];
		};
		System.Func< MTaskDaily.MTaskDailyObject, long > k = delegate( MTaskDaily.MTaskDailyObject obj ) {
			return obj.task_daily_id;
		};
		return Sys.GetBinarySearch< MTaskDaily.MTaskDailyObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MTaskWeekly.MTaskWeeklyObject GetTaskWeeklyObject( int task_weekly_id )
	{
		if( Master.m_task_weekly == null ||
		    Master.m_task_weekly.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_task_weekly by task_weekly_id.
		long           id = task_weekly_id;
		int            len = Master.m_task_weekly.Length;
		System.Func< int, MTaskWeekly.MTaskWeeklyObject > o = delegate( int index ) {
			return Master.m_task_weekly[ index ];
		};
		System.Func< MTaskWeekly.MTaskWeeklyObject, long > k = delegate( MTaskWeekly.MTaskWeeklyObject obj ) {
			return obj.task_weekly_id;
		};
		return Sys.GetBinarySearch< MTaskWeekly.MTaskWeeklyObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static MTaskLimited.MTaskLimitedObject GetTaskLimitedObject( int task_limited_id )
	{
		if( Master.m_task_limited == null ||
		    Master.m_task_limited.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_task_limited by task_limited_id.
		long           id = task_limited_id;
		int            len = Master.m_task_limited.Length;
		System.Func< int, MTaskLimited.MTaskLimitedObject > o = delegate( int index ) {
			return Master.m_task_limited[ index ];
		};
		System.Func< MTaskLimited.MTaskLimitedObject, long > k = delegate( MTaskLimited.MTaskLimitedObject obj ) {
			return obj.task_limited_id;
		};
		return Sys.GetBinarySearch< MTaskLimited.MTaskLimitedObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject GetLoginbonusObject( int login_normal_count )
	{
		// Unlike the lookups above, this reads the mypage response body, not master data.
		// MypageMypage and its body must already be loaded, or this line throws before the guard
		// can return null.
		if( ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus == null ||
		    ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus.Length == 0 )
		{
			return null;
		}

		// The key is login_normal_count, matched exactly against each row's login_normal_count.
		long           id = login_normal_count;
		int            len = ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus.Length;
		System.Func< int, Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject > o = delegate( int index ) {
			return ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus[ index ];
		};
		System.Func< Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject, long > k = delegate( Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject obj ) {
			return obj.login_normal_count;
		};
		return Sys.GetBinarySearch< Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject >( id ,len , o , k );
	}


	//-----------------------------------------------------------------
	public static List< Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject > GetLoginbonusLimitedObject( int id )
	{
		// A missing source array returns null, but an id with no matching rows returns an empty
		// list, so callers have to handle both results. Both log lines are written whichever
		// condition held.
		if( ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_limited == null ||
		   ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_limited.Length == 0 )
		{
			App.Log( "レスポンス : m_loginbonus_limited == null" );
			App.Log( "レスポンス : m_loginbonus_limited.Length == 0" );
			return null;
		}
		
		var                list = new List< Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject >();
		int                cnt = ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_limited.Length;
		for( int           i = 0; i < cnt; i ++)
		{
			var            obj = ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_limited[ i ];
			if( obj.loginbonus_limited_id == id )
			{
				// One line is logged per matching row, with its id and login count.
				App.Log( " [Add]リストの要素取得 : id : " + obj.loginbonus_limited_id + " : ログイン日数 : " + obj.login_limited_count );
				// Rows are kept in response order and are not sorted.
				list.Add( obj );
			}
		}
		return list;


	}

	//-----------------------------------------------------------------
	public static Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject GetLoginbonusRookieObject( int login_normal_count )
	{
		if( ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_rookie == null ||
		    ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_rookie.Length == 0 )
		{
			return null;
		}

		// This works like GetLoginbonusObject but over m_loginbonus_rookie, also keyed by
		// login_normal_count.
		long           id = login_normal_count;
		int            len = ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_rookie.Length;
		System.Func< int, Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject > o = delegate( int index ) {
			return ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_rookie[ index ];
		};
		System.Func< Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject, long > k = delegate( Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject obj ) {
			return obj.login_normal_count;
		};
		return Sys.GetBinarySearch< Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject >( id ,len , o , k );
	}

	//-----------------------------------------------------------------
	public static Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject GetLoginbonusJustObject( int loginCount )
	{
		if( ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_just == null ||
		    ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_just.Length == 0 )
		{
			return null;
		}

		// loginCount is matched exactly against just_num. GetJustNearestMoreThan below handles the
		// case where no row has that exact count.
		long           id = loginCount;
		int            len = ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_just.Length;
		System.Func< int, Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject > o = delegate( int index ) {
			return ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_just[ index ];
		};
		System.Func< Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject, long > k = delegate( Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject obj ) {
			return obj.just_num;
		};
		return Sys.GetBinarySearch< Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject >( id ,len , o , k );
	}
	// 引数の指定ループ数を超えたjustボーナスのうち、最も数が小さいもの
	public static Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject GetJustNearestMoreThan(int loginCount){
		if (ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_just == null ||
			ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_just.Length == 0 )
		{
			return null;
		}
		var len = ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_just.Length;
		// This returns the first row in array order whose just_num is at least loginCount, which
		// is the smallest such row only when the array ascends by just_num. For example, with
		// just_num 5, 10 and 20, a loginCount of 7 gives 10, a loginCount of 10 also gives 10
		// because equal counts match, and a loginCount of 21 gives null.
		for(int i = 0; i < len; ++i){
			var current = ApiCommManager.Instance.DataStoreReader.MypageMypage.body.m_loginbonus_just [i];
			if (current.just_num >= loginCount){
				return current;
			}
		}
		return null;
	}
	//-----------------------------------------------------------------

	#region MEvent: Program_idでイベントオブジェクト取得
	public static MEvent.MEventObject GetEventObject( int program_id )
	{
		if( Master.m_event == null ||
			Master.m_event.Length == 0 )
		{
			return null;
		}

		// m_event is matched here by program_id. GetEventObjectPassEventId searches the same array
		// by event_id.
		long           id = program_id;
		int            len = Master.m_event.Length;
		System.Func< int, MEvent.MEventObject > o = delegate( int index ) {
			return Master.m_event[ index ];
		};
		System.Func< MEvent.MEventObject, long > k = delegate( MEvent.MEventObject obj ) {
			return obj.program_id;
		};
		return Sys.GetBinarySearch< MEvent.MEventObject >( id ,len , o , k );
	}
	#endregion

	// ============================================================
	public static MEvent.MEventObject GetEventObjectPassEventId( int event_id )
	{
		if( Master.m_event == null ||
			Master.m_event.Length == 0 )
		{
			return null;
		}

		// This searches the same m_event array as GetEventObject, keyed by event_id.
		long           id = event_id;
		int            len = Master.m_event.Length;
		System.Func< int, MEvent.MEventObject > o = delegate( int index ) {
			return Master.m_event[ index ];
		};
		System.Func< MEvent.MEventObject, long > k = delegate( MEvent.MEventObject obj ) {
			return obj.event_id;
		};
		return Sys.GetBinarySearch< MEvent.MEventObject >( id ,len , o , k );
	}
	#region MEventPointReward: event_idでイベントポイント報酬情報(リスト)取得 list<event_point_reward_id>
	public static List< MEventPointReward.MEventPointRewardObject > GetEventPointRewardObjectList( int event_id )
	{
		// A missing table gives null, while an event with no rewards gives an empty list.
		if( Master.m_event_point_reward == null ||
			Master.m_event_point_reward.Length == 0 )
		{
			return null;
		}

		var ret = new List< MEventPointReward.MEventPointRewardObject >(  );

		var array = Master.m_event_point_reward;
		var count =array.Length;
		for ( int             i = 0; i < count; i ++ )
		{
			var event_point_reward = array[ i ];
			if( event_id != event_point_reward.event_id )
			{
				continue;
			}
			
			ret.Add( event_point_reward );
		}
		
		// The list is sorted ascending by event_point_reward_id, so callers get reward order
		// regardless of master array order. List.Sort does not keep equal ids in their original
		// order.
		ret.Sort( delegate( MEventPointReward.MEventPointRewardObject a , MEventPointReward.MEventPointRewardObject b)
		         {
			return a.event_point_reward_id - b.event_point_reward_id;
		} );
		return ret;
	}
	#endregion

	#region MEventRankingReward: event_idで順位報酬情報(リスト)取得 list<event_ranking_reward_id>
	public static List< MEventRankingReward.MEventRankingRewardObject > GetEventRankingRewardObjectList( int event_id )
	{
		// A null or empty table gives null; otherwise the rows for event_id are collected and then
		// sorted ascending by event_ranking_reward_id.
		if( Master.m_event_ranking_reward == null || 
			Master.m_event_ranking_reward.Length == 0 )
		{
			return null;
		}
		
		var ret = new List< MEventRankingReward.MEventRankingRewardObject >();
		
		var array = Master.m_event_ranking_reward;
		var count =array.Length;
		for ( int             i = 0; i < count; i ++ )
		{
			var event_ranking_reward = array[ i ];
			if( event_id != event_ranking_reward.event_id )
			{
				continue;
			}
			
			ret.Add( event_ranking_reward );
		}
		
		ret.Sort( delegate( MEventRankingReward.MEventRankingRewardObject a , MEventRankingReward.MEventRankingRewardObject b)
		         {
			return a.event_ranking_reward_id - b.event_ranking_reward_id;
		} );
		return ret;
	}
	#endregion

	#region MEventPointLoopReward: event_idでループ報酬情報(リスト)取得 list<event_point_loop_reward_id>
	public static List< MEventPointLoopReward.MEventPointLoopRewardObject > GetEventPointLoopRewardObjectList( int event_id )
	{
		// This is the same filter-then-sort as the point rewards, on m_event_point_loop_reward,
		// ordered by event_point_loop_reward_id.
		if( Master.m_event_point_loop_reward == null ||
			Master.m_event_point_loop_reward.Length == 0 )
		{
			return null;
		}
		var ret = new List< MEventPointLoopReward.MEventPointLoopRewardObject >(  );
		var array = Master.m_event_point_loop_reward;
		var count = array.Length;
		for ( int             i = 0; i < count; i ++ )
		{
			var event_point_loop_reward = array[ i ];
			if( event_id != event_point_loop_reward.event_id )
			{
				continue;
			}
			
			ret.Add( event_point_loop_reward );
		}
		
		ret.Sort( delegate( MEventPointLoopReward.MEventPointLoopRewardObject a , MEventPointLoopReward.MEventPointLoopRewardObject b)
		         {
			return a.event_point_loop_reward_id - b.event_point_loop_reward_id;
		} );
		return ret;
	}
	#endregion

	#region MStoryEventEpisode: event_story_idでイベントストーリー情報_list(リスト)取得 list<event_story_episode_id>
	public static List< MStoryEventEpisode.MStoryEventEpisodeObject > GetStoryEventEpisodeObjectList( int event_story_id )
	{
		// This collects the episodes whose event_story_id matches, then sorts them ascending by
		// event_story_episode_id. A missing table gives null, and no match gives an empty list.
		if( Master.m_story_event_episode == null ||
			Master.m_story_event_episode.Length == 0 )
		{
			return null;
		}
		var ret = new List< MStoryEventEpisode.MStoryEventEpisodeObject >(  );
		var array = Master.m_story_event_episode;
		var count = array.Length;
		for ( int             i = 0; i < count; i ++ )
		{
			var story_event_episode = array[ i ];
			if( event_story_id != story_event_episode.event_story_id )
			{
				continue;
			}
			
			ret.Add( story_event_episode );
		}
		
		ret.Sort( delegate( MStoryEventEpisode.MStoryEventEpisodeObject a , MStoryEventEpisode.MStoryEventEpisodeObject b)
		         {
			return a.event_story_episode_id - b.event_story_episode_id;
		} );
		return ret;
	}
	#endregion

	#region MProgramEtude: program_idに紐づくエチュードIDを取得
	public static MProgramEtude.MProgramEtudeObject GetMProgramEtudeObject( int program_id , int etude_id )
	{
		// The scan is linear on program_id plus etude_id with no null guard. The first match wins,
		// otherwise null.
		var tp_list = Master.m_program_etude;
		int cnt = tp_list.Length;
		for( int i = 0; i < cnt; i ++)
		{
			var           tp = tp_list[ i ];
            if( tp.program_id == program_id && tp.etude_id == etude_id)
			{
				return tp;
			}
		}
		return null;
	}
	#endregion

	#region MEventKamepon: event_idと取得かめぽんボックス(かめぽんボックスがNoneの場合は、取得かめぽんタイプをリストから取得)から、対象のデータを取得
	
	public static MEventKamepon.MEventKameponObject GetEventKameponObject( int event_id, Sys.KameponBox kameponBox_)
	{
		if( Instance.m_event_kamepon == null ||
			Instance.m_event_kamepon.Length == 0 )
		{
			return null;
		}

		// The kamepon type is resolved from the user's state for this event and box before the
		// scan. The enum is compared as an int against the row's kamepon_type.
		var type = SysUser.GetEventKameponType( event_id, kameponBox_ );

		var array = Instance.m_event_kamepon;
		var count = array.Length;
		for ( int             i = 0; i < count; i ++ )
		{
			var current = array[ i ];
			// The first row matching both event_id and type is returned, otherwise null.
			if( event_id == current.event_id && (int)type == current.kamepon_type )
			{
				return current;
			}
		}
		return null;
	}
	
	#endregion
	
	#region MEventKameponSheet:  イベントかめぽんシートから対象のイベントデータのリストを取得
	
	//-----------------------------------------------------------------
	public static List< MEventKameponSheet.MEventKameponSheetObject > GetEventKameponSheetObjectList( int event_id, Sys.KameponBox kameponBox_, Sys.KameponType kameponType_ = Sys.KameponType.None)
	{
		if( Instance.m_event_kamepon_sheet == null ||
			Instance.m_event_kamepon_sheet.Length == 0 )
		{
			return null;
		}

		Sys.KameponType type;
		// KameponType.None means the type is taken from SysUser for the event and box. Any other
		// value is used directly, and SysUser is not consulted.
		if( kameponType_ == Sys.KameponType.None ){
			type = SysUser.GetEventKameponType( event_id, kameponBox_ );
		} else {
			type = kameponType_;
		}

		// Every matching sheet row is returned in array order. A null or empty table gives null
		// rather than an empty list.
		var ret = new List< MEventKameponSheet.MEventKameponSheetObject >();

		var array = Instance.m_event_kamepon_sheet;
		var count = array.Length;
		for ( int             i = 0; i < count; i ++ )
		{
			var current = array[ i ];
			if( event_id == current.event_id && (int)type == current.kamepon_type )
			{
				ret.Add( current );
			}
		}
		return ret;
	}
	
	#endregion
	
	#region MExchange: exchange_idで対象オブジェクト取得(全交換オブジェクト取得)
	public static MExchange.MExchangeObject GetExchangeObject( int exchange_id )
	{
		if( Master.m_exchange == null ||
			Master.m_exchange.Length == 0 )
		{
			return null;
		}

		// This is the same guarded keyed search, over m_exchange by exchange_id.
		long           id = exchange_id;
		int            len = Master.m_exchange.Length;
		System.Func< int, MExchange.MExchangeObject > o = delegate( int index ) {
			return Master.m_exchange[ index ];
		};
		System.Func< MExchange.MExchangeObject, long > k = delegate( MExchange.MExchangeObject obj ) {
			return obj.exchange_id;
		};
		return Sys.GetBinarySearch< MExchange.MExchangeObject >( id ,len , o , k );
	}
	
	#endregion




	//-----------------------------------------------------------------
	public class CardParamator
	{
		/// <summary>
		/// This holds the three final attribute values written by GetCardParamator.
		/// </summary>
		public int comedy;
		public int action;
		public int serious;
	}

	public static CardParamator GetCardParamator( int card_id, int card_level, int specialtraining, double? parameter_coefficient = null )
	{
		// Worked example: base stats comedy 100, action 50 and serious 50 (sum 200), rarity factor
		// 30, level 11, two special trainings and a training add of 10. Comedy gets 30*100/200 =
		// 15 per level, so 15*10 + 100 + 20 = 270. Action gets 7.5 per level, truncated to 7, so
		// 7*10 + 50 + 20 = 140. The card must exist.
		var ret = new CardParamator();
		var cardObj = SysMaster.GetCardObject( card_id );
		var cardParam_comedy = cardObj.comedy;
		var cardParam_action = cardObj.action;
		var cardParam_serious = cardObj.serious;

		// Both lowData tables are indexed directly by the card's rarity value, so that rarity must
		// be a valid index in each.
		var rarityFactor = ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_param_add[cardObj.rarity]; // 稀少度に割り当てられた因子 IN：稀少度(1-n) 
		var spAddParam = ApiCommManager.Instance.DataStoreReader.lowData.card.specialtraining.add_parameter[cardObj.rarity]; // 特訓による加算値 = IN：稀少度(1-n) 
		System.Func<int, int> getParam = delegate(int mCardObjParam) 
		{
			// 1. レベルバリュー = （稀少度に割り当てられた因子 * 各パラメータの初期値） / （桃+笑+芸の初期値の和） 
			var levelValue = (double)((double)rarityFactor * (double)mCardObjParam) / (double)(cardObj.comedy + cardObj.action + cardObj.serious);
			// 2. カードレベルでの加算値 = レベルバリュー * （IN：カードレベル - 1）
			// カードレベルからの加算値計算時
			// レベルバリューは **小数点以下切り捨て**しています
			// レベルバリュー * (カードレベル - 1) の結果も
			// **小数点以下切り捨て**で計算
			var paramAddValueFromCardLevel = ((int)levelValue) * (card_level - 1);

			// 3. 特訓の加算値 = IN：特訓の回数 * 稀少度に割り当てられた特訓加算の因子
			var paramAddValueFromSpecialTraining = (spAddParam * specialtraining);

			// 4. パラメータ = 初期値 + 2.の加算値 + 3.の加算値
			var param = (int)(mCardObjParam + paramAddValueFromCardLevel + paramAddValueFromSpecialTraining);
			// The coefficient is applied after the level and training adds are summed, and the int
			// cast truncates. In the example above, a coefficient of 1.5 turns 270 into 405 and
			// 140 into 210. A null coefficient leaves the value unchanged.
			if (parameter_coefficient.HasValue)
			{
				param = (int)(param * parameter_coefficient.GetValueOrDefault());
			}
			return param;
		};

		//カードオブジェクトにより読み込まれたデータ（計算前）を引数に値変更
		cardParam_comedy = getParam(cardObj.comedy);
		// Each attribute is computed from its own base value, but every one divides by the same
		// sum of all three base values.
		cardParam_action = getParam(cardObj.action);
		cardParam_serious = getParam(cardObj.serious);
		
		ret.comedy = cardParam_comedy;
		ret.action = cardParam_action;
		ret.serious = cardParam_serious;

		return ret;
	}

	

	public static int GetCardMaxLevel(int cardId)
	{
		var obj = SysMaster.GetCardObject(cardId);
		var bloomAdd = 0;
		// The maximum level is the rarity's level_max plus, for a non-zero bloom, add_level
		// indexed by bloom. For example, a level_max of 60 and an add_level of 10 give 70. When
		// bloom is 0, the bloom table is not read.
		var max = ApiCommManager.Instance.DataStoreReader.lowData.card.param.level_max[obj.rarity];
		if (obj.bloom != 0)
		{
			bloomAdd = ApiCommManager.Instance.DataStoreReader.lowData.card.bloom.add_level[obj.bloom];
		}

		return max + bloomAdd;

	}

	public static uint GetCardNextLevelExp(int cardId, int currentLevel, uint currentCardExp)
	{
		var obj = SysMaster.GetCardObject(cardId);
		var ret = 0u;
		var next = currentLevel + 1;
		var max = GetCardMaxLevel(cardId);
		// At or above the maximum level, no further experience is needed, so 0 is returned.
		if (max <= currentLevel)
		{
			return 0;
		}

		// This sums basic_val + level_coefficient * l for l from 2 up to the target level, which
		// is the total experience needed to reach that level. It is the same formula as
		// GetLevelTotalExp.
		System.Func<int, int, uint> calc = delegate(int rarity, int level)
		{
			var basic_val = ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.basic_val[rarity];
			var level_coefficient = ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.level_coefficient[rarity];
			var r = 0u;
			for (var l = 2; l <= level; ++l)
			{ r += (uint)(basic_val + level_coefficient * l); }
			return r;
		};

		// This subtracts the experience the card already has from the total for the next level.
		// For example, with basic_val 100 and coefficient 10, going from level 2 to level 3 needs
		// a total of 120 + 130 = 250, so a card with 180 experience needs 70 more.
		ret = calc(obj.rarity, next);
		return ret - currentCardExp;
	}

	public static int GetIntimacyMax_01(int card_id)
	{
		// The card must exist, because its rarity is read without a check. The rarity then selects
		// the entry in intimacy_max.
		var rarity = SysMaster.GetCardObject(card_id).rarity;
		return GetIntimacyMax_02(rarity);
	}

	public static int GetIntimacyMax_02(int rarity)
	{
		// The table is indexed directly by rarity.
		return ApiCommManager.Instance.DataStoreReader.lowData.card.param.intimacy_max[rarity];
	}




	//-----------------------------------------------------------------
	public static uint GetLevelTotalExp(int cardlevel, int cardId)
	{

		// The loop runs only for levels 2 and up, so a cardlevel of 1 or less gives 0. For
		// example, basic_val 100, coefficient 10 and level 3 give 120 + 130 = 250.
		var rarity = SysMaster.GetCardObject(cardId).rarity;

		var basic_val = (uint)ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.basic_val[rarity];
		var level_coefficient = (uint)ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.level_coefficient[rarity];
		var            sum = 0u;
		for( uint              l = 2; l <= cardlevel; ++l )
		{ sum += basic_val + level_coefficient * l; }
		return sum;
	}



	//-----------------------------------------------------------------
	public static string GetStarSkillEffectString( int cardId, int starSkillLevel, string tagName = "" )
	{
		var mainSkillString = string.Empty;
		var starSkillEffectString = string.Empty;

		var effectType = 0;

		var sumSkillStarDataListCount = 0;
		var sumSkillStarEffectDataListCount = 0;

		var mStringId = 0; // string型にするとバグる
		SkillStarDataSet skillStarDataSet = null;

		// An empty tag logs and returns an empty string before any asset is loaded.
		if (tagName == string.Empty)
		{
			App.Log("GetStarSkillEffectStringの第３引数にTagNameを入れてください");
			return string.Empty;
		}

		var cardObj = SysMaster.GetCardObject(cardId);

		var cmn_skill_star_id = cardObj.skill_star_id;

		// skill_star_id is nullable. A card without a star skill gives an empty string.
		if (cmn_skill_star_id == null)
		{
			App.Log("starSkillId is null");
			return string.Empty;
		}

		// Both lists of the asset are searched below: first the star-skill list, to find the
		// effect type, and then the effect list, by that type and the level.
		skillStarDataSet = AppResourceManager.Load<SkillStarDataSet>("ScriptableObject/Skill/SkillStar.asset", tagName);
		sumSkillStarDataListCount = skillStarDataSet.skillStarDataList.Count;
		sumSkillStarEffectDataListCount = skillStarDataSet.skillStarEffectDataList.Count;

		// The attribute picks the main-skill string. Any attr_type other than the three cases
		// leaves mainSkillString empty, but formatting still goes ahead.
		switch ((Sys.AttrType)cardObj.attr_type)
		{
			case Sys.AttrType.Comedy:
				mainSkillString = FixedStringManager.Instance.GetString(
					FixedStringAppCategory.ID.Cmn,
					53);
				break;
			case Sys.AttrType.Action:
				mainSkillString = FixedStringManager.Instance.GetString(
					FixedStringAppCategory.ID.Cmn,
					54);
				break;
			case Sys.AttrType.Serious:
				mainSkillString = FixedStringManager.Instance.GetString(
					FixedStringAppCategory.ID.Cmn,
					55);
				break;
		}

		// skillStarIdをskillStarDataListで検索
		for (var i = 0; i < sumSkillStarDataListCount; i ++)
		{
			// Only the first row matching the star id is used. If none matches, effectType stays
			// 0.
			var skillStarData = skillStarDataSet.skillStarDataList[i];
			if (skillStarData.mSkillStartID == cmn_skill_star_id.Value)
			{
				effectType = skillStarData.mEffectType;
				break;
			}
		}

		// effectTypeとskillLevelでskillStarEffectDataListを検索
		for (var j = 0; j < sumSkillStarEffectDataListCount; j ++)
		{
			var skillStarEffectData = skillStarDataSet.skillStarEffectDataList[j];
			// A row must match both the effect type and the requested star-skill level. A matching
			// row with a null or empty string id ends the method with an empty string.
			if (effectType == skillStarEffectData.mEffectTypeId && starSkillLevel == skillStarEffectData.mSkillLevel)
			{
				if (skillStarEffectData.mStringId == string.Empty ||
					skillStarEffectData.mStringId == null)
				{
					App.Log("mStringId is null");
					return string.Empty;
				}
				// int.Parse throws if the asset's string id is not an integer.
				mStringId = int.Parse(skillStarEffectData.mStringId);
				break;
			}
		}

		// mStringId is still 0 when no effect row matched the type and level, or when the parsed
		// id was 0.
		if (mStringId == 0)
			App.Assert("カードの主演スキルデータがありません。[ScriptableObject/Skill/SkillStar.asset]を更新してください。");
		starSkillEffectString = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, mStringId);
		// The main-skill text and the effect text are passed as format arguments 0 and 1 of the
		// lead-skill template string.
		return string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_LeadSkill_Text, 1308), mainSkillString, starSkillEffectString);

	}



	//-----------------------------------------------------------------
	public class AdlibSkillSet
	{
		/// <summary>
		/// skill_level is the caller's level, and the three ids come from the master adlib row. The
		/// flags and the rate and effect ids come from the asset's adlib row, and rateNum,
		/// effectString and effectValue come from the level tables that match those ids and the
		/// level.
		/// </summary>
		public int skill_level;
		public int skill_adlib_id;
		public int skill_adlib_name_id;
		public int skill_adlib_explanation_id;
		public bool isEffect_co;
		public bool isEffect_ac;
		public bool isEffect_sr;
		public int mRate_id;
		public int mEffect_id;
		public double rateNum;
		public string effectString;
		public double effectValue;

	}
	

	public static AdlibSkillSet GetAdlibSkillSet( int card_id, int adlibSkillLevel, string tagName = "" )
	{
		// Both null and empty tags are rejected before the asset is loaded, and the method returns
		// null.
		if( tagName == string.Empty || tagName == null ){
			App.Log("GetAdlibSkillSet : tagName == null !!");
			return null;
		}

		// The loaded asset is passed to the overload below, which does all of the matching.
		var skillAdlibDataSet = AppResourceManager.Load<SkillAdlibDataSet>("ScriptableObject/Skill/SkillAdlib.asset", tagName);
		return GetAdlibSkillSet( card_id, adlibSkillLevel, skillAdlibDataSet );
	} 
		public static AdlibSkillSet GetAdlibSkillSet( int card_id, int adlibSkillLevel, SkillAdlibDataSet asset_adlib )  {

		// カードデータ
		var m_card = SysMaster.GetCardObject(card_id);

		// アドリブスキルIDがないとき
		if( m_card.skill_adlib_id == null ) { App.Log("skill_adlib_id is null"); return null; }

		// The card must exist, and the master adlib row for this id is used below without a null
		// check.
		var adlibSkillId = m_card.skill_adlib_id.Value;

		// マスタデータ アドリブスキル 取得
		var skillAdlibMaster = SysMaster.GetSkillAdlibObject( adlibSkillId );

		var ret = new AdlibSkillSet();

		// 基本 マスタデータ転用
		ret.skill_level = adlibSkillLevel; // レベルはランダム抽選なので引数より
		ret.skill_adlib_id = skillAdlibMaster.skill_adlib_id;
		ret.skill_adlib_name_id = skillAdlibMaster.skill_adlib_name_id;
		ret.skill_adlib_explanation_id = skillAdlibMaster.skill_adlib_explanation_id;
		
		// アドリブスキルの中に各パラメータ上昇をするかどうかの判定があるので、それを代入

		var skillAdlib_cnt = asset_adlib.skillAdlibDataList.Count;
		// Only the first asset row with the master's skill_adlib_id is copied. If none matches,
		// every flag stays false and both ids stay 0, so the level searches below can match only
		// rows whose ids are 0.
		for ( var i = 0; i < skillAdlib_cnt; ++ i)
		{
			var skillAdlibData = asset_adlib.skillAdlibDataList[i];
			if( skillAdlibData.mSkillAdlibID == skillAdlibMaster.skill_adlib_id)
			{
				ret.isEffect_co = skillAdlibData.mComedy; // 桃効果上昇
				ret.isEffect_ac = skillAdlibData.mAction; // 笑効果上昇
				ret.isEffect_sr = skillAdlibData.mSerious; // 芸効果上昇

				// ↓効果値、確立値の検索に必要なId
				// 00801-0010、00802-0010
				ret.mRate_id = skillAdlibData.mRateId; // 発動確立
				ret.mEffect_id = skillAdlibData.mEffectId; // パラメータ上昇値
				break;
			}
		}

		// 発動確立をSkillAdlibLevelProbabilityData内から取得して代入

		var skillAdlibLevelProbabilityData_cnt = asset_adlib.skillAdlibLevelProbabilityDataList.Count;
		for (var i = 0; i < skillAdlibLevelProbabilityData_cnt; ++ i)
		{
			var skillAdlibLevelProbabilityData_i = asset_adlib.skillAdlibLevelProbabilityDataList[i];
			// A row must match both the rate id and the level. If no row matches, rateNum keeps
			// its default of 0.
			if (ret.mRate_id == skillAdlibLevelProbabilityData_i.mRateId &&
				ret.skill_level == skillAdlibLevelProbabilityData_i.mSkillLevel)
			{
				ret.rateNum = skillAdlibLevelProbabilityData_i.mRate;
				break;
			}
		}

		// 効果値をAdlibSkillLevelEffectData内から取得して代入
		var skillAdlibLevelEffectData_cnt = asset_adlib.skillAdlibLevelEffectDataList.Count; 
		for (var i = 0; i < skillAdlibLevelEffectData_cnt; ++ i)
		{
			var skillAdlibLevelEffectData_i = asset_adlib.skillAdlibLevelEffectDataList[i];
			// A row must match both the effect id and the level. If no row matches, effectString
			// stays null and effectValue stays 0.
			if (ret.mEffect_id == skillAdlibLevelEffectData_i.mEffectId && 
				ret.skill_level == skillAdlibLevelEffectData_i.mSkillLevel)
			{
				ret.effectString = skillAdlibLevelEffectData_i.mStringId;
				ret.effectValue = skillAdlibLevelEffectData_i.mEffectValue;
				break;
			}
		}
		return ret;
	}


	public static string GetAdlibSkillEffectString( int card_id, int skill_adlib_level, string tagName = "" )
	{
		
		var asd = GetAdlibSkillSet( card_id, skill_adlib_level, tagName );

		// A null set comes from a missing tag or a card without an adlib skill, and both give an
		// empty string here.
		if (asd == null)
		{
			return string.Empty;
		}

		var str_explanation = SysString.GetD_AdlibSkill_Text( asd.skill_adlib_explanation_id );
		var effectListString = string.Empty;

		// Attribute labels are appended in the fixed order comedy, action, serious, with no
		// separator added between them.
		if (asd.isEffect_co)
		{
			effectListString += SysString.Co;
		}

		if (asd.isEffect_ac)
		{
			effectListString += SysString.Ac;
		}

		if (asd.isEffect_sr)
		{
			effectListString += SysString.Sr;
		}

		// double.ToString uses the current culture, so the decimal separator of the rate follows
		// the device settings.
		var rateNum = asd.rateNum.ToString();
		var effectString = asd.effectString;

		// int型に変換して効果値取得
		int cmnEffectValue;
		// effectString holds a numeric string id. When no level-effect row matched, it is null,
		// TryParse fails, and the method asserts and returns an empty string.
		if( int.TryParse( effectString, out cmnEffectValue ) == false ){
			App.Assert("Error : [ScriptableObject/Skill/SkillAdlib.asset]/ 効果値のint部分に数字が入力されていません.");
			return string.Empty;
		}

		effectString = SysString.GetCommon( cmnEffectValue );
		
		// The explanation template gets the effect-attribute list as argument 0, the rate as
		// argument 1 and the effect text as argument 2.
		return string.Format( str_explanation, effectListString , rateNum , effectString );
	}



	//-----------------------------------------------------------------
	/// <summary>
	/// キャンペーン情報取得
	/// </summary>
	public static List< MCampaign.MCampaignObject > GetCampaignInfoMember()
	{
		// The Member target is filtered to campaign types 1 and 2.
		return GetCampaignInfo( Sys.CampaignTarget.Member, new int[]{ 1,
													  2 } );
	}

	/// <summary>
	/// キャンペーン情報取得
	/// </summary>
	public static List< MCampaign.MCampaignObject > GetCampaignInfoLesson()
	{
		// The Acting target is filtered to types 1 through 5.
		return GetCampaignInfo( Sys.CampaignTarget.Acting, new int[]{ 1,
															 2,
															 3,
															 4,
															 5 } );
	}
	//-----------------------------------------------------------------
	/// <summary>
	/// キャンペーン情報取得
	/// </summary>
	public static List< MCampaign.MCampaignObject > GetCampaignInfoDigest()
	{
		// This uses the same Acting target as GetCampaignInfoLesson but only type 6, so the two
		// lists never share a row.
		return GetCampaignInfo( Sys.CampaignTarget.Acting, new int[]{ 6 } );
	}
	//-----------------------------------------------------------------
	/// <summary>
	/// キャンペーン情報取得
	/// </summary>
	public static List< MCampaign.MCampaignObject > GetCampaignInfoArbeit()
	{
		return GetCampaignInfo( Sys.CampaignTarget.Arbeit, new int[]{ 1,
														 2 } );
	}
	//-----------------------------------------------------------------
	/// <summary>
	/// キャンペーン情報取得
	/// </summary>
	public static List< MCampaign.MCampaignObject > GetCampaignInfoScout()
	{
		// Passing no type list keeps every Scout campaign, whatever its type.
		return GetCampaignInfo( Sys.CampaignTarget.Scout );
	}
	//-----------------------------------------------------------------
	/// <summary>
	/// キャンペーン情報取得
	/// </summary>
	public static List< MCampaign.MCampaignObject > GetCampaignInfoMenu()
	{
		// This likewise keeps every Menu campaign, whatever its type.
		return GetCampaignInfo( Sys.CampaignTarget.Menu );
	}
	
	/// <summary>
	/// キャンペーン情報取得
	/// </summary>
	/// <param name='target'>
	/// Sys.CampaignTarget
	/// </param>
	/// <param name='typeList'>
	/// Sys.CampaignTypeリスト
	/// </param>
	public static List< MCampaign.MCampaignObject > GetCampaignInfo( Sys.CampaignTarget target, int[] typeList = null )
	{
		var campaignInfo = new List< MCampaign.MCampaignObject >();
		// This never returns null: a missing table gives an empty list. An empty table also yields
		// an empty list, because the loop does not run.
		if( Instance.m_campaign == null ) return campaignInfo;

		for( int i = 0, cnt = Instance.m_campaign.Length; i < cnt; i ++ ){
			if( Instance.m_campaign[ i ].campaign_target == (int)target ){
				// A null typeList accepts every type. A non-null but empty array matches nothing,
				// because IndexOf then always returns -1.
				if( typeList == null ){
					campaignInfo.Add( Instance.m_campaign[ i ] );
				} else {
					if( System.Array.IndexOf( typeList, Instance.m_campaign[ i ].campaign_type ) != -1 ){
						campaignInfo.Add( Instance.m_campaign[ i ] );
					}
				}
			}
		}
		return campaignInfo;
	}

	//-----------------------------------------------------------------


	//-----------------------------------------------------------------
	public static List< MEventBoostCard.MEventBoostCardObject > GetBoostCardObjectList( int event_boost_id )
	{
		// This always returns a list, empty when the table is null or no row has the boost id.
		// Rows keep array order.
		var ret = new List< MEventBoostCard.MEventBoostCardObject >();
		if( Instance.m_event_boost_card != null )
		{
			for( int i = 0, cnt = Instance.m_event_boost_card.Length; i < cnt; i ++ )
			{
				var tp = Instance.m_event_boost_card[ i ];
				if( tp.event_boost_id == event_boost_id )
				{
					ret.Add( tp );
				}
			}
		}
		return ret;
	}

	


	//-----------------------------------------------------------------
	public static MEventBoostCard.MEventBoostCardObject GetBoostCardObject( List< MEventBoostCard.MEventBoostCardObject > boostList, int card_id ) 
	{
		if( boostList == null || boostList.Count == 0 )
		{
			return null;
		}

		// The passed list is sorted in place by card_id so that the search sees rows ordered by
		// its key. The caller's list is reordered by this call.
		boostList.Sort( delegate( MEventBoostCard.MEventBoostCardObject a, MEventBoostCard.MEventBoostCardObject b ) {
			return a.card_id - b.card_id;
		});
		
		// The search reads boostList itself through the accessor, not master data, so it works on
		// the freshly sorted order.
		long           id = card_id;
		int            len = boostList.Count;
		System.Func< int, MEventBoostCard.MEventBoostCardObject > o = delegate( int index ) {
			return boostList[ index ];
		};
		System.Func< MEventBoostCard.MEventBoostCardObject, long > k = delegate( MEventBoostCard.MEventBoostCardObject obj ) {
			return obj.card_id;
		};
		return Sys.GetBinarySearch< MEventBoostCard.MEventBoostCardObject >( id ,len , o , k );

	}

	//-----------------------------------------------------------------
	public static int GetMaxGachaCount( int eventId_, Sys.KameponBox kameponBox_ )
	{
		// Passing KameponType.None makes the sheet lookup resolve the type from the user's state
		// for this event and box.
		List< MEventKameponSheet.MEventKameponSheetObject > obj = GetEventKameponSheetObjectList(eventId_, kameponBox_, Sys.KameponType.None);
		App.Assert(obj != null, "対象かめぽんシートにデータがありません。 kameponBox_:" + kameponBox_);
		//	最大のガチャ回数がリストに入った要素数を加算
		var sum = 0;
		var count = obj.Count;
		// This adds up max_count over every matching sheet row. For example, three rows with 10,
		// 20 and 30 give 60, and an empty list gives 0.
		for ( int i = 0; i < count; i ++ )
		{
			sum += obj[ i ].max_count;
		}
		return sum;
	}
	//-----------------------------------------------------------------

}
