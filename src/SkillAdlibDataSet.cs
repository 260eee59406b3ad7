using UnityEngine;
using System.Collections.Generic;

//! @brief SkillAdlibDataSet
//! アドリブスキルのデータ(ScriptableObject/Skill/SkillAdlib.asset)
public class SkillAdlibDataSet : ScriptableObject
{
    //! @brief アドリブスキル
    public List<SkillAdlibData> skillAdlibDataList;
    //! @brief レベル毎の発動確率
    public List<SkillAdlibLevelProbabilityData> skillAdlibLevelProbabilityDataList;
    //! @brief レベル毎の効果
    public List<SkillAdlibLevelEffectData> skillAdlibLevelEffectDataList;

    /// <summary>
    /// This assigns new lists, so earlier references keep the old rows.
    /// </summary>
    public void Clear()
    {
        skillAdlibDataList = new List<SkillAdlibData>();
        skillAdlibLevelProbabilityDataList = new List<SkillAdlibLevelProbabilityData>();
        skillAdlibLevelEffectDataList = new List<SkillAdlibLevelEffectData>();
    }
}

//! @brief SkillAdlibData
[System.Serializable]
public class SkillAdlibData
{
    //!< アドリブスキルID
    public int mSkillAdlibID;
    //!< 桃効果上昇
    public bool mComedy;
    //!< 笑効果上昇
    public bool mAction;
    //!< 芸効果上昇
    public bool mSerious;
    //!< パラメータ上昇値のID
    public int mEffectId;
    //!< 発動確率のID
    public int mRateId;
}

//! @brief SkillAdlibLevelProbabilityData
[System.Serializable]
public class SkillAdlibLevelProbabilityData
{
    //!< 発動確率のID
    public int mRateId;
    //!< スキルレベル
    public int mSkillLevel;
    //!< 発動確率
    public double mRate;
}

//! @brief SkillAdlibLevelEffectData
[System.Serializable]
public class SkillAdlibLevelEffectData
{
    //!< パラメータ上昇値のID
    public int mEffectId;
    //!< スキルレベル
    public int mSkillLevel;
    //!< 効果文字列ID
    public string mStringId;
    //!< 効果値
    public double mEffectValue;
}
