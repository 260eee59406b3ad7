/*
 * SysString is a static facade that turns numeric string ids into display text. Every category
 * getter casts its typed enum to int and calls FixedStringManager.Instance.GetString with a fixed
 * category. The composite helpers read master records through SysMaster, look up the name ids
 * those records hold, and join the pieces into card, character, reward and error text. Category
 * loading is handled here as well: LoadCategory is a coroutine that waits until each requested
 * category reports loaded. UnloadCategory releases categories but always keeps the ids listed in
 * staticCategory, so those strings stay available for the whole session.
 */
using System.Collections.Generic;
using UnityEngine;
using PrideRia;
using System.Text;
using System.Collections;
using Comm.Api;

/// <summary>
/// 固定文字列管理
/// </summary>
public static class SysString
{

    /// <summary>
    /// Categories that GetStaticCategory hands out for loading at startup. UnloadCategory(ID) scans
    /// this array and returns early on a match, so none of these 21 ids is released through this
    /// class. Cmn, Dialog, D_Error and the card, character and skill name tables are all listed
    /// here, so every helper below that reads only these tables works without a scene group being
    /// loaded. The array is public and mutable, so any change to it alters both the startup load
    /// and the unload guard.
    /// </summary>
    public static FixedStringAppCategory.ID[] staticCategory = 
    {
        FixedStringAppCategory.ID.Card_Info,        //  カード情報系
        FixedStringAppCategory.ID.Cmn,              //  共通
        FixedStringAppCategory.ID.Dialog,           //  ダイアログ
        FixedStringAppCategory.ID.D_LastName,       //  キャラ情報　 苗字
        FixedStringAppCategory.ID.D_FirstName,      //  キャラ情報　 名前
        FixedStringAppCategory.ID.D_Profile,        //  キャラ情報
        FixedStringAppCategory.ID.D_CardName,       //  カード情報　 カード名
        FixedStringAppCategory.ID.D_LinkSkili,      //  リンクスキル情報　名称
        FixedStringAppCategory.ID.D_StoryBack,      //  カード情報　 背景
        FixedStringAppCategory.ID.D_Item,           //  アイテム
        FixedStringAppCategory.ID.D_ItemText,       //  アイテムテキスト
        FixedStringAppCategory.ID.D_Flavor,         //  カード　雰囲気
        FixedStringAppCategory.ID.D_LeadSkill,      //  リーダーパネルスキル名
        FixedStringAppCategory.ID.D_LeadSkill_Text, //  リーダーパネルスキルテキスト
        FixedStringAppCategory.ID.D_AdlibSkill,     //  アドリブスキル名
        FixedStringAppCategory.ID.D_AdlibSkill_Text,//  アドリブスキルテキスト
        FixedStringAppCategory.ID.D_LinkSkill_Text, //  リンクスキルテキスト
        FixedStringAppCategory.ID.D_Push,           //  プッシュ
        FixedStringAppCategory.ID.D_Error,          //  サーバーエラー
        FixedStringAppCategory.ID.RankUp,           //  ランクアップ
        FixedStringAppCategory.ID.D_Title           //  称号
    };
    /// <summary>
    /// Scene group meant to be passed whole to LoadCategory or UnloadCategory. UnloadCategory only
    /// guards the ids in staticCategory and does not track other groups. Unloading this group
    /// therefore also releases Menu, Support, Option and Title, which Category_AppSceneMenu needs
    /// too. Shop and Tutorial are reached only through this group among the arrays declared here.
    /// </summary>
    public static FixedStringAppCategory.ID[] Category_AppSceneTitle =
    {
        FixedStringAppCategory.ID.Title,            //  タイトル
        FixedStringAppCategory.ID.Option,           //  オプション
        FixedStringAppCategory.ID.Menu,             //  応援メニュー
        FixedStringAppCategory.ID.Support,          //  応援
        FixedStringAppCategory.ID.Shop,             //  ショップ
        FixedStringAppCategory.ID.Tutorial          //  チュートリアル
    };
    /// <summary>
    /// One-element group. Friend is not in staticCategory, so passing this array to UnloadCategory
    /// really releases it, and GetFriend needs it loaded again afterwards.
    /// </summary>
    public static FixedStringAppCategory.ID[] Category_AppSceneFriend =
    {
        FixedStringAppCategory.ID.Friend            //  フレンド
    };
    /// <summary>
    /// Mixes the Acting table with three D_ tables. None of the four is in staticCategory, so
    /// unloading the group releases every one of them, including D_EventPointName, which
    /// GetEventPointName reads for a non-null id.
    /// </summary>
    public static FixedStringAppCategory.ID[] Category_AppSceneActing =
    {
        FixedStringAppCategory.ID.Acting,           //  おしごと
        FixedStringAppCategory.ID.D_Lesson,         //  おしごと
        FixedStringAppCategory.ID.D_Program,        //  おしごと
        FixedStringAppCategory.ID.D_EventPointName  //  おしごと
    };
    /// <summary>
    /// Holds the same four ids that also appear in Category_AppSceneTitle, in a different order.
    /// Loading it calls LoadCategoryAsync for each id again and then waits on IsLoaded, just as for
    /// any other group.
    /// </summary>
    public static FixedStringAppCategory.ID[] Category_AppSceneMenu =
    {
        FixedStringAppCategory.ID.Menu,             //  応援メニュー
        FixedStringAppCategory.ID.Support,          //  応援
        FixedStringAppCategory.ID.Option,           //  オプション
        FixedStringAppCategory.ID.Title             //  タイトル
    };


    /// <summary>
    /// Bracketed color tags that are placed in front of a piece of label text. GetRewardMany
    /// switches between Black for labels and units and Positive for the quantity inside one line.
    /// </summary>
    public const string LabelColor_Black = "[323232FF]";
    /// <summary>
    /// GetRewardMany uses this tag in front of every summed quantity, so the number stands apart
    /// from the black label and unit around it.
    /// </summary>
    public const string LabelColor_Positive = "[FF0099FF]";         // プラスの場合の色 ピンク
    public const string LabelColor_Negative = "[1374E1FF]";         // マイナスの場合の色 青
    public const string LabelColor_Warning = "[FF0000FF]";         // 警告の色 赤

    public const string KAMEPON_BOX_KEY = "Kamepon_Box_Key";

    #region Common
    /// <summary>
    /// 指定されたIDの共通文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の共通文字列</returns>
    public static string GetCommon(FixedStringAppStringCmn.ID id)
    {
        // This overload and every other enum overload below casts to int and forwards. The typed
        // and untyped routes then share one lookup, and the enum only limits which ids a caller
        // can name.
        return GetCommon((int)id);
    }
    /// <summary>
    /// 指定されたIDの共通文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の共通文字列</returns>
    public static string GetCommon(int id)
    {
        // Every Cmn lookup in this class ends here, including the unit words, rarity names,
        // network error titles and the Diamond/Coin/Close-style properties. Cmn is in
        // staticCategory, so it is never released through UnloadCategory.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, id);
    }
    #endregion

    #region Dialog
    /// <summary>
    /// 指定されたIDのダイアログ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のダイアログ文字列</returns>
    public static string GetDialog(FixedStringAppStringDialog.ID id)
    {
        // The cast keeps enum callers and raw-id callers on the same path into the Dialog table.
        return GetDialog((int)id);
    }
    /// <summary>
    /// 指定されたIDのダイアログ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のダイアログ文字列</returns>
    public static string GetDialog(int id)
    {
        // Dialog is one of the startup categories, so dialog text can be read before any scene
        // group has been loaded.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, id);
    }
    #endregion

    #region D_Item
    /// <summary>
    /// 指定されたIDのアイテム文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のアイテム文字列</returns>
    public static string GetItem(FixedStringAppStringD_Item.ID id)
    {
        // Forwards to the int overload so that GetItemName, which holds only the raw item_name_id
        // from master data, shares this lookup.
        return GetItem((int)id);
    }
    /// <summary>
    /// 指定されたIDのアイテム文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のアイテム文字列</returns>
    public static string GetItem(int id)
    {
        // Keys on the name id stored in the item master record, not on the item id itself.
        // GetItemName does that translation.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Item, id);
    }
    #endregion

    #region D_ItemText
    /// <summary>
    /// 指定されたIDのアイテムテキスト文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のアイテムテキスト文字列</returns>
    public static string GetItemText(FixedStringAppStringD_ItemText.ID id)
    {
        // The typed overload casts and forwards to the D_ItemText lookup below.
        return GetItemText((int)id);
    }
    /// <summary>
    /// 指定されたIDのアイテムテキスト文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のアイテムテキスト文字列</returns>
    public static string GetItemText(int id)
    {
        // GetItemDetail reaches this table through the item record's detail_name_id, so a detail
        // text and a name text of one item can have unrelated ids.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_ItemText, id);
    }
    #endregion

