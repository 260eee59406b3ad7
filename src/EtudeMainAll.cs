/*
 * Builds the EtudeMain scene of player and rival SD characters and gives each one a texture.
 * OnInit is a coroutine that creates UI and effect prefabs, then spawns six player figures and six
 * rival figures under their anchors, and sets their textures. It waits one frame between most
 * steps so the work is spread out. Player textures come from deck card numbers, a guest card id,
 * or rival strings, and each setSdTexture overload passes its result down to the Texture overload.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.User.UCard;

public class EtudeMainAll : MonoBehaviour
{
    /// <summary>
    /// Input for OnInit, stored before any prefab is created.
    /// </summary>
    public class InnerEtudeMainAll
    {
        /// <summary>
        /// OnInit reads card_no_1 to card_no_5 from this, in slot order, for the five SdChr01
        /// figures.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject m_deckInfo;
        /// <summary>
        /// Used as a card id directly, with no SysUser lookup, for the SdChr03 figure.
        /// </summary>
        public int m_guestCardId;

        /// <summary>
        /// Each rival string is turned into a texture path by SysPath.GetEtudeRivalSD before
        /// loading.
        /// </summary>
        public string m_rivalLead;
        public string m_rivalMob01;
        public string m_rivalMob02;
        public string m_rivalMob03;
        public string m_rivalMob04;
        public string m_rivalMob05;
    }

    [SerializeField]
    private GameObject m_ctrlPosition;
    [SerializeField]
    private GameObject m_ctrlScale;

    [SerializeField]
    private GameObject  m_linkObj;

    /// <summary>
    /// Player anchors: 01, 11, 21 and 31 each get an SdChr01 figure, and 03 gets the SdChr03 guest
    /// figure.
    /// </summary>
    [SerializeField]
    private GameObject  m_linkSdChrMy01;
    [SerializeField]
    private GameObject  m_linkSdChrMy11;
    [SerializeField]
    private GameObject  m_linkSdChrMy21;
    [SerializeField]
    private GameObject  m_linkSdChrMy31;
    [SerializeField]
    private GameObject  m_linkSdChrMy41;
    [SerializeField]
    private GameObject  m_linkSdChrMy03;

    /// <summary>
    /// Rival anchors, each given an SdChr02 figure.
    /// </summary>
    [SerializeField]
    private GameObject  m_linkSdChrEnm02;
    [SerializeField]
    private GameObject  m_linkSdChrEnm12;
    [SerializeField]
    private GameObject  m_linkSdChrEnm22;
    [SerializeField]
    private GameObject  m_linkSdChrEnm32;
    [SerializeField]
    private GameObject  m_linkSdChrEnm42;
    [SerializeField]
    private GameObject  m_linkSdChrEnm52;

    [SerializeField]
    private SpriteTexture m_imgBg;

    /// <summary>
    /// These three are kept for the properties below; the other figures live only as locals in
    /// OnInit.
    /// </summary>
    private GameObject m_sdChrMy01;
    private GameObject m_sdChrEnm02;
    private GameObject m_sdChrMy03;

    private InnerEtudeMainAll m_innerEtudeMainAll;

    /// <summary>
    /// Returns null until OnInit has got past its first spawn step.
    /// </summary>
    public GameObject SdChrMy01
    {
        get
        {
            return m_sdChrMy01;
        }
    }

    public GameObject SdChrEnm02
    {
        get
        {
            return m_sdChrEnm02;
        }
    }

    public GameObject SdChrMy03
    {
        get
        {
            return m_sdChrMy03;
        }
    }

    /// <summary>
    /// Must be run by StartCoroutine. Each yield of false waits one frame, and the final yield of
    /// true marks the end, so a caller reading Current can tell when setup is done.
    /// </summary>
    public IEnumerator OnInit(InnerEtudeMainAll innerEtudeMainAll)
    {
        this.m_innerEtudeMainAll = innerEtudeMainAll;

        // Every creation and load in this class uses the "EtudeMain" label.
        AppUIManager.CreateInstance("Prefab/UI/EtudeMain/EtudeMain_Mob.prefab", m_ctrlScale, "EtudeMain");

        AppUIManager.CreateInstance("Prefab/3D/EtudeMain/Eff/Eff_ChrPassive.prefab", m_linkObj, "EtudeMain");

        var eff01 = AppUIManager.CreateInstance("Prefab/3D/EtudeMain/Eff/Eff_ChrActive.prefab", m_linkObj, "EtudeMain");
        // The active effects are named Eff_ChrActive10 to Eff_ChrActive50.
        eff01.name = "Eff_ChrActive10";

        // Setting transform.parent keeps the copy's world transform, so the local scale is copied
        // from eff01 to match the original under m_linkObj.
        var eff02 =  GameObject.Instantiate(eff01);
        eff02.name = "Eff_ChrActive20";
        eff02.transform.parent = m_linkObj.transform;
        eff02.transform.localScale = eff01.transform.localScale;
        
        var eff03 = GameObject.Instantiate(eff01);
        eff03.name = "Eff_ChrActive30";
        eff03.transform.parent = m_linkObj.transform;
        eff03.transform.localScale = eff01.transform.localScale;

        var eff04 = GameObject.Instantiate(eff01);
        eff04.name = "Eff_ChrActive40";
        eff04.transform.parent = m_linkObj.transform;
        eff04.transform.localScale = eff01.transform.localScale;

        var eff05 = GameObject.Instantiate(eff01);
        eff05.name = "Eff_ChrActive50";
        eff05.transform.parent = m_linkObj.transform;
        eff05.transform.localScale = eff01.transform.localScale;

        var heart = AppUIManager.CreateInstance("Prefab/3D/EtudeMain/Eff/Eff_Heart.prefab", m_linkSdChrMy01, "EtudeMain");

        yield return false;

        // All five deck figures use SdChr01 and differ only by the texture set later.
        m_sdChrMy01 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr01.prefab", m_linkSdChrMy01, "EtudeMain");
        m_sdChrMy01.name = "SdChr01";
        var sdChrMy11 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr01.prefab", m_linkSdChrMy11, "EtudeMain");
        sdChrMy11.name = "SdChr11";
        var sdChrMy21 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr01.prefab", m_linkSdChrMy21, "EtudeMain");
        sdChrMy21.name = "SdChr21";
        var sdChrMy31 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr01.prefab", m_linkSdChrMy31, "EtudeMain");
        sdChrMy31.name = "SdChr31";
        var sdChrMy41 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr01.prefab", m_linkSdChrMy41, "EtudeMain");
        sdChrMy41.name = "SdChr41";
        m_sdChrMy03 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr03.prefab", m_linkSdChrMy03, "EtudeMain");
        m_sdChrMy03.name = "SdChr03";

        yield return false;

        // Textures are set one per frame, in deck order.
        setSdTexture(m_sdChrMy01, m_innerEtudeMainAll.m_deckInfo.card_no_1);

        yield return false;

        setSdTexture(sdChrMy11, m_innerEtudeMainAll.m_deckInfo.card_no_2);

        yield return false;

        setSdTexture(sdChrMy21, m_innerEtudeMainAll.m_deckInfo.card_no_3);
        
        yield return false;

        setSdTexture(sdChrMy31, m_innerEtudeMainAll.m_deckInfo.card_no_4);

        yield return false;

        setSdTexture(sdChrMy41, m_innerEtudeMainAll.m_deckInfo.card_no_5);
        
        yield return false;

        // The guest is set last among the player figures.
        setSdTexture(m_sdChrMy03, m_innerEtudeMainAll.m_guestCardId);

        yield return false;

        // Rivals are spawned only after every player texture is set.
        m_sdChrEnm02 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr02.prefab", m_linkSdChrEnm02, "EtudeMain");
        m_sdChrEnm02.name = "SdChr02";
        var sdChrEnm12 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr02.prefab", m_linkSdChrEnm12, "EtudeMain");
        sdChrEnm12.name = "SdChr12";
        var sdChrEnm22 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr02.prefab", m_linkSdChrEnm22, "EtudeMain");
        sdChrEnm22.name = "SdChr22";
        var sdChrEnm32 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr02.prefab", m_linkSdChrEnm32, "EtudeMain");
        sdChrEnm32.name = "SdChr32";
        var sdChrEnm42 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr02.prefab", m_linkSdChrEnm42, "EtudeMain");
        sdChrEnm42.name = "SdChr42";
        var sdChrEnm52 = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr02.prefab", m_linkSdChrEnm52, "EtudeMain");
        sdChrEnm52.name = "SdChr52";

        yield return false;

        // The lead rival goes on m_sdChrEnm02; mobs 01 to 05 go on the 12 to 52 figures.
        setSdTexture(m_sdChrEnm02, SysPath.GetEtudeRivalSD(m_innerEtudeMainAll.m_rivalLead));
        
        yield return false;

        setSdTexture(sdChrEnm12, SysPath.GetEtudeRivalSD(m_innerEtudeMainAll.m_rivalMob01));
        
        yield return false;

        setSdTexture(sdChrEnm22, SysPath.GetEtudeRivalSD(m_innerEtudeMainAll.m_rivalMob02));
        
        yield return false;

        setSdTexture(sdChrEnm32, SysPath.GetEtudeRivalSD(m_innerEtudeMainAll.m_rivalMob03));
        
        yield return false;

        setSdTexture(sdChrEnm42, SysPath.GetEtudeRivalSD(m_innerEtudeMainAll.m_rivalMob04));
        
        yield return false;

        setSdTexture(sdChrEnm52, SysPath.GetEtudeRivalSD(m_innerEtudeMainAll.m_rivalMob05));

        yield return true;
    }

    /// <summary>
    /// Swaps the background image; this does not depend on OnInit.
    /// </summary>
    public void SetTexture(Texture texture)
    {
        m_imgBg.Texture = texture;
    }

    /// <summary>
    /// Looks up the user's card by its number and uses that card's card_id. cardNo must have a
    /// value, because casting a null long? to long throws.
    /// </summary>
    private void setSdTexture(GameObject sdChr, long? cardNo)
    {
        UCardObject uCardObject = SysUser.GetCardObject((long)cardNo);

        setSdTexture(sdChr, uCardObject.card_id);
    }

    /// <summary>
    /// Builds the texture path from the card id with SysPath.GetSdChr.
    /// </summary>
    private void setSdTexture(GameObject sdChr, int cardId)
    {
        var texture = AppResourceManager.Load<Texture>(SysPath.GetSdChr(cardId), "EtudeMain");

        setSdTexture(sdChr, texture);
    }

    /// <summary>
    /// The only public overload; it loads from a ready-made path such as a rival SD path.
    /// </summary>
    public void setSdTexture(GameObject sdChr, string path)
    {
        var texture = AppResourceManager.Load<Texture>(path, "EtudeMain");

        setSdTexture(sdChr, texture);
    }

    /// <summary>
    /// sdChr must have a CharactorSdScript; otherwise GetComponent returns null and the SetTexture
    /// call throws.
    /// </summary>
    private void setSdTexture(GameObject sdChr, Texture texture)
    {
        var sd = sdChr.GetComponent<CharactorSdScript>();

        sd.SetTexture(texture);
    }
}
