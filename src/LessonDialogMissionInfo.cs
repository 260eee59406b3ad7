/*
 * Fills a three-row mission panel for one lesson of a program, where each row gets a title, a
 * description and an icon. Init reads the user's clear flags and the master mission records 1 to
 * 3, and endStringRemove rewrites the icon sprite name of each cleared mission. Row two's
 * description lists per-class head counts parsed from mission 2's option text. Row three's
 * description names the character whose ID is parsed from mission 3's option text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Comm.Core.Api.GenericObjects.User.UProgramLesson;
using Comm.Core.Api.GenericObjects.Master.MProgramLessonMission;

/// <summary>
/// 授業ダイアログ用ミッション情報
/// </summary>
public class LessonDialogMissionInfo : MonoBehaviour {

	/// <summary>
	/// ミッション情報プレハブ１アイコン
	/// </summary>
	public UISprite ctrlMission01Icon;
	/// <summary>
	/// ミッション情報プレハブ１タイトル
	/// </summary>
	public UILabel ctrlMission01labelTitle;
	/// <summary>
	/// ミッション情報プレハブ１説明文
	/// </summary>
	public UILabel ctrlMission01labelText;
	/// <summary>
	/// ミッション情報プレハブ２アイコン
	/// </summary>
	public UISprite ctrlMission02Icon;
	/// <summary>
	/// ミッション情報プレハブ２タイトル
	/// </summary>
	public UILabel ctrlMission02labelTitle;
	/// <summary>
	/// ミッション情報プレハブ２説明文
	/// </summary>
	public UILabel ctrlMission02labelText;
	/// <summary>
	/// ミッション情報プレハブ３アイコン
	/// </summary>
	public UISprite ctrlMission03Icon;
	/// <summary>
	/// ミッション情報プレハブ3タイトル
	/// </summary>
	public UILabel ctrlMission03labelTitle;
	/// <summary>
	/// ミッション情報プレハブ３説明文
	/// </summary>
	public UILabel ctrlMission03labelText;

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// iconからgray_を削除
	/// </summary>
	private string endStringRemove(string str_, int color_)
	{
		// Drops the last character and appends color_, so for color_ 1 a name ending in "0"
		// becomes one ending in "1". The name keeps its length only when color_ is a single digit.
		// An empty name throws here, since Length - 1 is -1.
		str_ = str_.Substring (0, str_.Length - 1);
		str_ = str_.Insert (str_.Length, color_.ToString());
		return str_;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public void Init(int programId_, int lessonId_)
	{
		//ミッション達成
		UProgramLessonObject objProgramLesson = SysUser.GetProgramLessonObject(programId_, lessonId_);
		//ミッション内容
		MProgramLessonMissionObject obj1 = SysMaster.GetProgramLessonMissionObject(programId_, lessonId_, 1);
		MProgramLessonMissionObject obj2 = SysMaster.GetProgramLessonMissionObject(programId_, lessonId_, 2);
		MProgramLessonMissionObject obj3 = SysMaster.GetProgramLessonMissionObject(programId_, lessonId_, 3);
		//--------------------
		//ミッション情報一行目
		//--------------------
		if (objProgramLesson != null && objProgramLesson.mission1_clear_flag == 1)
		{
			// Runs only when the user record exists and mission 1's flag is exactly 1; otherwise
			// the prefab's sprite name is left as it is.
			ctrlMission01Icon.spriteName = endStringRemove(ctrlMission01Icon.spriteName, 1);
		}
		ctrlMission01labelTitle.text = SysString.GetD_MissionName( FixedStringAppStringD_Mission.ID.Mission001 );
		ctrlMission01labelText.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 1723);
		
		//--------------------
		//ミッション情報二行目
		//--------------------
		if (objProgramLesson != null && objProgramLesson.mission2_clear_flag == 1)
		{
			ctrlMission02Icon.spriteName = endStringRemove(ctrlMission02Icon.spriteName, 1);
		}
		ctrlMission02labelTitle.text = SysString.GetD_MissionName( FixedStringAppStringD_Mission.ID.Mission002 );

		//文章
		string strMissionText = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 1724);
		//クラス名
		string strCtrlMission02labelText_classSpring = string.Empty;
		// Each season part stays empty unless its count is above zero, so a class with no count
		// adds nothing to the joined text.
		string strCtrlMission02labelText_classSummer = string.Empty;
		string strCtrlMission02labelText_classAutumn = string.Empty;
		string strCtrlMission02labelText_classWinter = string.Empty;
		
		//取得したデータをdevide;がstringに乗ってきてるので、ソレの前後取る
		string rank = obj2.mission_option;
		// The option text is expected to carry one wrapping character at each end. Stripping both
		// leaves a comma list such as "0,3,0,2".
		rank = rank.Substring(1);
		rank = rank.Remove(rank.Length - 1);
		string[]stringMission = rank.Split(',');

		// The position in the list picks the class: 0 is spring, 1 summer, 2 autumn and 3 winter,
		// and entries past index 3 match no case and are skipped. For "0,3,0,2" only the summer
		// and winter parts are built. Any entry that is not an integer makes int.Parse throw.
		int iLength = stringMission.Length;
		for( int index = 0 ; index < iLength ; index++ )
		{
			//0は入力されていない
			if( int.Parse(stringMission[index]) > 0 )
			{
				switch( index )
				{
				//クラスの春必要人数
				case 0:
					// Dialog string 928 is formatted with the class name and the head-count
					// string, and then a full-width space is appended to separate this part from
					// the next.
					strCtrlMission02labelText_classSpring = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 928),
					                                                      SysString.GetCommon(FixedStringAppStringCmn.ID.ClassSpring),
					                                                      string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.NumPeople), int.Parse(stringMission[index]))
					                                                     );
					//人の後ろにスペース入れているが前半角スペースだと空きが狭いので全角スペースを入れたい
					strCtrlMission02labelText_classSpring += "\u3000";
					break;
				//クラスの夏必要人数
				case 1:
					strCtrlMission02labelText_classSummer = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 928),
					                                                       SysString.GetCommon(FixedStringAppStringCmn.ID.ClassSummer),
					                                                       string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.NumPeople), int.Parse(stringMission[index]))
					                                                      );
					//人の後ろにスペース入れているが前半角スペースだと空きが狭いので全角スペースを入れたい
					strCtrlMission02labelText_classSummer += "\u3000";
					break;
				//クラスの秋必要人数
				case 2:
					strCtrlMission02labelText_classAutumn = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 928),
					                                                       SysString.GetCommon(FixedStringAppStringCmn.ID.ClassAutumn),
					                                                       string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.NumPeople), int.Parse(stringMission[index]))
					                                                      );
					//人の後ろにスペース入れているが前半角スペースだと空きが狭いので全角スペースを入れたい
					strCtrlMission02labelText_classAutumn += "\u3000";
					break;
				//クラスの冬必要人数
				case 3:
					strCtrlMission02labelText_classWinter = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 928),
					                                                       SysString.GetCommon(FixedStringAppStringCmn.ID.ClassWinter),
					                                                       string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.NumPeople), int.Parse(stringMission[index]))
					                                                      );
					//人の後ろにスペース入れているが前半角スペースだと空きが狭いので全角スペースを入れたい
					strCtrlMission02labelText_classWinter += "\u3000";
					break;
				}
			}
		}

		// Joins the parts in fixed season order whatever the list order. With "0,3,0,2" this gives
		// the summer part and then the winter part, each ending in a full-width space.
		string strCtrlMission02labelText_class = strCtrlMission02labelText_classSpring + strCtrlMission02labelText_classSummer + strCtrlMission02labelText_classAutumn + strCtrlMission02labelText_classWinter;
		// Fixed mission text 1724 is used as a format string, with the joined class list as its
		// argument.
		ctrlMission02labelText.text = string.Format(strMissionText,strCtrlMission02labelText_class);

		//--------------------
		//ミッション情報三行目
		//--------------------
		if (objProgramLesson != null && objProgramLesson.mission3_clear_flag == 1)
		{
			// Same clear-flag rule as row one, using mission 3's flag.
			ctrlMission03Icon.spriteName = endStringRemove(ctrlMission03Icon.spriteName, 1);
		}
		ctrlMission03labelTitle.text = SysString.GetD_MissionName( FixedStringAppStringD_Mission.ID.Mission003 );
		string strMissionText03 = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 1725);

		// Mission 3's option uses the same one-character wrapping at each end but holds a single
		// integer, the character ID passed to GetCharaFullName.
		rank = obj3.mission_option;
		rank = rank.Substring(1);
		rank = rank.Remove(rank.Length - 1);
		int charaID = int.Parse(rank);
		string strCharaName = SysString.GetCharaFullName(charaID);

		// Fixed text 1725 is formatted with that full name.
		ctrlMission03labelText.text = string.Format(strMissionText03, strCharaName);
	}
}