    #region Shop
    /// <summary>
    /// 指定されたIDのショップ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のショップ文字列</returns>
    public static string GetShop(FixedStringAppStringShop.ID id)
    {
        // The typed overload casts and forwards to the Shop lookup below.
        return GetShop((int)id);
    }
    /// <summary>
    /// 指定されたIDのショップ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のショップ文字列</returns>
    public static string GetShop(int id)
    {
        // Shop is not a startup category. Among the groups declared here it is loaded only with
        // Category_AppSceneTitle.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Shop, id);
    }
    #endregion

    #region Acting
    /// <summary>
    /// 指定されたIDのおしごと文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のおしごと文字列</returns>
    public static string GetActing(FixedStringAppStringActing.ID id)
    {
        // The typed overload casts and forwards to the Acting lookup below.
        return GetActing((int)id);
    }
    /// <summary>
    /// 指定されたIDのおしごと文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のおしごと文字列</returns>
    public static string GetActing(int id)
    {
        // Acting belongs to Category_AppSceneActing and is released when that group is unloaded.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Acting, id);
    }
    #endregion

    #region D_Program
    /// <summary>
    /// 指定されたIDの番組名文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の番組名文字列</returns>
    public static string GetD_Program(FixedStringAppStringD_Program.ID id)
    {
        // The typed overload casts and forwards to the D_Program lookup below.
        return GetD_Program((int)id);
    }
    /// <summary>
    /// 指定されたIDの番組名文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の番組名文字列</returns>
    public static string GetD_Program(int id)
    {
        // D_Program is part of the Acting scene group and is not kept across unloads.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Program, id);
    }
    #endregion

    #region D_Lesson
    /// <summary>
    /// 指定されたIDのレッスン文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のレッスン文字列</returns>
    public static string GetD_Lesson(FixedStringAppStringD_Lesson.ID id)
    {
        // The typed overload casts and forwards to the D_Lesson lookup below.
        return GetD_Lesson((int)id);
    }
    /// <summary>
    /// 指定されたIDのレッスン文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のレッスン文字列</returns>
    public static string GetD_Lesson(int id)
    {
        // D_Lesson is also loaded with Category_AppSceneActing, not at startup.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Lesson, id);
    }
    #endregion

    #region D_LinkSkill
    /// <summary>
    /// 指定されたIDのリンクスキルの名前を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のリンクスキルの文字列</returns>
    public static string GetD_LinkSkill(FixedStringAppStringD_LinkSkili.ID id)
    {
        // The parameter type and the category id are spelled D_LinkSkili while the method says
        // LinkSkill. The category id used in the lookup must match the enum member exactly.
        return GetD_LinkSkill((int)id);
    }
    /// <summary>
    /// 指定されたIDのリンクスキルの名前を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のリンクスキルの文字列</returns>
    public static string GetD_LinkSkill(int id)
    {
        // Reads link skill names from a startup category, so no scene group is needed first.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_LinkSkili, id);
    }

    /// <summary>
    /// 指定されたIDのリンクスキル文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のリンクスキルの文字列</returns>
    public static string GetD_LinkSkillText(FixedStringAppStringD_LinkSkill_Text.ID id)
    {
        // The typed overload casts and forwards to the D_LinkSkill_Text lookup below.
        return GetD_LinkSkillText((int)id);
    }
    /// <summary>
    /// 指定されたIDのリンクスキル文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のリンクスキルの文字列</returns>
    public static string GetD_LinkSkillText(int id)
    {
        // Link skill descriptions come from their own table, separate from the names above. Both
        // tables are in staticCategory.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_LinkSkill_Text, id);
    }
    #endregion

    #region D_FirstName
    /// <summary>
    /// 指定されたIDの名前を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の名前の文字列</returns>
    public static string GetD_FirstName(FixedStringAppStringD_FirstName.ID id)
    {
        // The typed overload casts and forwards to the D_FirstName lookup below.
        return GetD_FirstName((int)id);
    }
    /// <summary>
    /// 指定されたIDの名前を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の名前の文字列</returns>
    public static string GetD_FirstName(int id)
    {
        // GetCharaFullName passes the chara record's chara_first_name_id here.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_FirstName, id);
    }
    #endregion

    #region D_LastName
    /// <summary>
    /// 指定されたIDの苗字を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の苗字の文字列</returns>
    public static string GetD_LastName(FixedStringAppStringD_LastName.ID id)
    {
        // The typed overload casts and forwards to the D_LastName lookup below.
        return GetD_LastName((int)id);
    }
    /// <summary>
    /// 指定されたIDの苗字を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の苗字の文字列</returns>
    public static string GetD_LastName(int id)
    {
        // GetCharaFullName reads the last name first and leaves it out when this lookup yields
        // null or an empty string.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_LastName, id);
    }
    #endregion

    #region Friend
    /// <summary>
    /// 指定されたIDのフレンド文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のフレンド文字列</returns>
    public static string GetFriend(FixedStringAppStringFriend.ID id)
    {
        // The typed overload casts and forwards to the Friend lookup below.
        return GetFriend((int)id);
    }
    /// <summary>
    /// 指定されたIDのフレンド文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のフレンド文字列</returns>
    public static string GetFriend(int id)
    {
        // Friend text needs Category_AppSceneFriend loaded, because Friend is not a startup
        // category.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Friend, id);
    }
    #endregion

    #region D_CardName
    /// <summary>
    /// 指定されたIDのカード名前文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のカード名前の文字列</returns>
    public static string GetD_CardName(FixedStringAppStringD_CardName.ID id)
    {
        // The typed overload casts and forwards to the D_CardName lookup below.
        return GetD_CardName((int)id);
    }
    /// <summary>
    /// 指定されたIDのカード名前文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のカード名前の文字列</returns>
    public static string GetD_CardName(int id)
    {
        // Card names for GetCardName, GetCardName_bracket and the full-name helpers all come from
        // this table, keyed by the card record's card_name_id.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_CardName, id);
    }
    #endregion

    #region D_Mission
    /// <summary>
    /// 指定されたIDのミッション名前文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のミッション名前の文字列</returns>
    public static string GetD_MissionName(FixedStringAppStringD_Mission.ID id)
    {
        // The typed overload casts and forwards to the D_Mission lookup below.
        return GetD_MissionName((int)id);
    }
    /// <summary>
    /// 指定されたIDのミッション名前文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のミッション名前の文字列</returns>
    public static string GetD_MissionName(int id)
    {
        // D_Mission is not in staticCategory or any scene group declared here, so whoever calls
        // this must have loaded it by other means.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Mission, id);
    }
    #endregion


    #region D_LeadSkill
    /// <summary>
    /// 指定されたIDのリーダーパネルスキル名を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のリーダーパネルスキル名の文字列</returns>
    public static string GetD_LeadSkill(FixedStringAppStringD_LeadSkill.ID id)
    {
        // The typed overload casts and forwards to the D_LeadSkill lookup below.
        return GetD_LeadSkill((int)id);
    }
    /// <summary>
    /// 指定されたIDのリーダーパネルスキル名を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のリーダーパネルスキル名の文字列</returns>
    public static string GetD_LeadSkill(int id)
    {
        // Leader panel skill names are a startup category.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_LeadSkill, id);
    }
    #endregion

    #region D_LeadSkill_Text
    /// <summary>
    /// 指定されたIDのリーダーパネルスキルを取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のリーダーパネルスキルの文字列</returns>
    public static string GetD_LeadSkill_Text(FixedStringAppStringD_LeadSkill_Text.ID id)
    {
        // The typed overload casts and forwards to the D_LeadSkill_Text lookup below.
        return GetD_LeadSkill_Text((int)id);
    }
    /// <summary>
    /// 指定されたIDのリーダーパネルスキルを取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のリーダーパネルスキルの文字列</returns>
    public static string GetD_LeadSkill_Text(int id)
    {
        // Leader panel skill descriptions come from a separate startup table from the names.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_LeadSkill_Text, id);
    }
    #endregion

