/*
 * Holds link skill rows as a ScriptableObject asset, listed by mSkillLinkID; each row gives a
 * multiplier for each of three attributes and six target character id fields.
 */
using UnityEngine;
using System.Collections.Generic;

//! @brief SkillLinkDataSet
//! リンクスキルのデータ(ScriptableObject/Skill/SkillLink.asset)
public class SkillLinkDataSet : ScriptableObject
{
    //! @brief リンクスキル(mSkillLinkID順)
    public List<SkillLinkData> skillLinkDataList;
}

//! @brief SkillLinkData
[System.Serializable]
public class SkillLinkData
{
    //!< リンクスキルID
    public int mSkillLinkID;
    //!< 桃属性の倍率
    public double mComedy;
    //!< 笑属性の倍率
    public double mAction;
    //!< 芸属性の倍率
    public double mSerious;
    //!< 対象キャラID(0は無し)
    public int mTartget1;
    /// <summary>
    /// These are further target id fields beside mTartget1.
    /// </summary>
    public int mTartget2;
    public int mTartget3;
    public int mTartget4;
    public int mTartget5;
    public int mTartget6;
}
