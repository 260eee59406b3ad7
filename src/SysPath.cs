/*
 * Builds resource path strings for images and prefabs. Most methods format an ID into a fixed
 * folder pattern, padded to three digits. Card and SD character paths first look the card up
 * through SysMaster to get its character and variation numbers. When the ID is zero or negative,
 * they fall back to a placeholder image instead. GetIcon dispatches on an item type to the
 * matching builder. The nested classes hold fixed background and prefab paths as constants.
 */
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;

public static class SysPath
{
    #region Properties
    static UserObject User { get { return SysUser.Instance; } }
    static MasterObject Master { get { return SysMaster.Instance; } }
    #endregion

    #region static methods

    /// <summary>
    /// 任意のアイコンのpath取得メソッド
    /// </summary>
    /// <param name="itemType">アイテムタイプ</param>
    /// <param name="option_id">null許容のID</param>
    /// <returns></returns>
    public static string GetIcon(int itemType, int? option_id)
    {
        // Stays empty for item types not listed below, so an unknown type yields string.Empty
        // rather than an exception.
        string path = string.Empty;

        switch ((Sys.ItemType)itemType)
        {
            case Sys.ItemType.FreeDiamond:
            case Sys.ItemType.Coin:
            case Sys.ItemType.FriendPoint:
                // For these currency types the item type's own numeric value is used as the Item01
                // image number.
                path = GetItem(itemType);
                break;

            case Sys.ItemType.Card:
                // Card, music and the three item kinds below need option_id. Passing null for them
                // makes .Value throw InvalidOperationException.
                path = SysPath.GetCardIcon(option_id.Value);
                break;

            case Sys.ItemType.Music:
                path = SysPath.GetJacket(option_id.Value);
                break;

            case Sys.ItemType.EventStory:
                // Event story and title rewards use the fixed Item01 images numbered 099 and 098
                // and ignore option_id.
                path = SysPath.GetItem(99);
                break;

            case Sys.ItemType.Title:
                path = SysPath.GetItem(98);
                break;

            case Sys.ItemType.ConsumeItem:
            case Sys.ItemType.TrainingItem:
            case Sys.ItemType.OthersItem:
                path = SysPath.GetItem(option_id.Value);
                break;
        }

        return path;
    }

    /// <summary>
    /// イベントアイテム画像のパス取得メソッド。
    /// </summary>
    /// <param name="itemIconID"></param>
    /// <returns></returns>
    public static string GetEventItem(int itemIconID)
    {
        // {0:000} pads to three digits, so 7 becomes EventItem01_007.png. Numbers above 999 print
        // in full.
        return string.Format("Img/EventItem01/EventItem01_{0:000}.png", itemIconID);
    }

    /// <summary>
    /// 指定したアイテムの画像のパスを取得する
    /// </summary>
    /// <param name="itemID"></param>
    /// <returns></returns>
    public static string GetItem(int itemID)
    {
        var id = itemID;

        // IDs 34 to 37 reuse the images of 4 to 7, so 35 resolves to Item01_005.png. Every other
        // ID keeps its own number.
        switch (itemID)
        {
            case 34:
                id = 4;
                break;
            case 35:
                id = 5;
                break;
            case 36:
                id = 6;
                break;
            case 37:
                id = 7;
                break;
        }

        return string.Format("Img/Item01/Item01_{0:000}.png", id);
    }

    public static string GetItem(string iconFileName)
    {
        // Takes a file name without extension; only the folder and .png are added.
        return string.Format("Img/Item01/{0}.png", iconFileName);
    }

    public static string GetJacket(int jacketID)
    {
        return string.Format("Img/Jacket01/Jacket01_{0:000}.png", jacketID);
    }

    public static string GetCardIcon(int cardID)
    {
        // The bool tells getCard whether the folder has an unselected image. Card01 and Card05
        // return the _000_000 image for an empty slot. The other folders log and fall back to
        // _011_001.
        return getCard(cardID, "Card01", true);
    }

    public static string GetCard02(int cardID)
    {
        return getCard(cardID, "Card02", false);
    }

    public static string GetCard03(int cardID)
    {
        return getCard(cardID, "Card03", false);
    }

    public static string GetCard04(int cardID)
    {
        return getCard(cardID, "Card04", false);
    }

    public static string GetCard05(int cardID)
    {
        return getCard(cardID, "Card05", true);
    }

    public static string GetCard10(int cardID)
    {
        return getCard(cardID, "Chr10", false);
    }

    public static string GetCard11(int cardID)
    {
        return getCard(cardID, "Chr11", false);
    }

    public static string GetCard20(int cardID)
    {
        return getCard(cardID, "Chr20", false);
    }