    #region D_AdlibSkill
    /// <summary>
    /// 指定されたIDのアドリブスキル名を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のアドリブスキル名の文字列</returns>
    public static string GetD_AdlibSkill(FixedStringAppStringD_AdlibSkill.ID id)
    {
        // The typed overload casts and forwards to the D_AdlibSkill lookup below.
        return GetD_AdlibSkill((int)id);
    }
    /// <summary>
    /// 指定されたIDのアドリブスキル名を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のアドリブスキル名の文字列</returns>
    public static string GetD_AdlibSkill(int id)
    {
        // Ad-lib skill names, loaded at startup.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_AdlibSkill, id);
    }
    #endregion

    #region D_AdlibSkill_Text
    /// <summary>
    /// 指定されたIDのアドリブスキルを取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のアドリブスキルの文字列</returns>
    public static string GetD_AdlibSkill_Text(FixedStringAppStringD_AdlibSkill_Text.ID id)
    {
        // The typed overload casts and forwards to the D_AdlibSkill_Text lookup below.
        return GetD_AdlibSkill_Text((int)id);
    }
    /// <summary>
    /// 指定されたIDのアドリブスキルを取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のアドリブスキルの文字列</returns>
    public static string GetD_AdlibSkill_Text(int id)
    {
        // Ad-lib skill descriptions, loaded at startup.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_AdlibSkill_Text, id);
    }
    #endregion

    #region D_Scout
    /// <summary>
    /// スカウト名称を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>スカウト名称の文字列</returns>
    public static string GetD_Scout(FixedStringAppStringD_Scout.ID id)
    {
        // The typed overload casts and forwards to the D_Scout lookup below.
        return GetD_Scout((int)id);
    }
    /// <summary>
    /// スカウト名称を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>スカウト名称の文字列</returns>
    public static string GetD_Scout(int id)
    {
        // D_Scout is not listed in any category array here, so it must be loaded elsewhere before
        // this is read.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Scout, id);
    }
    /// <summary>
    /// スカウトメッセージを取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>スカウトメッセージの文字列</returns>
    public static string GetD_ScoutText(FixedStringAppStringD_ScoutText.ID id)
    {
        // The typed overload casts and forwards to the D_ScoutText lookup below.
        return GetD_ScoutText((int)id);
    }
    /// <summary>
    /// スカウトメッセージを取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>スカウトメッセージの文字列</returns>
    public static string GetD_ScoutText(int id)
    {
        // The scout message table is separate from the scout name table. It is likewise absent
        // from staticCategory.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_ScoutText, id);
    }
    #endregion

    #region Option
    /// <summary>
    /// 指定されたIDの設定文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のオプション文字列</returns>
    public static string GetOption(FixedStringAppStringOption.ID id)
    {
        // The typed overload casts and forwards to the Option lookup below.
        return GetOption((int)id);
    }
    /// <summary>
    /// 指定されたIDの設定文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のオプション文字列</returns>
    public static string GetOption(int id)
    {
        // Option is in both the Title and Menu scene groups.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Option, id);
    }
    #endregion

    #region Title
    /// <summary>
    /// 指定されたIDのタイトル文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のタイトル文字列</returns>
    public static string GetTitle(FixedStringAppStringTitle.ID id)
    {
        // The typed overload casts and forwards to the Title lookup below.
        return GetTitle((int)id);
    }
    /// <summary>
    /// 指定されたIDのタイトル文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のタイトル文字列</returns>
    public static string GetTitle(int id)
    {
        // Reads the Title category, which holds scene text. Reward titles in GetRewardItem come
        // from D_Title instead.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Title, id);
    }
    #endregion

    #region D_StoryBack
    /// <summary>
    /// 指定されたIDのストーリー情報背景を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のストーリー情報背景の文字列</returns>
    public static string GetD_StoryBack(FixedStringAppStringD_StoryBack.ID id)
    {
        // The typed overload casts and forwards to the D_StoryBack lookup below.
        return GetD_StoryBack((int)id);
    }
    /// <summary>
    /// 指定されたIDのストーリー情報背景を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のストーリー情報背景の文字列</returns>
    public static string GetD_StoryBack(int id)
    {
        // D_StoryBack is a startup category.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryBack, id);
    }
    #endregion

    #region D_StoryIllust
    /// <summary>
    /// 指定されたIDのストーリー情報イラストを取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のストーリー情報イラストの文字列</returns>
    public static string GetD_StoryIllust(FixedStringAppStringD_StoryIllust.ID id)
    {
        // The typed overload casts and forwards to the D_StoryIllust lookup below.
        return GetD_StoryIllust((int)id);
    }
    /// <summary>
    /// 指定されたIDのストーリー情報イラストを取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のストーリー情報イラストの文字列</returns>
    public static string GetD_StoryIllust(int id)
    {
        // Unlike D_StoryBack, D_StoryIllust is not in staticCategory.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryIllust, id);
    }
    #endregion

    #region D_Flavor
    /// <summary>
    /// 指定されたIDのカード情報雰囲気を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のカード情報雰囲気の文字列</returns>
    public static string GetD_Flavor(FixedStringAppStringD_Flavor.ID id)
    {
        // The typed overload casts and forwards to the D_Flavor lookup below.
        return GetD_Flavor((int)id);
    }
    /// <summary>
    /// 指定されたIDのカード情報雰囲気を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のカード情報雰囲気の文字列</returns>
    public static string GetD_Flavor(int id)
    {
        // Card flavor text, loaded at startup with the other card information tables.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Flavor, id);
    }
    #endregion

    #region Handover
    /// <summary>
    /// 指定されたIDのお引き継ぎ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のお引き継ぎ文字列</returns>
    public static string GetHandover(FixedStringAppStringHandover.ID id)
    {
        // The typed overload casts and forwards to the Handover lookup below.
        return GetHandover((int)id);
    }
    /// <summary>
    /// 指定されたIDのお引き継ぎ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のお引き継ぎ文字列</returns>
    public static string GetHandover(int id)
    {
        // Handover is not in any category array here.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Handover, id);
    }
    #endregion

    #region Rookie
    /// <summary>
    /// 指定されたIDのスペシャルゲスト文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のスペシャルゲスト文字列</returns>
    public static string GetRookie(FixedStringAppStringRookie.ID id)
    {
        // The typed overload casts and forwards to the Rookie lookup below.
        return GetRookie((int)id);
    }
    /// <summary>
    /// 指定されたIDのスペシャルゲスト文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のスペシャルゲスト文字列</returns>
    public static string GetRookie(int id)
    {
        // Rookie text reads the Rookie category. The D_RookieText table below is separate.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Rookie, id);
    }
    #endregion

    #region D_RookieText
    /// <summary>
    /// 指定されたIDのスペシャルアイドル文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のスペシャルアイドルの文字列</returns>
    public static string GetD_RookieText(FixedStringAppStringD_RookieText.ID id)
    {
        // The typed overload casts and forwards to the D_RookieText lookup below.
        return GetD_RookieText((int)id);
    }
    /// <summary>
    /// 指定されたIDのスペシャルアイドル文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のスペシャルアイドルの文字列</returns>
    public static string GetD_RookieText(int id)
    {
        // Neither Rookie table is preloaded by the arrays in this class.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_RookieText, id);
    }
    #endregion

    #region Tutorial
    /// <summary>
    /// 指定されたIDのチュートリアル文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のチュートリアル文字列</returns>
    public static string GetTutorial(FixedStringAppStringTutorial.ID id)
    {
        // The typed overload casts and forwards to the Tutorial lookup below.
        return GetTutorial((int)id);
    }
    /// <summary>
    /// 指定されたIDのチュートリアル文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のチュートリアル文字列</returns>
    public static string GetTutorial(int id)
    {
        // Tutorial is loaded only through Category_AppSceneTitle among the groups declared here.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Tutorial, id);
    }
    #endregion

    #region D_Music
    /// <summary>
    /// 指定されたIDの楽曲名を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の楽曲名文字列</returns>
    public static string GetD_Music(FixedStringAppStringD_Music.ID id)
    {
        // The typed overload casts and forwards to the D_Music lookup below.
        return GetD_Music((int)id);
    }
    /// <summary>
    /// 指定されたIDの楽曲名を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の楽曲名文字列</returns>
    public static string GetD_Music(int id)
    {
        // GetRewardItem reaches this table through the music record's music_name_id for Music
        // rewards.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Music, id);
    }
    #endregion

    #region D_Error
    /// <summary>
    /// 指定されたIDのエラー文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のエラー文字列</returns>
    public static string GetD_Error(FixedStringAppStringD_Error.ID id)
    {
        // The typed overload casts and forwards to the D_Error lookup below.
        return GetD_Error((int)id);
    }
    /// <summary>
    /// 指定されたIDのエラー文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のエラー文字列</returns>
    public static string GetD_Error(int id)
    {
        // D_Error is a startup category, so GetErrorNetWork and GetErrorResource can produce
        // messages before any scene group has loaded.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, id);
    }
    #endregion

