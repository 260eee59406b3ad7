/*
 * Fills one card icon with the user card's level, closeness gauge, season class icon, attribute
 * group icon, rarity frame, best-season badge and character image, all looked up through SysUser
 * and SysMaster from a user card number. Init resolves the number: NoNumber (-1) hides every
 * overlay and only loads an image, while a real number runs SetOption and then starts an
 * asynchronous texture load. SetOption first hides everything, picks each value, shows the parts
 * the unit type asks for, and finally turns on class, group, rarity and level together. Each
 * serializable nested class wraps the inspector objects of one overlay. StopSetTexture can abort a
 * load only while m_request holds an unfinished request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;

/// <summary>
/// Unity component whose public nested-class fields are filled in the inspector, one per overlay
/// part of the card.
/// </summary>
public class UICard : MonoBehaviour
{
    /// <summary>
    /// Closeness gauge overlay: three filled sprites and three base sprites under one parent
    /// object.
    /// </summary>
    [Serializable]
    public class Closeness
    {
        public GameObject parentCloseness;
        public UISprite gauge01;
        public UISprite gauge02;
        public UISprite gauge03;
        public UISprite gaugeBase01;
        public UISprite gaugeBase02;
        public UISprite gaugeBase03;

        public void Enable(bool enable)
        {
            parentCloseness.SetActive(enable);
        }

        public void Set(int closenessNum, int rarity)
        {
            // The gauge ceiling depends on rarity, so the same closeness value can fill the gauges
            // differently on cards of different rarity.
            SysUser.SetIntimacy(closenessNum, SysMaster.GetIntimacyMax_02(rarity), gauge01, gauge02, gauge03, gaugeBase01, gaugeBase02, gaugeBase03, true);
        }
    }

    [Serializable]
    public class Level
    {
        public GameObject parentLevel;
        public UILabel   title;
        public UILabel   num;
        public UISprite  max;
        public UISprite  allBase;

        public void Enable(bool enable)
        {
            parentLevel.SetActive(enable);
        }

        /// <summary>
        /// Toggles only the sprite component, so the max marker can be hidden while the level panel
        /// stays active.
        /// </summary>
        public void EnableMax(bool enable)
        {
            max.enabled = enable;
        }

        public void Set(int levelNum)
        {
            num.text = levelNum.ToString();
        }
    }

    [Serializable]
    public class ClassSeason
    {
        public GameObject parentClassSeason;
        public UISprite allBase;

        public void Enable(bool enable)
        {
            parentClassSeason.SetActive(enable);
        }

        public void Set(Season type)
        {
            allBase.spriteName = getSeasonName(type);
        }

        private string getSeasonName(Season type)
        {
            // Stays null for None and for any unlisted value, which leaves the sprite with no
            // name.
            string returnName = null;

            switch (type)
            {
                case Season.Spring:
                    returnName = "Icon_Class01";
                    break;
                case Season.Summer:
                    returnName = "Icon_Class02";
                    break;
                case Season.Autumn:
                    returnName = "Icon_Class03";
                    break;
                case Season.Winter:
                    returnName = "Icon_Class04";
                    break;
                case Season.Other:
                    returnName = "Icon_Class05";
                    break;
                case Season.None:
                    returnName = null;
                    break;
                default:
                    break;
            }

            return returnName;
        }
    }

    [Serializable]
    public class GroupType
    {
        public UISprite sprite;

        public void Enable(bool enable)
        {
            // Toggles the whole GameObject of the sprite, not just the component.
            sprite.gameObject.SetActive(enable);
        }

        public void Set(Group group)
        {
            sprite.spriteName = getGroupName(group);
        }

        private string getGroupName(Group group)
        {
            // None and any unlisted group both fall through to a null sprite name.
            string returnName = null;

            switch (group)
            {
                case Group.Co:
                    returnName = "Icon_Type01";
                    break;
                case Group.Ac:
                    returnName = "Icon_Type02";
                    break;
                case Group.Sr:
                    returnName = "Icon_Type03";
                    break;
                case Group.None:
                    returnName = null;
                    break;
                default:
                    break;
            }

            return returnName;
        }
    }

    [Serializable]
    public class ImgChr
    {
        public UITexture texture;
    }

    [Serializable]
    public class Rarity
    {
        public GameObject rarity01A;
        public GameObject rarity01B;
        public GameObject rarity01C;
        public GameObject rarity02A;
        public GameObject rarity02B;
        public GameObject rarity02C;
        public GameObject rarity03A;
        public GameObject rarity03B;
        public GameObject rarity03C;
        public GameObject rarity04A;
        public GameObject rarity04B;
        public GameObject rarity04C;
        /// <summary>
        /// Frame picked by Set; null means no frame will be shown.
        /// </summary>
        public GameObject currentRarity;

        /// <summary>
        /// Every one of the twelve frames is deactivated first, so at most one frame is ever active
        /// afterwards. Enable(false) hides them all; Enable(true) shows only currentRarity, so Set
        /// must be called before Enable(true).
        /// </summary>
        public void Enable(bool enable)
        {
            rarity01A.SetActive(false);
            rarity01B.SetActive(false);
            rarity01C.SetActive(false);
            rarity02A.SetActive(false);
            rarity02B.SetActive(false);
            rarity02C.SetActive(false);
            rarity03A.SetActive(false);
            rarity03B.SetActive(false);
            rarity03C.SetActive(false);
            rarity04A.SetActive(false);
            rarity04B.SetActive(false);
            rarity04C.SetActive(false);

            if (currentRarity != null)
            {
                currentRarity.SetActive(enable);
            }
        }

        /// <summary>
        /// Only records the choice; nothing changes on screen until Enable. None clears the choice,
        /// while an unlisted value keeps the previous one.
        /// </summary>
        public void Set(RarityType rarity)
        {
            switch (rarity)
            {
                case RarityType.Rarity01A:
                    currentRarity = rarity01A;
                    break;
                case RarityType.Rarity01B:
                    currentRarity = rarity01B;
                    break;
                case RarityType.Rarity01C:
                    currentRarity = rarity01C;
                    break;
                case RarityType.Rarity02A:
                    currentRarity = rarity02A;
                    break;
                case RarityType.Rarity02B:
                    currentRarity = rarity02B;
                    break;
                case RarityType.Rarity02C:
                    currentRarity = rarity02C;
                    break;
                case RarityType.Rarity03A:
                    currentRarity = rarity03A;
                    break;
                case RarityType.Rarity03B:
                    currentRarity = rarity03B;
                    break;
                case RarityType.Rarity03C:
                    currentRarity = rarity03C;
                    break;
                case RarityType.Rarity04A:
                    currentRarity = rarity04A;
                    break;
                case RarityType.Rarity04B:
                    currentRarity = rarity04B;
                    break;
                case RarityType.Rarity04C:
                    currentRarity = rarity04C;
                    break;
                case RarityType.None:
                    currentRarity = null;
                    break;
                default:
                    break;
            }
        }
    }

    [Serializable]
    public class BestSeason
    {
        /// <summary>
        /// Root object of the badge; Enable toggles it.
        /// </summary>
        [SerializeField] private GameObject m_season;
        [SerializeField] private UISprite m_base;

        private const string SpriteNameSeason = "Badge_Season";
        private const string SpriteNamePutiSeason = "Badge_Season2";

        //設定
        public void Set(long cardNum_)
        {
            //u_cardから対象のマスタカードデータを取得
            int cardID_ = SysUser.GetCardObject(cardNum_).card_id;

            //eventBoostマスタテーブルから対象のデータを作成
            List<MEventBoostCardObject> boostCardList = new List<MEventBoostCardObject>();
            // The master boost rows are copied into a new list before the lookup by card_id.
            boostCardList.AddRange(SysMaster.Instance.m_event_boost_card);
            // Null when no boost row exists for this card, which hides the badge.
            MEventBoostCardObject boostObject = SysMaster.GetBoostCardObject(boostCardList, cardID_);
            
            //季節情報があるかどうか
            if (boostObject != null)
            {
                //情報をセット
                Enable(true);
                // The badge is shown before its sprite is chosen, so an unknown boost_type leaves
                // the previous sprite visible.
                setSeasonBadge(boostObject.boost_type);
            }
            else
            {
                Enable(false);
            }
        }

        public void Enable(bool enable_)
        {
            m_season.SetActive(enable_);
        }

        private void setSeasonBadge(int boostType_)
        {
            // boost_type is compared as an int with the SeasonBadge values; 0 (None) and unknown
            // values leave the sprite unchanged.
            switch (boostType_)
            {
                //旬
                case (int)SeasonBadge.BestSeason:
                    m_base.spriteName = SpriteNameSeason;
                    break;
                //プチ季節
                case (int)SeasonBadge.PutiSeason:
                    m_base.spriteName = SpriteNamePutiSeason;
                    break;
                default:
                    break;
            }
        }
    }

    public enum Group
    {
        Co,
        Ac,
        Sr,

        None
    }

    public enum RarityType
    {
        Rarity01A,
        Rarity01B,
        Rarity01C,
        Rarity02A,
        Rarity02B,
        Rarity02C,
        Rarity03A,
        Rarity03B,
        Rarity03C,
        Rarity04A,
        Rarity04B,
        Rarity04C,

        None
    }

    public enum Season
    {
        Spring,
        Summer,
        Autumn,
        Winter,
        Other,

        None
    }

    /// <summary>
    /// Integer codes matched against boost_type from the event boost master.
    /// </summary>
    public enum SeasonBadge
    {
        None = 0,
        BestSeason = 1,
        PutiSeason = 2
    }

    /// <summary>
    /// Sentinel for an empty card slot; nullable card numbers are mapped to it.
    /// </summary>
    public const int NoNumber = -1;

    [Header("親密度")]
    public Closeness closeness;
    [Header("レベル")]
    public Level     level;
    [Header("季節")]
    public ClassSeason classSeason;
    [Header("タイプ")]
    public GroupType type;
    [Header("キャラクターアイコン")]
    public ImgChr     imgChr;
    [Header("レア度")]
    public Rarity    rarity;
    [Header("旬")]
    public BestSeason bestSeason;

    private UIScrollViewItem                          m_uiScrollViewItem;
    /// <summary>
    /// Set true only at the end of Init for a real card number; the empty-slot path does not touch
    /// it.
    /// </summary>
    private bool                                      m_initDone = false;
    /// <summary>
    /// Set true only by the callback in loadAsync; StopSetTexture reads it to avoid aborting a
    /// finished load.
    /// </summary>
    private bool                                      m_readEnd = false;

    private UCardObject[]              m_userCardDataList;
    private MCardObject[]              m_masterCardDataList;
    /// <summary>
    /// Assigned only in loadAsync; requests started by SetTexture are not stored here.
    /// </summary>
    private AppResourceManager.Request m_request          = null;

    /// <summary>
    /// Both properties return the shared singletons rather than per-card data.
    /// </summary>
    public UserObject UserData
    {
        get
        {
            return SysUser.Instance;
        }
    }

    public MasterObject MasterData
    {
        get
        {
            return SysMaster.Instance;
        }
    }

    public void Init(long? cardNumber, string tagName, Sys.UnitType unitType)
    {
        // A null card number becomes NoNumber, so it takes the empty-slot path.
        long number = cardNumber ?? NoNumber;

        Init( number, tagName, unitType);
    }

    public void Init(long cardNumber, string tagName, Sys.UnitType unitType)
    {
        // Empty slot: every overlay is hidden and only the image for id -1 is requested; the flags
        // keep their previous values.
        if (cardNumber == NoNumber)
        {
            DisableAll();
            SetTexture(NoNumber, true, tagName);

            return;
        }

        // Flags are cleared before rebuilding so a half-built card is never reported as
        // initialized.
        m_initDone = false;
        m_readEnd  = false;

        //マスター、ユーザーのカードデータを取得
        m_userCardDataList   = UserData.u_card;
        m_masterCardDataList = MasterData.m_card;

        //設定
        SetOption(cardNumber, unitType);
        // The image is keyed by the master card_id taken from the user card, not by the card
        // number; it is loaded asynchronously, so it can appear after Init returns.
        UCardObject object_ = SysUser.GetCardObject(cardNumber);
        SetTexture(object_.card_id, true, tagName);

        m_initDone = true;
    }

    public void SetTexture(int cardID, bool isLoadAsync, string tagName)
    {
        // The path comes from the card id; with isLoadAsync false the texture is assigned before
        // returning.
        var path = SysPath.GetCard05(cardID);

        if(isLoadAsync)
        {
            Action<Texture> action = (texture) =>
            {
                imgChr.texture.mainTexture = texture;
            };

            // The returned request is not kept, so StopSetTexture cannot abort this load and
            // m_readEnd is not set by it.
            AppResourceManager.LoadAsync(action, path, tagName);
        }
        else
        {
            imgChr.texture.mainTexture = AppResourceManager.Load<Texture>(path, tagName);
        }
    }

    /// <summary>
    /// Assigns an already loaded texture directly, with no request involved.
    /// </summary>
    public void SetTexture(Texture texture)
    {
        imgChr.texture.mainTexture = texture;
    }

    private void setTexture(int cardId)
    {
        // Any exception from starting the load is logged and swallowed, so the card keeps its
        // current image.
        try
        {
            loadAsync(cardId);
        }
        catch (Exception)
        {
            App.Log("SetTextureの引数はu_cardのcard_numを渡すようにしてください。");
        }
    }

    private void loadAsync(int cardId)
    {
        var imgPath = String.Empty;

        // Any id of -1 or less uses the fixed default image path and also hides all overlays.
        if (cardId <= NoNumber)
        {
            imgPath = @"Img/Card05/Card05_000_000.png";
            DisableAll();
        }
        else
        {
            imgPath = SysPath.GetCard05(cardId);
        }

        Action<Texture> action = (texture) =>
        {
            imgChr.texture.mainTexture = texture;
            // Marks completion so that a later StopSetTexture does not abort a request that has
            // already delivered.
            m_readEnd = true;
        };

        // Always loads under the "Card" tag, unlike SetTexture, which takes the tag from the
        // caller.
        this.m_request = AppResourceManager.LoadAsync(action, imgPath, "Card");
    }

    /// <summary>
    /// Hides all six overlays; for rarity this deactivates every frame regardless of the current
    /// choice.
    /// </summary>
    public void DisableAll()
    {
        EnableCloseness(false);
        EnableClass(false);
        EnableGroup(false);
        EnableLevel(false);
        EnableRarity(false);
        EnableBestSeason(false);
    }

    public void EnableCloseness(bool enable)
    {
        closeness.Enable(enable);
    }

    public void SetCloseness(int closenessNum, int rarity)
    {
        closeness.Set(closenessNum, rarity);
    }

    public void EnableLevel(bool enable)
    {
        level.Enable(enable);
    }

    public void SetLevel(int levelNum)
    {
        level.Set(levelNum);
    }

    public void EnableLevelMax(bool enable)
    {
        level.EnableMax(enable);
    }

    public void EnableClass(bool enable)
    {
        classSeason.Enable(enable);
    }

    public void SetClass(Season type)
    {
        classSeason.Set(type);
    }

    public void EnableGroup(bool enable)
    {
        type.Enable(enable);
    }

    public void SetGroup(Group group)
    {
        type.Set(group);
    }

    public void EnableRarity(bool enable)
    {
        rarity.Enable(enable);
    }

    public void SetRarity(RarityType rarityType)
    {
        rarity.Set(rarityType);
    }

    /// <summary>
    /// Looks the card up in the event boost master and shows or hides the badge by itself.
    /// </summary>
    public void SetBestSeason(long cardNum_)
    {
        bestSeason.Set(cardNum_);
    }

    public void EnableBestSeason(bool enable)
    {
        bestSeason.Enable(enable);
    }

    /// <summary>
    /// Order matters: hide all, compute and set each part, show the unit-type-specific parts, then
    /// show the common parts last.
    /// </summary>
    public void SetOption(long cardNum, Sys.UnitType unitType)
    {
        // Everything starts hidden, so closeness and the best-season badge stay hidden unless the
        // unit type turns them on.
        DisableAll();

        //Object取得
        UCardObject u_cardObject = SysUser.GetCardObject(cardNum);
        // Chain of lookups: user card to master card to character; the season comes from the
        // character and the attribute and rarity from the master card.
        MCardObject m_cardObject = SysMaster.GetCardObject(u_cardObject.card_id);
        MCharaObject m_charaObject = SysMaster.GetCharaObject(m_cardObject.chara_id);

        #region セット
        //クラス、属性、レア度
        Season season    = Season.None;
        Group  eType     = Group.None;
        RarityType eRarity = RarityType.None;

        // Each season and its ensemble variant share one icon; for example SummerEnsemble gives
        // Season.Summer and sprite Icon_Class02. Unlisted team types stay None, with a null
        // sprite.
        switch ((Sys.TeamType)m_charaObject.team_type)
        {
            case Sys.TeamType.Spring:
            case Sys.TeamType.SpringEnsemble:
                season = Season.Spring;
                break;
            case Sys.TeamType.Summer:
            case Sys.TeamType.SummerEnsemble:
                season = Season.Summer;
                break;
            case Sys.TeamType.Autumn:
            case Sys.TeamType.AutumnEnsemble:
                season = Season.Autumn;
                break;
            case Sys.TeamType.Winter:
            case Sys.TeamType.WinterEnsemble:
                season = Season.Winter;
                break;
            case Sys.TeamType.Others:
                season = Season.Other;
                break;
            default:
                break;
        }

        SetClass(season);

        // An unlisted attribute leaves Group.None, so the type sprite gets a null name.
        switch ((Sys.AttrType)m_cardObject.attr_type)
        {
            case Sys.AttrType.Comedy:
                eType = Group.Co;
                break;
            case Sys.AttrType.Action:
                eType = Group.Ac;
                break;
            case Sys.AttrType.Serious:
                eType = Group.Sr;
                break;
            default:
                break;
        }

        SetGroup(eType);
        SetLevel(u_cardObject.card_level);
        // The max marker is shown when the level reaches or exceeds the master maximum, e.g. max
        // 50 and level 50 shows it, level 49 hides it.
        if (SysMaster.GetCardMaxLevel(m_cardObject.card_id) <= u_cardObject.card_level)
        {
            EnableLevelMax(true);
        }
        else
        {
            EnableLevelMax(false);
        }
        // The gauges are always filled in here, but the closeness panel only becomes visible for
        // Lesson units.
        SetCloseness(SysUser.GetIntimacy(cardNum), m_cardObject.rarity);

        // bloom 0, 1 and 2 select the A, B and C frame variants within a rarity.
        int bloom = m_cardObject.bloom;

        // For example SR with bloom 1 gives Rarity03B; any other bloom, or a rarity not listed,
        // leaves None, so no frame is shown.
        switch ((Sys.Rarity)m_cardObject.rarity)
        {
            case Sys.Rarity.N:
                switch (bloom)
                {
                    case 0:
                        eRarity = RarityType.Rarity01A;
                        break;
                    case 1:
                        eRarity = RarityType.Rarity01B;
                        break;
                    case 2:
                        eRarity = RarityType.Rarity01C;
                        break;
                    default:
                        break;
                }
                break;
            case Sys.Rarity.R:
                switch (bloom)
                {
                    case 0:
                        eRarity = RarityType.Rarity02A;
                        break;
                    case 1:
                        eRarity = RarityType.Rarity02B;
                        break;
                    case 2:
                        eRarity = RarityType.Rarity02C;
                        break;
                    default:
                        break;
                }
                break;
            case Sys.Rarity.SR:
                switch (bloom)
                {
                    case 0:
                        eRarity = RarityType.Rarity03A;
                        break;
                    case 1:
                        eRarity = RarityType.Rarity03B;
                        break;
                    case 2:
                        eRarity = RarityType.Rarity03C;
                        break;
                    default:
                        break;
                }
                break;
            case Sys.Rarity.SSR:
                switch (bloom)
                {
                    case 0:
                        eRarity = RarityType.Rarity04A;
                        break;
                    case 1:
                        eRarity = RarityType.Rarity04B;
                        break;
                    case 2:
                        eRarity = RarityType.Rarity04C;
                        break;
                    default:
                        break;
                }
                break;
        }

        SetRarity(eRarity);

        // Lesson shows closeness, Performance shows the best-season badge when a boost row exists,
        // and Favorite or any other type adds nothing.
        switch(unitType)
        {
            case Sys.UnitType.Lesson:
                EnableCloseness(true);
                break;
            case Sys.UnitType.Performance:
                SetBestSeason(cardNum);
                break;
            case Sys.UnitType.Favorite:
                break;
        }
        #endregion

        // Runs after SetRarity, so the rarity frame is already chosen when EnableRarity(true)
        // activates it.
        commonEnable();
    }

    private void commonEnable()
    {
        //クラス、グループ、レア度、レベルは常に表示
        EnableClass(true);
        EnableGroup(true);
        EnableRarity(true);
        EnableLevel(true);
    }

    public void StopSetTexture()
    {
        // Aborts only a request made by loadAsync whose callback has not fired yet; otherwise
        // nothing happens.
        if (this.m_request != null && !this.m_readEnd)
        {
            this.m_request.Abort();
        }
    }
}
