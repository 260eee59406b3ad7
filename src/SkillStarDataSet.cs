using UnityEngine;
using System.Collections.Generic;

//! @brief SkillStarDataSet
//! 主演スキルのデータ(ScriptableObject/Skill/SkillStar.asset)
public class SkillStarDataSet : ScriptableObject
{
    //! @brief スキルスター(mSkillStartID順)
    public List<SkillStarData> skillStarDataList;
    //! @brief スキルスター効果
    public List<SkillStarEffectData> skillStarEffectDataList;
}

//! @brief SkillStarData
[System.Serializable]
public class SkillStarData
{
    //!< スキルスターID
    public int mSkillStartID;
    //!< 効果タイプ
    public int mEffectType;
    //!< 桃属性に効果があるか
    public bool mComedy;
    //!< 笑属性に効果があるか
    public bool mAction;
    //!< 芸属性に効果があるか
    public bool mSerious;
}

//! @brief SkillStarEffectData
[System.Serializable]
public class SkillStarEffectData
{
    //!< 効果タイプ
    public int mEffectTypeId;
    //!< スキルレベル
    public int mSkillLevel;
    //!< 効果文字列ID
    public string mStringId;
    //!< 対象タイプ(カンマ区切り)
    public string mTargetType;
    //!< 効果値
    public double mEffectValue;
}
