/*
 * Fills one link-skill row in a dialog. Setup takes a skill parameter, looks up the skill's name
 * and explanation strings by their ids through SysString, writes them to the two labels, and
 * empties the limit label.
 */
using UnityEngine;

public class DialogContLLinkSkillItemMain : MonoBehaviour {

	public UILabel linkSkillNameUILabel;
	public UILabel linkSkillTextUILabel;
	public UILabel linkSkillLimitUILabel;

	public void Setup(SysUser.SkillParamator param)
	{
		setName(param.skillLinkName_id);
		setText(param.skillLinkExplanation_id);
		linkSkillLimitUILabel.text = string.Empty;
	}

	private void setName(int skillID)
	{
		string name;

		name = SysString.GetD_LinkSkill(skillID);

		linkSkillNameUILabel.text = name;
	}

	private void setText(int skillID)
	{
		string text;

		text = SysString.GetD_LinkSkillText(skillID);

		linkSkillTextUILabel.text = text;
	}

	/// <summary>
	/// Uses a dialog string as a format template and fills it with two arguments, a date and a
	/// time, before writing it to the limit label.
	/// </summary>
	private void setLimit(int skillID)
	{
		string limitText = "";

		limitText = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_InfoSet06);

		linkSkillLimitUILabel.text = string.Format(limitText, "2099/01/01", "23:59 ");
	}
}
