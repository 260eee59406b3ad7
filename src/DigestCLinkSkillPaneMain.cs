/*
 * Builds the link-skill pane. OnAwake looks up the skill-link entry for the user's skill and
 * writes the skill name and a bonus-percent line for the scene's attribute. It then tints labels
 * by attribute and fills up to six card icons by matching target character IDs against the stored
 * ID list. PlayAnime, Reposition and SetLocalPosition let callers drive the animator, the grid
 * layout and the vertical position afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DigestCLinkSkillPaneMain : MonoBehaviour
{
  [SerializeField] Animator m_linkSkillAnimator;
  [SerializeField] CardTexture m_card01;
  [SerializeField] CardTexture m_card02;
  [SerializeField] CardTexture m_card03;
  [SerializeField] CardTexture m_card04;
  [SerializeField] CardTexture m_card05;
  [SerializeField] CardTexture m_card06;
  [SerializeField] UIGrid m_uIGrid;
  [SerializeField] UILabel m_labelSkillName;
  [SerializeField] UILabel m_labelSkillInfo;
  [SerializeField] PrideRia.UILabelColorContainerMaster m_uILabelColorContainerMaster;

  List<DigestMain.IdList> m_idList;
  public void OnAwake(SkillLinkDataSet m_skillLinkDataSet, SysUser.SkillParamator skillParamator_, List<DigestMain.IdList> idList)
  {
    // Stored for setSkillTexture, which runs later in this method and reads it.
    m_idList = idList;

    m_skillLinkDataSet = AppResourceManager.Load<SkillLinkDataSet>("ScriptableObject/Skill/SkillLink.asset", "DigestMain");

    // データの取得
    var SkillData = Sys.GetBinarySearch(
        skillParamator_.skillLinkId,
        m_skillLinkDataSet.skillLinkDataList.Count,
        index => m_skillLinkDataSet.skillLinkDataList[index],
        obj => obj.mSkillLinkID);

    string stringAttr = string.Empty;
    double mAttr = 0.0;
    string text = string.Empty;
    // attrType 1, 2 and 3 pick the Comedy, Action or Serious label and multiplier. Any other value
    // leaves the label empty and the multiplier at 0, which yields -100.
    switch (AppScene<AppSceneDigestMain>.Instance.Info.BasicInfo.attrType)
    {
      case 1:
        stringAttr = SysString.GetCommon(FixedStringAppStringCmn.ID.Comedy);
        mAttr = SkillData.mComedy;
        break;
      case 2:
        stringAttr = SysString.GetCommon(FixedStringAppStringCmn.ID.Action);
        mAttr = SkillData.mAction;
        break;
      case 3:
        stringAttr = SysString.GetCommon(FixedStringAppStringCmn.ID.Serious);
        mAttr = SkillData.mSerious;
        break;
    }
    // Turns a multiplier into a bonus percent. For 1.15 the product gives 114.99999999999999 -
    // 100; rounding to four places makes it 15, and Floor keeps 15. Floor alone would give 14.
    double Percent = Math.Floor(Math.Round((mAttr * 100) - 100, 4));
    text = Percent.ToString();

    m_labelSkillInfo.text = Sys.GetFixedString(m_labelSkillInfo, stringAttr, text);
    m_labelSkillName.text = SysString.GetD_LinkSkill(skillParamator_.skillLinkName_id);

    // The scene attribute is 1-based and the color index is 0-based, so attribute 1 selects color
    // 0.
    m_uILabelColorContainerMaster.ApplyColorIndex = AppScene<AppSceneDigestMain>.Instance.masterDigestAttribute - 1;

    // A target ID above zero gets its card icon; zero or below hides that slot instead.
    if (SkillData.mTartget1 > 0)
      setSkillTexture(SkillData.mTartget1, m_card01);
    else
      m_card01.SetActive();
    if (SkillData.mTartget2 > 0)
      setSkillTexture(SkillData.mTartget2, m_card02);
    else
      m_card02.SetActive();
    if (SkillData.mTartget3 > 0)
      setSkillTexture(SkillData.mTartget3, m_card03);
    else
      m_card03.SetActive();
    if (SkillData.mTartget4 > 0)
      setSkillTexture(SkillData.mTartget4, m_card04);
    else
      m_card04.SetActive();
    if (SkillData.mTartget5 > 0)
      setSkillTexture(SkillData.mTartget5, m_card05);
    else
      m_card05.SetActive();
    if (SkillData.mTartget6 > 0)
      setSkillTexture(SkillData.mTartget6, m_card06);
    else
      m_card06.SetActive();
  }

  /// <summary>
  /// リンクスキルペインにアニメーションさせます
  /// </summary>
  /// <param name="animeName_">アニメーションさせるファイル名</param>
  public void PlayAnime(string animeName_)
  {
    m_linkSkillAnimator.Play(animeName_);
  }

  public void Reposition()
  {
    m_uIGrid.Reposition();
  }

  public void SetLocalPosition(float y_)
  {
    transform.localPosition = new Vector3(transform.localPosition.x, y_, transform.localPosition.z);
  }

  /// <summary>
  /// Scans the whole ID list and loads the card icon for every entry whose charId equals no_. With
  /// several matches the last one wins; with none the card keeps its previous texture and stays
  /// visible.
  /// </summary>
  private void setSkillTexture(int no_, CardTexture cardTexture_)
  {
    int count = m_idList.Count;
    for (int i = 0; i < count; i++)
    {
      int cardId = m_idList[i].cardId;
      int charId = m_idList[i].charId;

      if (no_ == charId)
      {
        cardTexture_.SetTexture(AppResourceManager.Load<Texture>(SysPath.GetCardIcon(cardId), "DigestMain"));
      }
    }
  }

  [Serializable]
  public class CardTexture
  {
    [SerializeField]
    public UITexture m_imgCard;    // カードアイコンTexture

    /// <summary>
    /// Hides the card by deactivating the parent of the icon's GameObject, not the icon itself.
    /// </summary>
    public void SetActive()
    {
      m_imgCard.gameObject.transform.parent.gameObject.SetActive(false);
    }

    public void SetTexture(Texture texture_)
    {
      m_imgCard.mainTexture = texture_;
    }
  }
}
