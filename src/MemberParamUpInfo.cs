/*
 * Fills a training information panel for one card: its icon and name, its current and next
 * training and ad-lib ranks, up to four required materials, and the coin cost against the coins
 * held. SetInfo is the entry point; it runs the setters in turn, each looking the card up again by
 * its number. It then calls one of the two delegates given to Init, either to gray out the
 * training button or to release it. The button is released only when every material and the coins
 * suffice, so a card number with no user card always leads to the gray-out delegate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static Sys;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MItem;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;

public class MemberParamUpInfo : MonoBehaviour
{
    [SerializeField] //リンク用アイコン
    private GameObject m_linkIcon;
    [SerializeField] //名前欄
    private UILabel m_labelByName;
    [SerializeField] //名前欄
    private UILabel m_labelName;
    //特訓ランク欄
    [SerializeField]
    private UILabel m_labelIconNum;
    //消費素材欄
    [SerializeField]
    private List<UILabel> m_labelItemNumList;
    //アドリブ欄
    [SerializeField]
    private UILabel m_labelAdlibNum;
    //画像リスト
    [SerializeField]
    private List<UnityEngine.GameObject> m_imgItemList;
    //消費コイン
    [SerializeField]
    private UILabel m_labelCoinNum;
    //所持コイン確認
    [SerializeField]
    private UILabel m_labelRestCoin;

    //テクスチャ変数
    string m_texture;
    //「〇〇の」
    string m_byName;
    //カード名
    string m_name;
    //現在の訓練
    string m_currentSpecialtraining;
    //特訓後の訓練
    string m_futureSpecialtraining;
    //現在のアドリブ
    string m_currentAdlibSkillLevel;
    //特訓後のアドリブ
    string m_futureAdlibSkillLevel;

    /// <summary>
    /// Per-slot material data built by itemDataSet: the item id, how many the next training needs,
    /// and how many the user holds. A slot with all zeros means nothing is required there.
    /// </summary>
    public class ItemData
    {
        //アイテムID
        public int itemId;
        //特訓に必要数
        public int needItem;
        //所持数
        public int posItem;
    }

    //アイテムの数
    const int ItemMaxCount = 4;

    //特訓に必要なコイン
    int m_useCoin;
    //現在の所持コイン
    int m_currentCoin;
    //特訓後のコイン
    int m_futureCoin;

    //グレーアウト処理用デリゲート
    Action m_grayedOutDel;
    Action m_grayedOutReleaseDel;

    /// <summary>
    /// Both delegates are optional. SetInfo only logs when the one it needs is null, so Init has to
    /// be called before SetInfo for the button state to change.
    /// </summary>
    public void Init(Action grayedOutDel_ = null, Action grayedOutReleaseDel_ = null)
    {
        m_grayedOutDel = grayedOutDel_;
        m_grayedOutReleaseDel = grayedOutReleaseDel_;
    }

    /// <summary>
    /// ParamUpInfoパネルの情報セット処理
    /// </summary>
    /// <param name="cardNum_">カードナンバー</param>
    public void SetInfo(long cardNum_)
    {
        bool itemFlag = false;
        bool coinFlag = false;

        setTexture(cardNum_);
        setName(cardNum_);
        setParam(cardNum_);

        // Both setItem and setCoin run before the check, so the material and coin labels are
        // refreshed even when the material check already fails.
        itemFlag = setItem(cardNum_);
        coinFlag = setCoin(cardNum_);

        //必要なアイテムが足りているか？
        if (itemFlag == true && coinFlag == true)
        {
            App.Log("特訓するボタングレーアウト解除");
            if (m_grayedOutReleaseDel != null)
            {
                m_grayedOutReleaseDel();
            }
            else
            {
                App.Log("m_grayedOutReleaseDel is Null");
            }
        }
        else
        {
            App.Log("特訓するボタングレーアウト");
            if (m_grayedOutDel != null)
            {
                m_grayedOutDel();
            }
            else
            {
                App.Log("m_grayedOutDel is Null");
            }
        }
    }

    //テクスチャ変更
    void setTexture(long cardNum_)
    {
        UCardObject card = SysUser.GetCardObject(cardNum_);

        // Falls back to the icon path for id 0 when the card number has no user card, so the icon
        // still gets a texture.
        string iconPath = SysPath.GetCardIcon(0);
        if(card != null)
        {
            iconPath = SysPath.GetCardIcon(card.card_id);
        }

        // The icon prefab is created under m_linkIcon only when it has no child yet, so repeated
        // SetInfo calls reuse the same icon.
        if(m_linkIcon.transform.childCount == 0)
        {
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", m_linkIcon, "Member");
        }

        GameObject icon = m_linkIcon.transform.GetChild(0).gameObject;
        icon.GetComponent<UICardIcon>().SetTexture(AppResourceManager.Load<Texture>(iconPath, "Member"));
        var cardIcon = icon.GetComponent<UICardIcon>();

        if (card != null)
        {
            var masterCard = SysMaster.GetCardObject(card.card_id);
            cardIcon.SetTexture(masterCard.card_id, true, "Member");
            cardIcon.SetTraining(card.specialtraining);
            cardIcon.EnableTraining(true);
            // Attribute types other than the three listed leave the group setting as it was,
            // though the group is still enabled below.
            switch ((AttrType)masterCard.attr_type)
            {
                case AttrType.Comedy: cardIcon.SetGroup(UICardIcon.Group.Co); break;
                case AttrType.Action: cardIcon.SetGroup(UICardIcon.Group.Ac); break;
                case AttrType.Serious: cardIcon.SetGroup(UICardIcon.Group.Sr); break;
            }
            cardIcon.EnableGroup(true);
        }
        else
        {
            cardIcon.EnableTraining(false);
            cardIcon.EnableGroup(false);
        }

        // プロフィール表示
        var listener = LongTapHelper.Get(icon);
        // Clearing the handler first keeps handlers from piling up across SetInfo calls. A profile
        // handler is added only for an existing card, so a long tap on an empty slot does nothing.
        listener.OnLongTap = null;
        if (card != null)
        {
            listener.OnLongTap += () =>
            {
                MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen(cardNum_);
            };
        }

        icon.GetComponent<UICardIcon>().DisabledScrollViewItem();
    }

    void setName(long cardNum_)
    {
        UCardObject card = SysUser.GetCardObject(cardNum_);

        if(card != null)
        {
            var masterCard = SysMaster.GetCardObject(card.card_id);
            // The first line is the card name placed into the Bracket02 format string, and the
            // second is the character's full name; both are prefixed with the black color tag.
            m_labelByName.text = MonoSingleton<MemberManager>.Instance.m_strColorBlack + string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.Bracket02), SysString.GetD_CardName(masterCard.card_name_id));
            m_labelName.text = MonoSingleton<MemberManager>.Instance.m_strColorBlack + SysString.GetCharaFullName(masterCard.chara_id);
        }
        else
        {
            m_labelByName.text = MonoSingleton<MemberManager>.Instance.m_strColorBlack + string.Empty;
            m_labelName.text = MonoSingleton<MemberManager>.Instance.m_strColorBlack + string.Empty;
        }
    }

    void setParam(long cardNum_)
    {
        UCardObject card = SysUser.GetCardObject(cardNum_);

        m_currentSpecialtraining = string.Empty;
        m_futureSpecialtraining = string.Empty;
        m_currentAdlibSkillLevel = string.Empty;
        m_futureAdlibSkillLevel = string.Empty;

        if (card != null)
        {
            var training = card.specialtraining; //訓練ランク数

            // Example: training rank 1 shows "1/3" now and "2/3" after, with the next value in the
            // positive color. The ad-lib lines do the same, using the level from
            // GetAdlibSkillLevel out of 4.
            m_currentSpecialtraining = MonoSingleton<MemberManager>.Instance.m_strColorBlack + training.ToString() + "/" + 3;
            m_futureSpecialtraining = MonoSingleton<MemberManager>.Instance.m_strColorPositive + (training + 1).ToString() + MonoSingleton<MemberManager>.Instance.m_strColorBlack + "/" + 3;

            m_currentAdlibSkillLevel = MonoSingleton<MemberManager>.Instance.m_strColorBlack + SysUser.GetAdlibSkillLevel(training) + "/" + 4;
            m_futureAdlibSkillLevel = MonoSingleton<MemberManager>.Instance.m_strColorPositive + (SysUser.GetAdlibSkillLevel(training) + 1).ToString() + MonoSingleton<MemberManager>.Instance.m_strColorBlack + "/" + 4;

        }
        else
        {
            // With no card, every value reads "0/0" in black.
            m_currentSpecialtraining = MonoSingleton<MemberManager>.Instance.m_strColorBlack + "0/0";

            m_futureSpecialtraining = MonoSingleton<MemberManager>.Instance.m_strColorBlack + "0/0";

            m_currentAdlibSkillLevel = MonoSingleton<MemberManager>.Instance.m_strColorBlack + "0/0";

            m_futureAdlibSkillLevel = MonoSingleton<MemberManager>.Instance.m_strColorBlack + "0/0";

        }

        // Both labels use the same Mb_InfoSet02 format, taking the current value first and the
        // next one second.
        m_labelIconNum.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet02, m_currentSpecialtraining, m_futureSpecialtraining);
        m_labelAdlibNum.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet02, m_currentAdlibSkillLevel, m_futureAdlibSkillLevel);
    }

    bool setItem(long cardNum_)
    {
        UCardObject card = SysUser.GetCardObject(cardNum_);

        List<ItemData> itemDateList = new List<ItemData>();

        //eventInfoで必要なアイテムの情報を取得
        itemDateList = itemDataSet(cardNum_);

        List<bool> itemFlagList = new List<bool>();

        // Reads exactly ItemMaxCount entries from the list. itemDataSet fills the list to that
        // length for training ranks 0 to 2 and for a missing card.
        for (int i = 0; i < ItemMaxCount; i++)//アイテムの個数の数分
        {
            //アイテム画像、データセット
            m_imgItemList[i].GetComponent<UITexture>().mainTexture
                = AppResourceManager.Load<Texture>(SysPath.GetItem(itemDateList[i].itemId), "Member");

            string color = MonoSingleton<MemberManager>.Instance.m_strColorBlack;

            //変更前変更後を文字列でくっつける
            string currentItemNum1 = string.Empty;

            //必要なアイテムの数がない時、表示しない
            if (itemDateList[i].needItem == 0)
            {
                // A slot that needs nothing gets an empty label and counts as satisfied.
                currentItemNum1 = string.Empty;

                itemFlagList.Add(true);
            }
            //アイテムが足りない時、UIの色を変える
            else
            {
                // Example: holding 2 of a needed 5 shows the 2 in the warning color followed by
                // "/5" in black, and marks the slot as short.
                if (itemDateList[i].posItem < itemDateList[i].needItem)
                {
                    currentItemNum1 = (MonoSingleton<MemberManager>.Instance.m_strColorWarning
                        + itemDateList[i].posItem.ToString() + MonoSingleton<MemberManager>.Instance.m_strColorBlack
                        + "/"
                        + itemDateList[i].needItem.ToString());

                    itemFlagList.Add(false);
                }
                //数字だけ色を変える
                else
                {
                    currentItemNum1 = MonoSingleton<MemberManager>.Instance.m_strColorBlack
                    + itemDateList[i].posItem.ToString()
                    + "/"
                    + itemDateList[i].needItem.ToString();

                    itemFlagList.Add(true);

                }
            }

            m_labelItemNumList[i].text = currentItemNum1;

            //アイテム画像に処理をつける
            //アイテム画像用の画像ID
            int itemId = itemDateList[i].itemId;
            GameObject itemImageButton = m_imgItemList[i];
            // onClick is cleared before a handler may be added, so a reused slot drops the
            // previous card's handler, and empty slots (id 0) get none. The captured itemId is a
            // local declared in each pass of the loop, so each handler opens its own item.
            AppClickSoundEventClick.Get(itemImageButton).onClick = null;
            if (itemId != 0)
            {
                AppClickSoundEventClick.Get(itemImageButton).onClick += (go) =>
                {
                    //アイテム画像押下時、ダイアログオープン
                    MonoSingleton<MemberDialogManager>.Instance.ParamUpItemDialogOpen(itemId);
                };
            }

        }

        bool flag = false;
        // True only when no slot was marked short; four satisfied or empty slots give true.
        if (itemFlagList.IndexOf(false) == -1)
        {
            App.Log("アイテム足りています");
            flag = true;
        }
        else
        {
            App.Log("アイテム不足");
            flag = false;
        }

        return flag;
    }

    //アイテム情報登録処理
    List<ItemData> itemDataSet(long cardNum_)
    {
        //戻り値
        List<ItemData> itemList = new List<ItemData>();

        //抜き出したとこの情報たち
        UCardObject card = SysUser.GetCardObject(cardNum_);

        //cardありorなしで変わる
        if (card != null)
        {
            MCardObject card2 = SysMaster.GetCardObject(card.card_id);

            //改造中かにより使用するデータが変わる
            switch (card.specialtraining)
            {
                // The training rank picks the master data for the next step: rank 0 reads
                // specialtraining1, rank 1 reads specialtraining2, and rank 2 reads
                // specialtraining3. Any other rank hits the default case, and the list is returned
                // empty.
                case 0:
                    {
                        var itemEventInfo = card2.specialtraining1;

                        int itemListLength = itemEventInfo.item_event_info.Length;

                        for (int i = 0; i < ItemMaxCount; i++)
                        {
                            ItemData item = new ItemData();

                            // Slots beyond the master list are padded with zero entries, and
                            // master entries past ItemMaxCount are ignored. The option id is
                            // turned into an item id through the master item table.
                            if (i < itemListLength)
                            {
                                //アイテムID
                                item.itemId = SysMaster.GetItemObject(itemEventInfo.item_event_info[i].option_id.Value).item_id;

                                //必要アイテム数
                                item.needItem = itemEventInfo.item_event_info[i].num;

                                //所持数
                                if (SysUser.GetItemObject(item.itemId) == null)
                                {
                                    // An item with no user record counts as 0 held.
                                    item.posItem = 0;
                                }
                                else
                                {
                                    item.posItem = SysUser.GetItemObject(item.itemId).num;
                                }

                            }
                            else
                            {
                                item.itemId = 0;

                                //必要アイテム数
                                item.needItem = 0;

                                //所持数
                                item.posItem = 0;
                            }

                            itemList.Add(item);
                        }
                    }
                    break;

                case 1:
                    {
                        var itemEventInfo = card2.specialtraining2;

                        int itemListLength = itemEventInfo.item_event_info.Length;

                        for (int i = 0; i < ItemMaxCount; i++)
                        {
                            ItemData item = new ItemData();

                            if (i < itemListLength)
                            {
                                //アイテムID
                                item.itemId = SysMaster.GetItemObject(itemEventInfo.item_event_info[i].option_id.Value).item_id;

                                //必要アイテム数
                                item.needItem = itemEventInfo.item_event_info[i].num;

                                //所持数
                                if (SysUser.GetItemObject(item.itemId) == null)
                                {
                                    item.posItem = 0;
                                }
                                else
                                {
                                    item.posItem = SysUser.GetItemObject(item.itemId).num;
                                }

                            }
                            else
                            {
                                item.itemId = 0;

                                //必要アイテム数
                                item.needItem = 0;

                                //所持数
                                item.posItem = 0;
                            }

                            itemList.Add(item);
                        }

                    }

                    break;

                case 2:
                    {
                        var itemEventInfo = card2.specialtraining3;

                        int itemListLength = itemEventInfo.item_event_info.Length;

                        for (int i = 0; i < ItemMaxCount; i++)
                        {
                            ItemData item = new ItemData();

                            if (i < itemListLength)
                            {
                                //アイテムID
                                item.itemId = SysMaster.GetItemObject(itemEventInfo.item_event_info[i].option_id.Value).item_id;

                                //必要アイテム数
                                item.needItem = itemEventInfo.item_event_info[i].num;

                                //所持数
                                if (SysUser.GetItemObject(item.itemId) == null)
                                {
                                    item.posItem = 0;
                                }
                                else
                                {
                                    item.posItem = SysUser.GetItemObject(item.itemId).num;
                                }

                            }
                            else
                            {
                                item.itemId = 0;

                                //必要アイテム数
                                item.needItem = 0;

                                //所持数
                                item.posItem = 0;
                            }

                            itemList.Add(item);
                        }

                    }

                    break;

                default:
                    break;
            }
        }
        else//カードなしのとき
        {
            // Without a card, ItemMaxCount empty slots are returned, so setItem still finds an
            // entry for each image.
            for (int i = 0; i < ItemMaxCount; i++)
            {
                ItemData item = new ItemData();

                //アイテムID
                item.itemId = 0;

                //必要アイテム数
                item.needItem = 0;

                //所持数
                item.posItem = 0;

                itemList.Add(item);
            }
        }

        return itemList;
    }

    //コインのセット
    bool setCoin(long cardNum_)
    {
        bool flag = false;
        UCardObject card = SysUser.GetCardObject(cardNum_);

        string coinColor = string.Empty;
        string currentCoinShow = string.Empty;
        string possessionCoinShow = string.Empty;
        string restCoinShow = string.Empty;

        if (card != null)
        {
            var card2 = SysMaster.GetCardObject(card.card_id);
            //特訓に必要なコイン
            var coinInfo = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.specialtraining.consume_coin[card2.rarity];
            // The cost table is indexed first by the master card's rarity, then by the next
            // training rank, so rank 0 reads index 1.
            m_useCoin = coinInfo[card.specialtraining + 1];

            m_currentCoin = MonoSingleton<MemberManager>.Instance.PossessionCoin;

            // Example: holding 5000 with a cost of 3000 leaves 2000, which is shown in the
            // negative color and counted as enough. A cost of 6000 leaves -1000, which is shown in
            // the warning color and returns false.
            m_futureCoin = m_currentCoin - m_useCoin;

            if (m_futureCoin >= 0)//コインが足りている時
            {
                coinColor = MonoSingleton<MemberManager>.Instance.m_strColorNegative;

                flag = true;
            }
            else//不足時
            {
                coinColor = MonoSingleton<MemberManager>.Instance.m_strColorWarning;

                flag = false;
            }

            currentCoinShow = MonoSingleton<MemberManager>.Instance.m_strColorNegative + m_useCoin;

            possessionCoinShow = MonoSingleton<MemberManager>.Instance.m_strColorBlack + MonoSingleton<MemberManager>.Instance.PossessionCoin;

            restCoinShow = coinColor + m_futureCoin;
        }
        else
        {
            //使用コイン
            currentCoinShow = (MonoSingleton<MemberManager>.Instance.m_strColorBlack + 0);

            // With no card the cost shows 0, both sides of the remaining-coins line show the coins
            // held, and flag stays false.
            possessionCoinShow = MonoSingleton<MemberManager>.Instance.m_strColorBlack + MonoSingleton<MemberManager>.Instance.PossessionCoin;

            restCoinShow = MonoSingleton<MemberManager>.Instance.m_strColorBlack + MonoSingleton<MemberManager>.Instance.PossessionCoin;
        }

        //コイン現在
        m_labelCoinNum.text = currentCoinShow;

        //ーと=の間のやつ
        m_labelRestCoin.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet02, possessionCoinShow, restCoinShow);

        // SetInfo combines this result with setItem's result to decide whether the button is
        // grayed out.
        return flag;
    }//setCoin end
}
