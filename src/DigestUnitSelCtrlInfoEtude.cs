/*
 * Fills the etude version of the digest info panel after the base onAwake runs. It sets the title,
 * an info line with the rival's name and level, and two point labels built from one shared
 * template.
 */
using PrideRia;
using UnityEngine;

sealed internal class DigestUnitSelCtrlInfoEtude : DigestUnitSelCtrlInfoBase
{
    [SerializeField]
    UILabel m_labelOver;
    //====================================================================================================

    public void OnAwake()
    {
        onAwake();

        //-----

        string temp1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 37 );
        string temp2 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 172 );
        string temp3 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 325 );

        string levelStr = AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.level.ToString();

        // Reaching maxLevel wraps both the level caption and the level number in colour markup, as
        // the standard panel does.
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.level >= AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.maxLevel)
        {
            temp2       = "[FF0000]"+temp2+"[-]";
            levelStr    = "[FF0000]"+levelStr+"[-]";
        }

        m_labelTitle.text = Sys.GetFixedString(m_labelTitle,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Performance, AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.nameId)
            );

        // Unlike the standard panel, the first slot is empty and the second holds the rival's
        // name, looked up by m_rivalNameId.
        m_labelInfo.text = Sys.GetFixedString(m_labelInfo,
                string.Empty,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.EventInfo.m_rivalNameId.Value),
                temp2,
                levelStr
        );



        m_labelPoint.text = Sys.GetFixedString(m_labelPoint,
                 string.Format(temp3,
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.Point.need
                        )
            );

        // m_labelOver reuses the point template temp3, filled with Point.max where m_labelPoint
        // uses Point.need.
        m_labelOver.text = Sys.GetFixedString(m_labelOver,
                 string.Format(temp3,
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.Point.max
                        )
            );

    }

}