    #region Support
    /// <summary>
    /// 指定されたIDの応援文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の応援文字列</returns>
    public static string GetSupport(FixedStringAppStringSupport.ID id)
    {
        // The typed overload casts and forwards to the Support lookup below.
        return GetSupport((int)id);
    }
    /// <summary>
    /// 指定されたIDの応援文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の応援文字列</returns>
    public static string GetSupport(int id)
    {
        // Support belongs to both the Title and Menu scene groups.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Support, id);
    }
    #endregion

    #region Challenge
    /// <summary>
    /// 指定されたIDのチャレンジ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のチャレンジ文字列</returns>
    public static string GetChallenge(FixedStringAppStringChallenge.ID id)
    {
        // The typed overload casts and forwards to the Challenge lookup below.
        return GetChallenge((int)id);
    }
    /// <summary>
    /// 指定されたIDのチャレンジ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のチャレンジ文字列</returns>
    public static string GetChallenge(int id)
    {
        // The Challenge category differs from D_Challenge below even though both summaries read
        // the same.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Challenge, id);
    }
    #endregion

    #region Event
    /// <summary>
    /// 指定されたIDのイベント文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のイベント文字列</returns>
    public static string GetEvent(FixedStringAppStringEvent.ID id)
    {
        // The typed overload casts and forwards to the Event lookup below.
        return GetEvent((int)id);
    }
    /// <summary>
    /// 指定されたIDのイベント文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のイベント文字列</returns>
    public static string GetEvent(int id)
    {
        // Event supplies the fallback labels in GetEventPointName and getEventStory. It is not in
        // staticCategory, so those fallbacks need Event loaded.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Event, id);
    }
    #endregion

    #region Mypage
    /// <summary>
    /// 指定されたIDのマイページ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のマイページ文字列</returns>
    public static string GetMypage(FixedStringAppStringMypage.ID id)
    {
        // The typed overload casts and forwards to the Mypage lookup below.
        return GetMypage((int)id);
    }
    /// <summary>
    /// 指定されたIDのマイページ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のマイページ文字列</returns>
    public static string GetMypage(int id)
    {
        // Mypage is not in any category array here.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, id);
    }
    #endregion

    #region D_Challenge
    /// <summary>
    /// 指定されたIDのチャレンジ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のチャレンジ文字列</returns>
    public static string GetD_Challenge(FixedStringAppStringD_Challenge.ID id)
    {
        // The typed overload casts and forwards to the D_Challenge lookup below.
        return GetD_Challenge((int)id);
    }
    /// <summary>
    /// 指定されたIDのチャレンジ文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のチャレンジ文字列</returns>
    public static string GetD_Challenge(int id)
    {
        // Reads the D_Challenge table, not the Challenge category above.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Challenge, id);
    }
    #endregion

    #region D_Title
    /// <summary>
    /// D_Title文字列取得タイトル
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定文字列</returns>
    public static string GetD_Title(FixedStringAppStringD_Title.ID id)
    {
        // The typed overload casts and forwards to the D_Title lookup below.
        return GetD_Title((int)id);
    }
    /// <summary>
    /// D_Title文字列取得タイトル
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定文字列</returns>
    public static string GetD_Title(int id)
    {
        // Title rewards in GetRewardItem read their name here through the title record's
        // title_name_id. D_Title is a startup category.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Title, id);
    }
    #endregion

    #region D_StoryEvent
    /// <summary>
    /// 指定されたIDのストーリーイベント名文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のストーリーイベント名文字列</returns>
    public static string GetD_StoryEvent(FixedStringAppStringD_StoryEvent.ID id)
    {
        // The typed overload casts and forwards to the D_StoryEvent lookup below.
        return GetD_StoryEvent((int)id);
    }
    /// <summary>
    /// 指定されたIDのストーリーイベント名文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のストーリーイベント名文字列</returns>
    public static string GetD_StoryEvent(int id)
    {
        // Story event names come from the D_StoryEvent category.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryEvent, id);
    }
    #endregion

    #region D_Event
    /// <summary>
    /// 指定されたIDのイベント名文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のイベント名文字列</returns>
    public static string GetD_Event(FixedStringAppStringD_Event.ID id)
    {
        // The typed overload casts and forwards to the D_Event lookup below.
        return GetD_Event((int)id);
    }
    /// <summary>
    /// 指定されたIDのイベント名文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のイベント名文字列</returns>
    public static string GetD_Event(int id)
    {
        // Event names, kept apart from the Event scene text category.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Event, id);
    }


    /// <summary>
    /// 指定されたIDのイベントポイント名文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のイベントポイント名文字列</returns>
    public static string GetD_EventPointName(FixedStringAppStringD_EventPointName.ID id)
    {
        // The typed overload casts and forwards to the D_EventPointName lookup below.
        return GetD_EventPointName((int)id);
    }
    /// <summary>
    /// 指定されたIDのイベントポイント名文字列を取得する
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のイベントポイント名文字列</returns>
    public static string GetD_EventPointName(int id)
    {
        // D_EventPointName is part of Category_AppSceneActing, so event point names are released
        // when that group is unloaded.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_EventPointName, id);
    }
    #endregion

    #region Menu
    /// <summary>
    /// 指定されたIDのメニュータイトルを取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のメニュータイトル</returns>
    public static string GetMenu(FixedStringAppStringMenu.ID id)
    {
        // The typed overload casts and forwards to the Menu lookup below.
        return GetMenu((int)id);
    }
    /// <summary>
    /// 指定されたIDのメニュータイトルを取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のメニュータイトル</returns>
    public static string GetMenu(int id)
    {
        // Menu is in both the Title and Menu scene groups.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Menu, id);
    }
    #endregion

    #region Exchange
    /// <summary>
    /// 指定されたIDのExchange文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のExchange文字列</returns>
    public static string GetExchange(FixedStringAppStringExchange.ID id)
    {
        // The typed overload casts and forwards to the Exchange lookup below.
        return GetExchange((int)id);
    }
    /// <summary>
    /// 指定されたIDのExchange文字列を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定のExchange文字列</returns>
    public static string GetExchange(int id)
    {
        // Exchange is not in any category array here.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Exchange, id);
    }
    #endregion