    public static string GetCard21(int cardID)
    {
        return getCard(cardID, "Chr21", false);
    }

    public static string GetCardLobiIcon(int cardID)
    {
        return getCard(cardID, "LobiIcon", false);
    }

    public static string GetSdChr(int cardID)
    {
        string path = string.Empty;

        // A zero or negative ID means nothing is selected. A log entry is written and a fixed
        // default image is returned without any master lookup.
        if (cardID <= 0)
        {
            App.Log("未選択のテクスチャーが存在しません");
            path = string.Format("Img/SdChr/SdChr_011_001.png");
        }
        else
        {
            // The card's chara_id selects the character, and that character's chara_type decides
            // between a per-variation image and a class image.
            MCardObject masterCardData = SysMaster.GetCardObject(cardID);
            int charaID = masterCardData.chara_id;
            int? sdVariationNo = masterCardData.sd_variation_no;
            MCharaObject masterCharacterData = SysMaster.GetCharaObject(charaID);

            switch ((Sys.CharaType)masterCharacterData.chara_type)
            {
                case Sys.CharaType.Main:
                case Sys.CharaType.Sub:
                case Sys.CharaType.ExpOthers:
                case Sys.CharaType.SkillOthers:
                    // sd_variation_no is nullable, and a null value formats as empty text. For
                    // example, chara 12 with variation 3 gives SdChr_012_003.png.
                    path = string.Format("Img/SdChr/SdChr_{0:000}_{1:000}.png", charaID, sdVariationNo);
                    break;

                case Sys.CharaType.Mob:
                    //TeamTypeを5で割った余りをTeamTypeとしてクラス画像を出す
                    int teamNumber = masterCharacterData.team_type % 5;
                    // team_type modulo 5 picks one of five class images, padded to two digits. For
                    // example, team_type 7 gives Class02.
                    path = string.Format("Img/SdChr/SdChr_Kuroko_Class{0:00}.png", teamNumber);
                    break;

                // Unlisted character types share the default image used for an empty card ID.
                default:
                    path = string.Format("Img/SdChr/SdChr_011_001.png");
                    break;
            }
        }

        return path;
    }

    /// <summary>
    /// 任意のアイコンのpath取得メソッド
    /// </summary>
    /// <param name="titleId">タイトルID</param>
    /// <returns></returns>
    public static string GetTitle(int titleId)
    {
        return string.Format("Img/Title01/Title01_{0:000}.png", titleId);
    }

    #endregion

    /// <summary>
    /// Shared builder for every card-based folder; genre is both the folder name and the file
    /// prefix. For example, a card with chara_id 3 and variation_no 12 in genre Card02 gives
    /// Img/Card02/Card02_003_012.png.
    /// </summary>
    static string getCard(int cardID, string genre, bool existUnSelected)
    {
        string path = string.Empty;

        if (cardID <= 0)
        {
            if (existUnSelected)
            {
                // {0} appears twice, so genre Card01 gives Img/Card01/Card01_000_000.png. This
                // branch writes no log.
                path = string.Format("Img/{0}/{0}_000_000.png", genre);
            }
            else
            {
                App.Log("未選択のテクスチャーが存在しません");
                // Only folders without an unselected image log before falling back to the _011_001
                // image.
                path = string.Format("Img/{0}/{0}_011_001.png", genre);
            }
        }
        else
        {
            // Each call goes to SysMaster.GetCardObject. This builder uses variation_no, while
            // GetSdChr uses sd_variation_no.
            MCardObject masterCardData = SysMaster.GetCardObject(cardID);
            int charaID = masterCardData.chara_id;
            int variationID = masterCardData.variation_no;
            path = string.Format("Img/{0}/{0}_{1:000}_{2:000}.png", genre, charaID, variationID);
        }

        return path;
    }

    /// <summary>
    /// For callers that already have the character and variation numbers, so no master lookup
    /// happens. A zero or negative charaID returns the _000_000 unselected image without logging.
    /// </summary>
    public static string GetCardIcon(int charaID, int variationID)
    {
        if (charaID <= 0)
        {
            return "Img/Card01/Card01_000_000.png";
        }

        return string.Format("Img/Card01/Card01_{0:000}_{1:000}.png", charaID, variationID);
    }

    /// <summary>
    /// 自作自演のライバルキャライラストのパス取得
    /// </summary>
    /// <param name="rivalResource"></param>
    /// <returns></returns>
    public static string GetEtudeRival20(string rivalResource)
    {
        // rivalResource is inserted as given, so it must hold the rest of the file name after the
        // Chr20_ prefix, without .png.
        return string.Format("Img/Chr20/Chr20_{0}.png", rivalResource);
    }
    /// <summary>
    /// 自作自演のライバルキャライラストのパス取得
    /// </summary>
    /// <param name="rivalResource"></param>
    /// <returns></returns>
    public static string GetEtudeRivalSD(string rivalResource)
    {
        // Same rule as above: rivalResource supplies the rest of the file name after the SdChr_
        // prefix.
        return string.Format("Img/SdChr/SdChr_{0}.png", rivalResource);
    }

