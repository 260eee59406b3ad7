/*
 * Fills the standard digest info panel after the base onAwake has set up the icon, countdown and
 * animator. It shows a teamType-dependent string, the level, the remaining points, an emergency
 * marker and a progress gauge.
 */
using PrideRia;
using UnityEngine;

sealed internal class DigestUnitSelCtrlInfo : DigestUnitSelCtrlInfoBase
{
    [SerializeField]
    UISprite m_spriteGauge;

    [SerializeField]
    GameObject m_emergencyPop;

    //====================================================================================================

    public void OnAwake()
    {

        onAwake();

        //-----

        int _str_id_1 = 0;
        // teamType 1 to 4 selects string ids 177 to 180 in order. Any other value falls back to
        // 177, the same as teamType 1.
        switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.BasicInfo.teamType)
        {
            case 1:
                _str_id_1 = 177;
                break;

            case 2:
                _str_id_1 = 178;
                break;

            case 3:
                _str_id_1 = 179;
                break;

            case 4:
                _str_id_1 = 180;
                break;

            default:
                _str_id_1 = 177;
                break;

        }


        string temp0 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, _str_id_1 );
        string temp1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 37 );
        string temp2 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 172 );
        string temp3 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 325 );

        string levelStr = AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.level.ToString();

        // At or above maxLevel, both the level caption and the level number are wrapped in
        // [FF0000]...[-] colour markup. For example, level 50 with maxLevel 50 is marked and 49 is
        // not.
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.level >= AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.maxLevel)
        {
            temp2 = "[FF0000]" + temp2 + "[-]";
            levelStr = "[FF0000]" + levelStr + "[-]";
        }

        m_labelTitle.text = Sys.GetFixedString(m_labelTitle,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Performance, AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.nameId)
            );

        m_labelInfo.text = Sys.GetFixedString(m_labelInfo,
                temp0,
                temp1,
                temp2,
                levelStr
            );

        m_labelPoint.text = Sys.GetFixedString(m_labelPoint,
                 string.Format(temp3,
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.Point.remain
                        )
            );

        // The emergency pop is set in both branches, so its state never depends on how the prefab
        // was saved.
        if (AppScene<AppSceneDigest>.Instance.EmergencyFlag)
        {
            m_emergencyPop.SetActive(true);
        }
        else
        {
            m_emergencyPop.SetActive(false);
        }


        // The float casts force fractional division, so gave 30 with need 120 fills the gauge to
        // 0.25.
        float frameRate = (float)AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.Point.gave /
            (float)AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.Point.need;

        m_spriteGauge.fillAmount = frameRate;

    }

}