    #region Member
    /// <summary>
    /// 指定されたIDのMemberの所属を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の所属の文字列</returns>
    public static string GetMember(FixedStringAppStringMember.ID id)
    {
        // The typed overload casts and forwards to the Member lookup below.
        return GetMember((int)id);
    }
    /// <summary>
    /// 指定されたIDのMemberの所属を取得します
    /// </summary>
    /// <param name="id">指定id</param>
    /// <returns>指定の所属の文字列</returns>
    public static string GetMember(int id)
    {
        // Member affiliation text reads the Member category, which is not preloaded here.
        return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, id);
    }
    #endregion

    #region の取得
    /// <summary>
    /// EventPointNameの取得
    /// </summary>
    /// <param name="eventPointNameId_"></param>
    /// <returns></returns>
    public static string GetEventPointName(int? eventPointNameId_)
    {
        // A null id means there is no dedicated point name, so the generic event point label from
        // the Event category is used. A value is read from D_EventPointName.
        if (eventPointNameId_ == null)
            return GetEvent(FixedStringAppStringEvent.ID.Ev_EventPt);
        // Passes the unwrapped value to the int overload. Only a non-null id reaches this line.
        return GetD_EventPointName(eventPointNameId_.Value);
    }
    /// <summary>
    /// EventUnitNameの取得
    /// </summary>
    /// <param name="unitNameId_"></param>
    /// <returns></returns>
    public static string GetEventUnitName(int? unitNameId_)
    {
        // A non-null id is read from Cmn, not from a dedicated unit table. Null gives UnitPt, the
        // same unit word GetRewardUnit uses for friend points.
        return unitNameId_ == null ? GetCommon(FixedStringAppStringCmn.ID.UnitPt) : GetCommon(unitNameId_.Value);
    }


    /// <summary>
    /// アイテムの名前を取得する
    /// </summary>
    /// <param name="itemId">アイテムのID</param>
    public static string GetItemName(int itemId)
    {
        // The item id selects a master record, and the record's item_name_id selects the text. For
        // example, item 12 may carry an unrelated name id such as 340.
        var itemObj = SysMaster.GetItemObject(itemId);
        return GetItem(itemObj.item_name_id);
    }

    /// <summary>
    /// アイテムの詳細を取得する
    /// </summary>
    public static string GetItemDetail(int itemId)
    {
        // Same two-step lookup as GetItemName, but through detail_name_id into D_ItemText.
        var itemObj = SysMaster.GetItemObject(itemId);
        return GetItemText(itemObj.detail_name_id);
    }


    /// <summary>
    /// キャラのフルネームを取得する
    /// </summary>
    /// <param name="charaId">キャラID</param>
    /// <returns>キャラのフルネーム</returns>
    public static string GetCharaFullName(int charaId)
    {
        // The full name is built by concatenation, starting from an empty string so that it can be
        // left without a last name.
        string fullName = string.Empty;
        var charaInfo = SysMaster.GetCharaObject(charaId);
        // Both name ids come from one chara master record, so the character id is used only to
        // find that record.
        string lastName = GetD_LastName(charaInfo.chara_last_name_id);
        string firstName = GetD_FirstName(charaInfo.chara_first_name_id);

        if(lastName != null && lastName != string.Empty)
        {
            fullName = fullName + lastName + "　";
        }

        // No check is made on the first name. C# string concatenation treats null as empty, so a
        // null first name leaves only the last name and its trailing space.
        fullName = fullName + firstName;

        return fullName;
    }

    /// <summary>
    /// カード名を取得する
    /// </summary>
    /// <param name="card_id"></param>
    /// <returns></returns>
    public static string GetCardName(int card_id)
    {
        var cardInfo = SysMaster.GetCardObject(card_id);
        return GetD_CardName(cardInfo.card_name_id);
    }

    /// <summary>
    /// カード名(カッコつき)を取得する["カードネーム"]
    /// </summary>
    /// <param name="card_id"></param>
    /// <returns></returns>
    public static string GetCardName_bracket(int card_id)
    {
        // Bracket02 is a Cmn format string whose {0} receives the card name. The bracket glyphs
        // come from the string table. If the stored text has no {0}, string.Format returns it
        // unchanged and the card name does not appear.
        string bracketStr = GetCommon(FixedStringAppStringCmn.ID.Bracket02);
        var cardInfo = SysMaster.GetCardObject(card_id);
        // The card record's card_name_id picks the name from D_CardName, and the name is then
        // wrapped by the format.
        return string.Format(bracketStr, GetD_CardName(cardInfo.card_name_id));
    }

    /// <summary>
    /// カード名／フルネームを取得する
    /// </summary>
    /// <param name="card_id"></param>
    /// <returns></returns>
    public static string GetCardNameFull_oneLine(int card_id)
    {
        // The card record is read here only to get chara_id. GetCardName_bracket reads the same
        // record again on its own.
        var cardInfo = SysMaster.GetCardObject(card_id);
        var charaID = cardInfo.chara_id;
        // Nothing is inserted between the two parts, so the closing bracket of the card name is
        // the only separator before the character's full name.
        return GetCardName_bracket(card_id) + GetCharaFullName(charaID);
    }

    /// <summary>
    /// カード名／フルネームを取得する(2行)
    /// </summary>
    /// <param name="card_id"></param>
    /// <returns></returns>
    public static string GetCardNameFull_twoLine(int card_id)
    {
        // Same lookups as the one-line variant.
        var cardInfo = SysMaster.GetCardObject(card_id);
        var charaID = cardInfo.chara_id;
        // The newline puts the bracketed card name and the character name on separate lines of the
        // label.
        return GetCardName_bracket(card_id) + "\n" + GetCharaFullName(charaID);
    }
    #endregion

    #region その他
    /// <summary>
    /// ダイヤモンド
    /// </summary>
    public static string Diamond { get { return GetCommon(FixedStringAppStringCmn.ID.Diamond); } }

    /// <summary>
    /// コイン
    /// </summary>
    public static string Coin { get { return GetCommon(FixedStringAppStringCmn.ID.Coin); } }

    /// <summary>
    /// フレンド
    /// </summary>
    public static string FriendPoint { get { return GetCommon(FixedStringAppStringCmn.ID.FriendPoint); } }
    /// <summary>
    /// 体力
    /// </summary>
    public static string Sp { get { return GetCommon(FixedStringAppStringCmn.ID.Sp); } }

    /// <summary>
    /// 行動力
    /// </summary>
    public static string Lp { get { return GetCommon(FixedStringAppStringCmn.ID.Lp); } }

    /// <summary>
    /// 経験値
    /// </summary>
    public static string Exp { get { return GetCommon(FixedStringAppStringCmn.ID.Exp); } }


    ///<summary>
    ///閉じる
    ///</summary>
    public static string Close { get { return GetCommon(FixedStringAppStringCmn.ID.Btn_Close); } }

    ///<summary>
    ///OK
    ///</summary>
    public static string OK { get { return GetCommon(FixedStringAppStringCmn.ID.Btn_Ok); } }

    ///<summary>
    ///Yes
    ///</summary>
    public static string Yes { get { return GetCommon(FixedStringAppStringCmn.ID.Btn_Yes); } }

    ///<summary>
    ///No
    ///</summary>
    public static string No { get { return GetCommon(FixedStringAppStringCmn.ID.Btn_No); } }

    ///<summary>
    ///エラー
    ///</summary>
    public static string Error { get { return GetCommon(FixedStringAppStringCmn.ID.Error); } }

    ///<summary>
    ///キャンセル
    ///</summary>
    public static string Cancel { get { return GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel); } }

    ///<summary>
    ///コメディ
    ///</summary>
    public static string Comedy { get { return GetCommon(FixedStringAppStringCmn.ID.Comedy); } }

    ///<summary>
    ///アクション
    ///</summary>
    public static string Action { get { return GetCommon(FixedStringAppStringCmn.ID.Action); } }

    ///<summary>
    ///シリアス
    ///</summary>
    public static string Serious { get { return GetCommon(FixedStringAppStringCmn.ID.Serious); } }

    ///<summary>
    ///コメディ略称
    ///</summary>
    public static string Co { get { return GetCommon(FixedStringAppStringCmn.ID.Co); } }

    ///<summary>
    ///アクション略称
    ///</summary>
    public static string Ac { get { return GetCommon(FixedStringAppStringCmn.ID.Ac); } }

    ///<summary>
    ///シリアス略称
    ///</summary>
    public static string Sr { get { return GetCommon(FixedStringAppStringCmn.ID.Sr); } }

    ///<summary>
    ///Lv
    ///</summary>
    public static string Level { get { return GetCommon(FixedStringAppStringCmn.ID.Level); } }

    ///<summary>
    ///時間
    ///</summary>
    public static string UnitHour { get { return GetCommon(FixedStringAppStringCmn.ID.UnitHour); } }

    ///<summary>
    ///日
    ///</summary>
    public static string UnitDay { get { return GetCommon(FixedStringAppStringCmn.ID.UnitDay); } }

    ///<summary>
    ///分
    ///</summary>
    public static string UnitMinite { get { return GetCommon(FixedStringAppStringCmn.ID.UnitMinute); } }
    #endregion

    #region a
    /// <summary>
    /// Itemのタイプから文字列を生成
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public static string GetItemTypeString(Sys.ItemEffectType type)
    {
        // Maps an item effect type to the matching Cmn label through the Lp, Sp and Exp
        // properties, which fetch the string again on each read.
        switch (type)
        {
            case Sys.ItemEffectType.LP:
                return Lp;
            case Sys.ItemEffectType.SP:
                return Sp;
            case Sys.ItemEffectType.EXP:
                return Exp;
            // None and every unlisted effect type return an empty string rather than null, so
            // callers can concatenate the result directly.
            case Sys.ItemEffectType.None:
                return string.Empty;
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Chooses how getCardRewardName builds the name of a card reward. It is passed through
    /// GetRewardItem, where Default applies when the caller omits it.
    /// </summary>
    public enum ChardNameType
    {
        /// <summary>
        /// In the shown switch, Default produces the same text as CardNameOnly: the plain card
        /// name.
        /// </summary>
        Default,
        /// <summary>
        /// Gives the character's full name, with no card name.
        /// </summary>
        CharaNameOnly,
        CardNameOnly,
        /// <summary>
        /// Gives the card name wrapped by the Cmn Bracket02 format.
        /// </summary>
        CardNameOnlyBracket,
        /// <summary>
        /// Gives the bracketed card name immediately followed by the character full name, with no
        /// separator.
        /// </summary>
        CardName_CharaName_oneLine,
        /// <summary>
        /// Gives the same two parts as the one-line form, with a newline between them.
        /// </summary>
        CardName_CharaName_twoLine
    }


    /// <summary>
    /// 報酬アイテムの名称取得
    /// </summary>
    /// <param name="itemType"></param>
    /// <param name="option_id"></param>
    /// <param name="type"></param>
    public static string GetRewardItem(int itemType, int? option_id, ChardNameType type = ChardNameType.Default)
    {
        // The name starts empty, so an item type that matches no case returns "" and not null.
        string name = string.Empty;

        // The type arrives as a raw int. Values outside Sys.ItemType match no case and fall
        // through to the empty name.
        switch ((Sys.ItemType)itemType)
        {
            case Sys.ItemType.FreeDiamond:
                // Free diamonds use the same Cmn Diamond label that the Diamond property returns.
                name = GetCommon(FixedStringAppStringCmn.ID.Diamond);
                break;
            case Sys.ItemType.Coin:
                name = GetCommon(FixedStringAppStringCmn.ID.Coin);
                break;
            case Sys.ItemType.FriendPoint:
                name = GetCommon(FixedStringAppStringCmn.ID.FriendPoint);
                break;
            case Sys.ItemType.Card:
                // Only card rewards use the ChardNameType argument. Every other case ignores it.
                name = getCardRewardName(itemType, option_id, type);
                break;
            case Sys.ItemType.Music:
                // option_id is the music id here. Reading .Value on a null nullable throws
                // InvalidOperationException, so Music, Title, Card and the item types all need a
                // non-null option_id.
                var music = SysMaster.GetMusicObject(option_id.Value);
                name = GetD_Music(music.music_name_id);
                break;
            case Sys.ItemType.EventStory:
                // EventStory is the only option-dependent case that accepts a null option_id.
                // getEventStory falls back to a generic label.
                name = getEventStory(option_id);
                break;
            case Sys.ItemType.Title:
                var title = SysMaster.GetTitleObject(option_id.Value);
                // The result is two lines: the Cmn Title label, then the title name in 『』. For
                // example, "Title\n『Name』".
                name = GetCommon(FixedStringAppStringCmn.ID.Title) + "\n『" + GetD_Title(title.title_name_id) + "』";
                break;

            // The three item kinds share one path: option_id is an item id, resolved through the
            // item master to its D_Item name.
            case Sys.ItemType.ConsumeItem:
            case Sys.ItemType.TrainingItem:
            case Sys.ItemType.OthersItem:
                name = GetItemName(option_id.Value);
                break;
        }
        return name;
    }

    /// <summary>
    /// A present option_id is read as a Cmn string id, not as a story id. Without one, the generic
    /// event story label from Event is used.
    /// </summary>
    private static string getEventStory(int? option_id)
    {
        if (option_id.HasValue)
            return GetCommon(option_id.Value);
        return GetEvent(FixedStringAppStringEvent.ID.Ev_EventStory);
    }
    
    /// <summary>
    /// option_id must be a valid card id. The card record supplies both the card id and the
    /// character id used by the chosen format.
    /// </summary>
    private static string getCardRewardName(int itemType, int? option_id, ChardNameType type)
    {
        string name = string.Empty;
        // .Value throws when option_id is null, so card rewards always need an id.
        var card = SysMaster.GetCardObject(option_id.Value);
        var charaID = card.chara_id;
        var cardID = card.card_id;


        // Each ChardNameType maps to one helper. A value outside the enum matches no case and
        // leaves name as "".
        switch (type)
        {
            //リザルトなどカードネームのフルネームを表示
            case ChardNameType.Default:
                name = GetCardName(cardID);
                break;
            //キャラ名のみ表示
            case ChardNameType.CharaNameOnly:
                name = GetCharaFullName(charaID);
                break;
            //カード名のみ表示
            case ChardNameType.CardNameOnly:
                name = GetCardName(cardID);
                break;
            //カード名をカッコつきで取得
            case ChardNameType.CardNameOnlyBracket:
                name = GetCardName_bracket(cardID);
                break;
            //1行で表示するときの設定
            case ChardNameType.CardName_CharaName_oneLine:
                name = GetCardNameFull_oneLine(cardID);
                break;
            //2行で表示するときの設定
            case ChardNameType.CardName_CharaName_twoLine:
                name = GetCardNameFull_twoLine(cardID);
                break;
        }

        return name;
    }

    /// <summary>
    /// アイテムの数取得
    /// </summary>
    /// <param name="itemType"></param>
    /// <param name="num"></param>
    /// <param name="option_id"></param>
    /// <returns></returns>
    public static string GetRewardNum(int itemType, int num, int? option_id)
    {
        // Cards, music and titles are shown without a count. Other types, including EventStory,
        // show the number. For example, Coin with num 3 gives "3", while Card with num 1 gives "".
        if (itemType == (int)Sys.ItemType.Card || itemType == (int)Sys.ItemType.Music || itemType == (int)Sys.ItemType.Title)
        {
            return string.Empty;
        }
        else
        {
            // Appending an empty string turns the int into its decimal text, so 0 gives "0" and -2
            // gives "-2".
            return num + "";
        }
    }

    /// <summary>
    /// アイテムの単位を取得する
    /// </summary>
    /// <param name="itemType"></param>
    /// <param name="option_id"></param>
    /// <returns></returns>
    public static string GetRewardUnit(int itemType, int? option_id)
    {
        // The unit starts empty, so item types without a case return "".
        string unit = string.Empty;
        switch ((Sys.ItemType)itemType)
        {
            // Free diamonds use UnitPiece, the same unit word GetRewardMany appends to diamond
            // totals.
            case Sys.ItemType.FreeDiamond:
                //part2 3.5.1-17
                unit = GetCommon(FixedStringAppStringCmn.ID.UnitPiece);
                break;
            case Sys.ItemType.Coin:
                // Coins and cards share UnitSheet.
                unit = GetCommon(FixedStringAppStringCmn.ID.UnitSheet);
                break;
            case Sys.ItemType.FriendPoint:
                // Friend points use UnitPt, the same default GetEventUnitName returns for a null
                // id.
                unit = GetCommon(FixedStringAppStringCmn.ID.UnitPt);
                break;
            case Sys.ItemType.Card:
                unit = GetCommon(FixedStringAppStringCmn.ID.UnitSheet);
                break;
            case Sys.ItemType.Music:
                // Music, event stories and titles have no unit, which matches GetRewardNum leaving
                // the counts of Music and Title blank.
                unit = "";
                break;
            case Sys.ItemType.EventStory:
                unit = "";
                break;
            case Sys.ItemType.Title:
                unit = "";
                break;
            case Sys.ItemType.ConsumeItem:
            case Sys.ItemType.TrainingItem:
            case Sys.ItemType.OthersItem:
                // Each item record carries its own unit_id, a Cmn string id, so different items
                // can use different unit words. option_id must be non-null here.
                unit = GetCommon(SysMaster.GetItemObject(option_id.Value).unit_id);
                break;
        }

        return unit;
    }

    /// <summary>
    /// ガチャ10回分の場合
    /// </summary>
    /// <param name="reward"></param>
    /// <returns></returns>
    public static string GetRewardMany(Sys.RewardItem[] reward)
    {
        // Reading Length throws on a null array, so callers must pass an array, which may be
        // empty.
        int rewardCount = reward.Length;
        string rewardText = string.Empty;

        // An empty array returns "" at once. A non-empty array whose entries match none of the
        // counted types reaches the end and returns null instead.
        if (rewardCount == 0)
        {
            return rewardText;
        }

        // One total per output line. Card counts entries, while diamond, friend point, coin and
        // item sum each entry's num.
        int diamond = 0;
        int friendPoint = 0;
        int card = 0;
        int coin = 0;
        int item = 0;

        // Null marks a line that should not appear. nullCheck depends on null, not on an empty
        // string, to leave a line out.
        string diamondText = null;
        string friendPointText = null;
        string cardText = null;
        string coinText = null;
        string itemText = null;

        for (int i = 0; i < rewardCount; i++)
        {
            Sys.RewardItem r = reward[i];

            // Each entry's raw type is cast to Sys.ItemType. EventStory, Title and unknown values
            // match no case and are not counted.
            switch ((Sys.ItemType)r.type)
            {
                case Sys.ItemType.FreeDiamond:
                    // Diamond amounts add up across entries. For example, entries of 50 and 100
                    // give one line showing 150.
                    diamond = diamond + r.num;
                    break;
                case Sys.ItemType.FriendPoint:
                    friendPoint = friendPoint + r.num;
                    break;
                case Sys.ItemType.Card:
                    // Each card entry adds one whatever its num, so two card entries with num 1
                    // give 2, and one entry with num 5 gives 1.
                    card++;
                    break;
                case Sys.ItemType.Coin:
                    coin = coin + r.num;
                    break;
                case Sys.ItemType.ConsumeItem:
                case Sys.ItemType.TrainingItem:
                case Sys.ItemType.OthersItem:
                case Sys.ItemType.Music:
                        // Music is counted in the same bucket as the three item kinds, by its num,
                        // and shown under the single Item line.
                        item = item + r.num;
                        break;
            }
        }

        // The check is != 0, so a negative total still produces a line. Only an exact zero leaves
        // the line out.
        if (diamond != 0)
        {
            // 30.08.05-28 ラベルカラー
            var diamondTextRabel01 = SysString.LabelColor_Black + "" + Diamond;
            // The int total is concatenated straight after the Positive tag, so the number takes
            // the positive color.
            var diamondTextRabel02 = SysString.LabelColor_Positive + diamond;
            //part2 3.5.1-17
            var diamondTextRabel03 = SysString.LabelColor_Black + GetCommon(FixedStringAppStringCmn.ID.UnitPiece);
            // The line is built as Black tag + Diamond label, Positive tag + total, Black tag +
            // UnitPiece. For 150 this gives [Black]label[Positive]150[Black]unit, so only the
            // number is colored.
            diamondText = diamondTextRabel01 + diamondTextRabel02 + diamondTextRabel03;
        }
        // Friend points follow the same three-part pattern with UnitPt as the unit.
        if (friendPoint != 0)
        {
            // 30.08.05-28 ラベルカラー
            var friendPointTextRabel01 = SysString.LabelColor_Black + FriendPoint;
            var friendPointTextRabel02 = SysString.LabelColor_Positive + friendPoint;
            var friendPointTextRabel03 = SysString.LabelColor_Black + GetCommon(FixedStringAppStringCmn.ID.UnitPt);
            friendPointText = friendPointTextRabel01 + friendPointTextRabel02 + friendPointTextRabel03;
        }
        // The card line uses the Cmn Card label, the entry count, and UnitSheet.
        if (card != 0)
        {
            // 30.08.05-28 ラベルカラー
            var cardTextRabel01 = SysString.LabelColor_Black + GetCommon(FixedStringAppStringCmn.ID.Card);
            var cardTextRabel02 = SysString.LabelColor_Positive + card;
            var cardTextRabel03 = SysString.LabelColor_Black + GetCommon(FixedStringAppStringCmn.ID.UnitSheet);
            cardText = cardTextRabel01 + cardTextRabel02 + cardTextRabel03;
        }
        // Coins use the Coin property label and UnitSheet, the same unit GetRewardUnit gives for
        // coins.
        if (coin != 0)
        {
            // 30.08.05-28 ラベルカラー
            var coinTextRabel01 = SysString.LabelColor_Black + Coin;
            var coinTextRabel02 = SysString.LabelColor_Positive + coin;
            var coinTextRabel03 = SysString.LabelColor_Black + GetCommon(FixedStringAppStringCmn.ID.UnitSheet);
            coinText = coinTextRabel01 + coinTextRabel02 + coinTextRabel03;
        }
        // All item kinds and music share one line with the Cmn Item label and UnitPiece. Their
        // names are not listed separately.
        if (item != 0)
        {
            // part2 3.5.1-17
            // 30.08.05-28 ラベルカラー
            var itemTextRabel01 = SysString.LabelColor_Black + GetCommon(FixedStringAppStringCmn.ID.Item);
            var itemTextRabel02 = SysString.LabelColor_Positive + item;
            var itemTextRabel03 = SysString.LabelColor_Black + GetCommon(FixedStringAppStringCmn.ID.UnitPiece);
            itemText = itemTextRabel01 + itemTextRabel02 + itemTextRabel03;
        }

        // The lambda joins two optional lines. Null on one side returns the other unchanged, and
        // two nulls stay null, so no blank line or stray newline is produced.
        System.Func<string, string, string> nullCheck =
            delegate(string str1, string str2)
            {
                if (str1 == null && str2 == null)
                {
                    return null;
                }
                else if (str1 == null && str2 != null)
                {
                    return str2;
                }
                else if (str1 != null && str2 == null)
                {
                    return str1;
                }
                else
                {
                    return str1 + "\n" + str2;
                }
            };

        // The join order fixes the display order: diamond, friend point, card, coin, item. For
        // diamond and coin only, rt1 and rt2 are the diamond line and rt3 is "diamond\ncoin".
        var rt1 = nullCheck(diamondText, friendPointText);
        var rt2 = nullCheck(rt1, cardText);
        var rt3 = nullCheck(rt2, coinText);
        var rt4 = nullCheck(rt3, itemText);

        // The result is null when the array was non-empty but no counted type appeared.
        return rt4;
    }

    /// <summary>
    /// 報酬がアイテムの場合の詳細 
    /// </summary>
    /// <param name="itemType"></param>
    /// <param name="option_id"></param>
    public static string GetRewardDetail(int itemType, int? option_id)
    {
        // The detail starts empty, so currencies, cards, music and any unlisted type such as
        // EventStory or Title give "".
        string rewardItemDetail = string.Empty;

        switch ((Sys.ItemType)itemType)
        {
            case Sys.ItemType.FreeDiamond:
            case Sys.ItemType.Coin:
            case Sys.ItemType.FriendPoint:
            case Sys.ItemType.Card:
            case Sys.ItemType.Music:
                // These reward types have no detail text and return "".
                rewardItemDetail = string.Empty;
                break;
            case Sys.ItemType.ConsumeItem:
            case Sys.ItemType.TrainingItem:
            case Sys.ItemType.OthersItem:
                // Only the three item kinds have a description, read through the item record's
                // detail_name_id. option_id must be non-null.
                rewardItemDetail = GetItemDetail(option_id.Value);
                break;
        }
        return rewardItemDetail;
    }

    /// <summary>
    /// レアリティの名前を取得する
    /// </summary>
    public static string GetRarityName(int rarity)
    {
        // The starting 0 is always overwritten, because default shares the N branch.
        int nameId = 0;

        switch (rarity)
        {
            // Any rarity value not listed, such as an unknown future value, falls into this shared
            // branch and is shown with the N label.
            case (int)Sys.Rarity.N:
            default:
                nameId = (int)FixedStringAppStringCmn.ID.Rarity_N;
                break;
            case (int)Sys.Rarity.R:
                nameId = (int)FixedStringAppStringCmn.ID.Rarity_R;
                break;
            case (int)Sys.Rarity.SR:
                nameId = (int)FixedStringAppStringCmn.ID.Rarity_SR;
                break;
            case (int)Sys.Rarity.SSR:
                nameId = (int)FixedStringAppStringCmn.ID.Rarity_SSR;
                break;
        }

        // SysString.GetCommon is the same method as GetCommon. The Rarity_* ids were already cast
        // to int above.
        return SysString.GetCommon(nameId);
    }

    /// <summary>
    /// ネットワークのエラー文取得
    /// </summary>
    /// <param name="statusCode_"></param>
    /// <returns></returns>
    public static string GetErrorNetWork(enStatusCode statusCode_)
    {
        string strData = string.Empty;

        // A non-empty dialog message from the latest server response takes priority over the
        // status-code mapping below.
        if(!string.IsNullOrEmpty(Comm.ApiCommManager.Instance.DataStoreReader.LatestDialogMessage))
        {
            return Comm.ApiCommManager.Instance.DataStoreReader.LatestDialogMessage;
        }

        // Each listed status maps to exactly one D_Error id. A status that is not listed leaves
        // strData as "".
        switch (statusCode_)
        {
            // OK is mapped too, so a caller that passes a success status still receives text from
            // D_Error.
            case enStatusCode.OK:                                               strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_001); break;
            case enStatusCode.BadRequest:                                       strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_002); break;
            case enStatusCode.Forbidden:                                        strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_003); break;
            case enStatusCode.NotFound:                                         strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_004); break;
            case enStatusCode.Conflict:                                         strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_005); break;
            case enStatusCode.ChangeAppleJudgeEnv:                              strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_006); break;
            case enStatusCode.SuspendedAccount:                                 strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_007); break;
            case enStatusCode.RequiredNewestVersion:                            strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_008); break;
            case enStatusCode.RequiredPlayerInfo:                               strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_009); break;
            case enStatusCode.FullMyFriendList:                                 strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_014); break;
            case enStatusCode.FullTargetFriendList:                             strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_015); break;
            case enStatusCode.PlayerNotFound:                                   strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_016); break;
            case enStatusCode.AlreadyFriend:                                    strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_017); break;
            case enStatusCode.AlreadyFriendRequest:                             strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_018); break;
            case enStatusCode.AlreadyNotFriend:                                 strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_019); break;
            case enStatusCode.AlreadyFlagged:                                   strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_020); break;
            case enStatusCode.NotEnoughItem:                                    strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_021); break;
            case enStatusCode.InternalServerError:                              strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_022); break;
            case enStatusCode.GatewayTimeout:                                   strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_023); break;
            case enStatusCode.ServiceUnavailable:                               strData = Comm.ApiCommManager.Instance.DataStoreReader.LatestDialogMessage; break;
            case enStatusCode.PhysicalError:                                    strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_033); break;
            case enStatusCode.PhysicalError_RequestProcessingSuccessButError:   strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_034); break;
            case enStatusCode.PhysicalError_UnexpectedError:                    strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_035); break;
            case enStatusCode.PhysicalError_RequestAborted:                     strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_036); break;
            case enStatusCode.PhysicalError_ConnectionTimedOut:                 strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_037); break;
            case enStatusCode.PhysicalError_RequestProcessingTimedOut:          strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_038); break;
            case enStatusCode.ResponseBodyUncompressError:                      strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_039); break;
            case enStatusCode.CanNotConnectNetwork:                             strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_040); break;
            case enStatusCode.GetNewRevision:                                   strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_041); break;
            case enStatusCode.InPreparation:                                    strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_042); break;
            case enStatusCode.Closed:                                           strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_043); break;
            case enStatusCode.Updated:                                          strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_044); break;
            case enStatusCode.Used:                                             strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_045); break;
            case enStatusCode.NotEnough:                                        strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_046); break;
            case enStatusCode.ConsumeLimit:                                     strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_047); break;
            case enStatusCode.UpperLimit:                                       strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_048); break;
            case enStatusCode.NotEnoughCoin:                                    strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_049); break;
            case enStatusCode.ContainedNgword:                                  strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_050); break;
            case enStatusCode.NotEnoughDiamond:                                 strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_051); break;
            case enStatusCode.NotEnoughFriendPoint:                             strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_052); break;
            case enStatusCode.ClientParseError:                                 strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_061); break;
            case enStatusCode.InvalidReceipt:                                   strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_062); break;
            case enStatusCode.InvalidSignature:                                 strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_063); break;
            case enStatusCode.DateChanged:                                      strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_064); break;
            case enStatusCode.Unknown:                                          strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_065); break;
            case enStatusCode.PhysicalError_RequestAbortedForced:               strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_069); break;
            case enStatusCode.PhysicalError_RequestIdDifferenceSmall:           strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_070); break;
            // CDNWrong is the last case. Any status after the preceding cases that is not named
            // here returns the empty string.
            case enStatusCode.CDNWrong:                                         strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_400); break;
        }

        return strData;
    }

    /// <summary>
    /// ネットワークのエラータイトル文取得
    /// </summary>
    /// <param name="statusCode_"></param>
    /// <returns></returns>
    public static string GetErrorNetWorkTitle(enStatusCode statusCode_)
    {
        // Only two statuses get their own title. Every other status, including ones without a
        // message in GetErrorNetWork, gets the generic Cmn Error title.
        string strData = string.Empty;
        switch (statusCode_)
        {
            case enStatusCode.ServiceUnavailable:
                strData = GetCommon(FixedStringAppStringCmn.ID.MaintenanceInfo);
                break;
            case enStatusCode.DateChanged:
                strData = GetCommon(FixedStringAppStringCmn.ID.DayUpdate);
                break;
            default:
                strData = GetCommon(FixedStringAppStringCmn.ID.Error);
                break;
        }
        return strData;
    }

    /// <summary>
    /// アセットバンドルのエラーメッセージ取得
    /// </summary>
    /// <param name="type_">アセットバンドルのエラータイプ</param>
    /// <returns></returns>
    public static string GetErrorResource(AppResource.ErrorType type_)
    {
        // Several asset error types share one message. Storage and Write share Error_028, Hash has
        // Error_029, and the file, web, timeout, zero-byte and missing bundle or object cases all
        // use Error_068. Unlisted types return "".
        string strData = string.Empty;
        switch (type_)
        {
            case AppResource.ErrorType.Storage: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_028); break;   // ストレージエラー
            case AppResource.ErrorType.Write: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_028); break;   // ストレージ書き込みエラー
            case AppResource.ErrorType.FileNotFound: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_068); break;   // ファイル不正エラー
            case AppResource.ErrorType.Web: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_068); break;   // WEB通信エラー
            case AppResource.ErrorType.Hash: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_029); break;   // ファイル改ざんエラー
            case AppResource.ErrorType.TimeOut: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_068); break;   // タイムアウトエラー
            case AppResource.ErrorType.ZeroByte: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_068); break;   // ファイル 0byteエラー(実は受け側像でとめてる)
            // 20.09.09-06 追加
            case AppResource.ErrorType.NoAssetBundle: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_068); break;    // AssetBundleがない場合
            case AppResource.ErrorType.NoObject: strData = GetD_Error(FixedStringAppStringD_Error.ID.Error_068); break;         // AssetBundleにObjectがない場合
        }

        return strData;
    }
    #endregion

    #region Fixed依存
    /// <summary>
    /// 起動時に読み込むカテゴリを取得
    /// </summary>
    /// <returns></returns>
    public static List<FixedStringAppCategory.ID> GetStaticCategory()
    {
        // A new list is returned, so callers may add to or remove from it without changing
        // staticCategory.
        List<FixedStringAppCategory.ID> staticCategoryList = new List<FixedStringAppCategory.ID>();
        staticCategoryList.AddRange(staticCategory);
        return staticCategoryList;
    }

    /// <summary>
    /// カテゴリのアンロード
    /// </summary>
    /// <param name="category"></param>
    public static void UnloadCategory(FixedStringAppCategory.ID[] category)
    {
        // Each id is handled by the single-id overload, so startup categories inside a scene group
        // are skipped one by one while the rest are released.
        var length = category.Length;
        for (var i = 0; i < length; i++)
        {
            UnloadCategory(category[i]);
        }
    }

    /// <summary>
    /// カテゴリのアンロード
    /// </summary>
    /// <param name="category"></param>
    public static void UnloadCategory(FixedStringAppCategory.ID category)
    {
        // Without a manager instance there is nothing to release, so the call does nothing.
        if (FixedStringManager.Instance == null)
        {
            return;
        }

        // A linear scan over the 21 startup ids. A match returns early, so a startup category is
        // never released through this method.
        var length = staticCategory.Length;
        for (var i = 0; i < length; i++)
        {
            var staticCategoryElem = staticCategory[i];
            if (staticCategoryElem == category)
            {
                return;
            }
        }

        // Reached only for categories outside staticCategory.
        FixedStringManager.Instance.UnloadCategory(category);
    }

    /// <summary>
    /// カテゴリのロード
    /// </summary>
    /// <param name="category"></param>
    /// <returns></returns>
    public static IEnumerator LoadCategory(FixedStringAppCategory.ID[] category)
    {
        // Categories load one at a time in array order. The next request starts only after the
        // previous one reports loaded. An empty array finishes at once, and the method has to be
        // run as a Unity coroutine to make progress.
        var length = category.Length;
        for (var i = 0; i < length; i++)
        {
            // Starts the load, and the loop below then waits for it. If IsLoaded never turns true
            // for this id, the coroutine never finishes.
            FixedStringManager.Instance.LoadCategoryAsync(category[i]);
            while (!FixedStringManager.Instance.IsLoaded(category[i]))
            {
                // Yielding null resumes on the next frame, so the load state is polled once per
                // frame without blocking the main thread.
                yield return null;
            }
        }
    }

    #endregion

    #region すべての言語で特殊記号の禁止
    /// <summary>
    /// 入力した文字が特殊文字であれば変換する
    /// </summary>
    /// <param name="char_"></param>
    /// <param name="characterList_"></param>
    /// <returns></returns>
    public static char CheckInputString(char char_, List<ushort> characterList_)
    {
        // List.BinarySearch gives correct results only if characterList_ is sorted in ascending
        // order. It returns a negative value when the converted character is not in the list.
        var index = characterList_.BinarySearch(CharacterDataSet.ConvertCharacter(char_));
        var rechar = char_;
        if(index < 0)
        {
        }

        return rechar;
    }
    #endregion
}