    #region Img
    #region 背景用(属性色含む)
    /// <summary>
    /// Fixed background paths: the prep background as both an image and a prefab, plus two story
    /// backgrounds.
    /// </summary>
    public static class Bg
    {
        public static class Img
        {
            public const string BgPath = "Img/3D/Mypage/Prep_Bg.png";
            public const string EventBgPath = "Img/StoryBg01/StoryBg01_004_01.png";
            public const string WeekBgPath = "Img/StoryBg01/StoryBg01_028_01.png";
        }

        public static class Prefab
        {
            public const string PrepBgPath = "Prefab/3D/Mypage/Prep_Bg.prefab";
        }
    }
    #endregion

    #region カード用
    public static class Card
    {
        public static class Prefab
        {
            /// <summary>
            /// Prefab path for a card icon.
            /// </summary>
            public const string Icon = "Prefab/UI/CardIcon/CardIcon.prefab";
        }
    }
    #endregion

    #region ダイアログ用
    public static class Dialog
    {
        public static class Prefab
        {
            /// <summary>
            /// Every dialog prefab lives in Prefab/UI/Dialog, and each constant's name matches its
            /// file name without .prefab. New entries should follow the same pattern.
            /// </summary>
            public const string Belt = "Prefab/UI/Dialog/Belt.prefab";
            public const string Collider = "Prefab/UI/Dialog/Collider.prefab";
            public const string Connecting = "Prefab/UI/Dialog/Connecting.prefab";
            public const string DialogBase_L = "Prefab/UI/Dialog/DialogBase_L.prefab";
            public const string DialogBase_M = "Prefab/UI/Dialog/DialogBase_M.prefab";
            public const string DialogBase_S = "Prefab/UI/Dialog/DialogBase_S.prefab";
            public const string DialogBase_S_Error = "Prefab/UI/Dialog/DialogBase_S_Error.prefab";
            public const string DialogBase_W = "Prefab/UI/Dialog/DialogBase_W.prefab";
            public const string DialogBtnL_Mi = "Prefab/UI/Dialog/DialogBtnL_Mi.prefab";
            public const string DialogBtnL_Mi_Mi = "Prefab/UI/Dialog/DialogBtnL_Mi_Mi.prefab";
            public const string DialogBtnL_Mi_Po = "Prefab/UI/Dialog/DialogBtnL_Mi_Po.prefab";
            public const string DialogBtnL_Mi_Ne = "Prefab/UI/Dialog/DialogBtnL_Mi_Ne.prefab";
            public const string DialogBtnL_Ne_Po = "Prefab/UI/Dialog/DialogBtnL_Ne_Po.prefab";
            public const string DialogBtnL_Po = "Prefab/UI/Dialog/DialogBtnL_Po.prefab";
            public const string DialogBtnS_Mi = "Prefab/UI/Dialog/DialogBtnS_Mi.prefab";
            public const string DialogBtnS_Mi_Mi = "Prefab/UI/Dialog/DialogBtnS_Mi_Mi.prefab";
            public const string DialogBtnS_Mi_Mi_Mi = "Prefab/UI/Dialog/DialogBtnS_Mi_Mi_Mi.prefab";
            public const string DialogBtnS_Mi_Mi_Po = "Prefab/UI/Dialog/DialogBtnS_Mi_Mi_Po.prefab";
            public const string DialogBtnS_Mi_Ne = "Prefab/UI/Dialog/DialogBtnS_Mi_Ne.prefab";
            public const string DialogBtnS_Mi_Ne_Po = "Prefab/UI/Dialog/DialogBtnS_Mi_Ne_Po.prefab";
            public const string DialogBtnS_Mi_Po = "Prefab/UI/Dialog/DialogBtnS_Mi_Po.prefab";
            public const string DialogBtnS_Mi_Po_Po = "Prefab/UI/Dialog/DialogBtnS_Mi_Po_Po.prefab";
            public const string DialogBtnS_Ne_Po = "Prefab/UI/Dialog/DialogBtnS_Ne_Po.prefab";
            public const string DialogBtnS_Po = "Prefab/UI/Dialog/DialogBtnS_Po.prefab";
            public const string DialogContL_BuyJewel_Scroll = "Prefab/UI/Dialog/DialogContL_BuyJewel_Scroll.prefab";
            public const string DialogContL_BuyJewel_Item = "Prefab/UI/Dialog/DialogContL_BuyJewel_Item.prefab";
            public const string DialogContL_InputBirthday = "Prefab/UI/Dialog/DialogContL_InputBirthday.prefab";
            public const string DialogContL_InputBirthday_Item = "Prefab/UI/Dialog/DialogContL_InputBirthday_Item.prefab";
            public const string DialogContL_Item_RecoverLp = "Prefab/UI/Dialog/DialogContL_Item_RecoverLp.prefab";
            public const string DialogContL_LinkSkill_Item = "Prefab/UI/Dialog/DialogContL_LinkSkill_Item.prefab";
            public const string DialogContL_Scroll_V = "Prefab/UI/Dialog/DialogContL_Scroll_V.prefab";
            public const string DialogContL_Scroll_RecoverSp = "Prefab/UI/Dialog/DialogContL_Scroll_RecoverSp.prefab";
            public const string DialogContL_SortBtn8_FilterBtn8 = "Prefab/UI/Dialog/DialogContL_SortBtn8_FilterBtn8.prefab";
            public const string DialogContL_Text = "Prefab/UI/Dialog/DialogContL_Text.prefab";
            public const string DialogContL_WebView = "Prefab/UI/Dialog/DialogContL_WebView.prefab";
            public const string DialogContM_FilterBtn6 = "Prefab/UI/Dialog/DialogContM_FilterBtn6.prefab";
            public const string DialogContM_ItemInfo = "Prefab/UI/Dialog/DialogContM_ItemInfo.prefab";
            public const string DialogContM_LpResult = "Prefab/UI/Dialog/DialogContM_LpResult.prefab";
            public const string DialogContM_RankResult = "Prefab/UI/Dialog/DialogContM_RankResult.prefab";
            public const string DialogContM_Reward_Msg = "Prefab/UI/Dialog/DialogContM_Reward_Msg.prefab";
            public const string DialogContM_Text = "Prefab/UI/Dialog/DialogContM_Text.prefab";
            public const string DialogContS_FilterBtn3 = "Prefab/UI/Dialog/DialogContS_FilterBtn3.prefab";
            public const string DialogContS_JewelResult = "Prefab/UI/Dialog/DialogContS_JewelResult.prefab";
            public const string DialogContS_Reward = "Prefab/UI/Dialog/DialogContS_Reward.prefab";
            public const string DialogContS_Text = "Prefab/UI/Dialog/DialogContS_Text.prefab";
            public const string DialogContW_CardInfo = "Prefab/UI/Dialog/DialogContW_CardInfo.prefab";
            public const string DialogContW_Item_GuestSel = "Prefab/UI/Dialog/DialogContW_Item_GuestSel.prefab";
            public const string DialogContW_Notice = "Prefab/UI/Dialog/DialogContW_Notice.prefab";
            public const string DialogContW_Scroll_Icon = "Prefab/UI/Dialog/DialogContW_Scroll_Icon.prefab";
            public const string DialogContW_Scroll_Icon_Info = "Prefab/UI/Dialog/DialogContW_Scroll_Icon_Info.prefab";
            public const string DialogContW_Scroll_V = "Prefab/UI/Dialog/DialogContW_Scroll_V.prefab";
            public const string DialogContW_SortBtn10_FilterBtn10 = "Prefab/UI/Dialog/DialogContW_SortBtn10_FilterBtn10.prefab";
            public const string DialogContW_Tab_Tos = "Prefab/UI/Dialog/DialogContW_Tab_Tos.prefab";
            public const string DialogContW_WebView = "Prefab/UI/Dialog/DialogContW_WebView.prefab";
            public const string DialogTitle = "Prefab/UI/Dialog/DialogTitle.prefab";
            public const string DialogTitle_Icon = "Prefab/UI/Dialog/DialogTitle_Icon.prefab";
            public const string Download_Middle = "Prefab/UI/Dialog/Download_Middle.prefab";
            public const string Fade = "Prefab/UI/Dialog/Fade.prefab";
            public const string Filter = "Prefab/UI/Dialog/Filter.prefab";
            public const string InputPlate_10 = "Prefab/UI/Dialog/InputPlate_10.prefab";
            public const string InputPlate_60 = "Prefab/UI/Dialog/InputPlate_60.prefab";
            public const string Loading = "Prefab/UI/Dialog/Loading.prefab";
            public const string Mask_OutSide = "Prefab/UI/Dialog/Mask_OutSide.prefab";
            public const string Next = "Prefab/UI/Dialog/Next.prefab";
            public const string TouchScreen = "Prefab/UI/Dialog/TouchScreen.prefab";
        }
    }
    #endregion
    #endregion
}
