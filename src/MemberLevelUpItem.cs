/*
 * Builds one row of the member limit-break material list. The row shows a card's icon, names and
 * owned count, and lets the player change how many copies of that card are selected with minus and
 * plus buttons. OnInit hands the card data to CardInfo, which sets up each part in turn. CardInfo
 * links the button group's grey-out methods to SelectCard before SelectCard first runs, so the
 * first enable check already affects the real buttons. Each press goes to the shared
 * levelUpSelectData in MemberManager. The count is then read back from the card data, and both
 * buttons are enabled or greyed out again.
 */
using PrideRia;
using System;
using UnityEngine;

/// <summary>
/// メンバー限界突破用アイテム
/// </summary>
public class MemberLevelUpItem : CommonCamScrollViewItem
{
    /// <summary>カード情報</summary>
    [Header("カード情報")]
    [SerializeField]
    private CardInfo m_cardInfo;

    /// <summary>
    /// アイテムの初期化
    /// </summary>
    /// <param name="materialCardData_">カードデータ</param>
    public void OnInit(ref MemberCardDataGenerator.MaterialCardData materialCardData_)
    {
        // The card data is passed by ref down to SelectCard, which keeps it so later plus and
        // minus presses can read and write its SelectNum.
        m_cardInfo.OnInit(ref materialCardData_);
    }

    public override void InsideCallBack(int index)
    {
    }

    public override void OutsideCallBack(int index)
    {
    }

    /// <summary>
    /// アイコン情報
    /// </summary>
    [Serializable]
    private class Icon
    {
        /// <summary>カードアイコンパス</summary>
        private const string PathCardIcon = "Prefab/UI/CardIcon/CardIcon.prefab";
        
        /// <summary>リンクアイコン</summary>
        [SerializeField]
        [Header("リンクアイコン")]
        private GameObject m_linkIcon;

        /// <summary>初期化フラグ</summary>
        private bool m_isInit = false;

        /// <summary>生成オブジェクト</summary>
        private GameObject m_cardIconObj;

        /// <summary>カードID</summary>
        private int m_cardId;

        /// <summary>
        /// 初期化
        /// </summary>
        public void OnInit(int cardId_)
        {
            // The id is stored on every call, not only the first, because the long-tap handler
            // reads this field when the tap happens and must open the profile of the card
            // currently shown.
            m_cardId = cardId_;

            // The icon prefab is created under m_linkIcon only on the first call. Later calls,
            // such as when the row is reused for another card, repaint the same icon object
            // instead of adding another one.
            if (!m_isInit)
            {
                m_isInit = true;
                m_cardIconObj = AppUIManager.CreateInstance(PathCardIcon, m_linkIcon, "Member");
            }

            UICardIcon uiCardIcon = m_cardIconObj.GetComponent<UICardIcon>();
            // This repaints the icon with the new card's texture, so a reused icon object shows
            // the current card.
            uiCardIcon.SetTexture(cardId_, false, "Member");

            var card = SysMaster.GetCardObject(cardId_);
            // The group is chosen from the master card's attribute: Comedy to Co, Action to Ac,
            // Serious to Sr. Any other attribute value calls no SetGroup, but EnableGroup below
            // still runs.
            switch ((Sys.AttrType)card.attr_type)
            {
                case Sys.AttrType.Comedy:
                    uiCardIcon.SetGroup(UICardIcon.Group.Co);
                    break;

                case Sys.AttrType.Action:
                    uiCardIcon.SetGroup(UICardIcon.Group.Ac);
                    break;

                case Sys.AttrType.Serious:
                    uiCardIcon.SetGroup(UICardIcon.Group.Sr);
                    break;
            }

            uiCardIcon.EnableGroup(true);

            // 長押し
            onLongTap();
        }

        /// <summary>
        /// 長押し
        /// </summary>
        private void onLongTap()
        {
            // The handler is assigned with =, not added, so calling OnInit again replaces it and
            // never stacks several dialog openings on one long tap.
            LongTapHelper.Get(m_cardIconObj).OnLongTap = () =>
             {
                 MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen(m_cardId);
             };
        }

        /// <summary>
        /// サウンド再生
        /// </summary>
        private void playSound()
        {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
        }
    }

    /// <summary>
    /// アイコン名情報
    /// </summary>
    [Serializable]
    private class IconName
    {
        /// <summary>通り名ラベル</summary>
        [Header("通り名")]
        [SerializeField]
        private UILabel m_labelByName;

        /// <summary>名前ラベル</summary>
        [Header("名前")]
        [SerializeField]
        private UILabel m_labelName;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="cardId">カードID</param>
        public void OnInit(int cardId)
        {
            var card = SysMaster.GetCardObject(cardId);
            // The bracketed card name goes to the by-name label. The full name is looked up
            // through the card's chara_id, not through the card id.
            m_labelByName.text = SysString.GetCardName_bracket(cardId);
            m_labelName.text = SysString.GetCharaFullName(card.chara_id);
        }
    }

    /// <summary>
    /// 持ってる
    /// </summary>
    [Serializable]
    private class HaveCard
    {
        /// <summary>所持枚数</summary>
        [Header("所持枚数")]
        [SerializeField]
        private UILabel m_haveNum;

        /// <summary>
        /// 初期化(ステップアップで使っている)
        /// </summary>
        /// <param name="num_">所持数</param>
        public void OnInit(int num_)
        {
            // The owned count is shown against a fixed 999 cap. For example, 12 shows as "12/999".
            m_haveNum.text = num_ + "/999";
        }
    }

    /// <summary>
    /// 選択数
    /// </summary>
    [Serializable]
    private class SelectCard
    {
        /// <summary>選択枚数</summary>
        [Header("選択枚数")]
        [SerializeField]
        private UILabel m_selectNum;

        /// <summary>選択数</summary>
        private int m_selectNumCount = 0;

        /// <summary>カード情報</summary>
        private MemberCardDataGenerator.MaterialCardData m_materialCardData;

        /// <summary>
        /// The four grey-out delegates stay null until SetButton is called. The callback wrappers
        /// below check for null, so before that point the enable checks change no button.
        /// </summary>
        private Action m_minusGrayedOutDel;

        private Action m_minusGrayedOutReleaseDel;

        private Action m_plusGrayedOutDel;

        private Action m_plusGrayedOutReleaseDel;

        /// <summary>
        /// 選択数プロパティ
        /// </summary>
        public int SelectNum
        {
            get { return m_selectNumCount; }
            private set
            {
                // Negative values are clamped, so a value of -1 is stored and shown as 0.
                if (value < 0)
                {
                    value = 0;
                }

                m_selectNumCount = value;

                // Every assignment refreshes the label and writes the count back into the card
                // data, so the display and the data cannot drift apart through this setter.
                setLabel(m_selectNumCount);

                m_materialCardData.SelectNum = m_selectNumCount;
            }
        }

        /// <summary>
        /// ラベルを設定
        /// </summary>
        private void setLabel(int selectNum_)
        {
            // The bracketed hex prefix is an NGUI color tag. A zero count uses the first color and
            // any other count uses the second. The text reads SelectNum, which equals the argument
            // at every call here.
            m_selectNum.text = selectNum_ == 0 ? "[323232FF]" + SelectNum : "[FF0099FF]" + SelectNum;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void OnInit(ref MemberCardDataGenerator.MaterialCardData materialCardData_)
        {
            m_materialCardData = materialCardData_;
            // Going through the property, not the field, applies the negative clamp, paints the
            // label and writes the clamped value back before the buttons are checked.
            SelectNum = m_materialCardData.SelectNum;

            // Both checks run straight away so the buttons match the starting count. This only has
            // an effect because CardInfo calls SetButton before this method.
            chackPlusCount();
            chackMinusCount();
        }

        /// <summary>
        /// ボタンのグレーアウト設定
        /// </summary>
        /// <param name="minusGrayedOutDel_">減らすボタングレーアウト</param>
        /// <param name="minusGrayedOutReleaseDel_">減らすボタングレーアウト解除</param>
        /// <param name="plusGrayedOutDel_">増やすボタングレーアウト</param>
        /// <param name="plusGrayedOutReleaseDel_">増やすボタングレーアウト解除</param>
        public void SetButton(Action minusGrayedOutDel_, Action minusGrayedOutReleaseDel_, Action plusGrayedOutDel_, Action plusGrayedOutReleaseDel_)
        {
            m_minusGrayedOutDel = minusGrayedOutDel_;
            m_minusGrayedOutReleaseDel = minusGrayedOutReleaseDel_;
            m_plusGrayedOutDel = plusGrayedOutDel_;
            m_plusGrayedOutReleaseDel = plusGrayedOutReleaseDel_;
        }

        /// <summary>
        /// プラスボタン
        /// </summary>
        public void OnPlus()
        {
            // The add is done by the shared levelUpSelectData, which also tracks the total
            // selection. The count is then read back from the card data instead of being
            // incremented here.
            MonoSingleton<MemberManager>.Instance.levelUpSelectData.AddSelectCardData(m_materialCardData.CardId);
            SelectNum = m_materialCardData.SelectNum;
            // Both buttons are checked after every change, because adding one copy can disable
            // plus and enable minus at the same time.
            chackPlusCount();
            chackMinusCount();
        }

        /// <summary>
        /// 増やすをチェック
        /// </summary>
        private void chackPlusCount()
        {
            // Plus is greyed out once this card's selection reaches the owned count or the shared
            // selection reports it is full. For example, with Num 3 and SelectNum 3 it greys out,
            // and with SelectNum 2 it stays enabled unless isMaxSelect is set.
            if (SelectNum >= m_materialCardData.Num || MonoSingleton<MemberManager>.Instance.levelUpSelectData.isMaxSelect)
            {
                plusGrayedOutCallBack();
            }
            else
            {
                plusGrayedOutReleaseCallBack();
            }
        }

        /// <summary>
        /// マイナスボタン
        /// </summary>
        public void OnMinus()
        {
            // Mirrors OnPlus: the shared data removes one copy, and the count shown is whatever
            // the card data holds afterwards.
            MonoSingleton<MemberManager>.Instance.levelUpSelectData.RemoveSelectCardData(m_materialCardData.CardId);
            SelectNum = m_materialCardData.SelectNum;
            chackPlusCount();
            chackMinusCount();
        }

        /// <summary>
        /// 減らすのチェック
        /// </summary>
        private void chackMinusCount()
        {
            // Minus is greyed out at zero, so the count cannot be lowered below what the shared
            // data can remove.
            if (SelectNum <= 0)
            {
                minusGrayedOutCallBack();
            }
            else
            {
                minusGrayedOutReleaseCallBack();
            }
        }

        /// <summary>
        /// プラスボタングレーアウト処理
        /// </summary>
        private void plusGrayedOutCallBack()
        {
            if (m_plusGrayedOutDel != null)
            {
                m_plusGrayedOutDel();
            }
        }

        /// <summary>
        /// プラスグレーアウト解除処理
        /// </summary>
        private void plusGrayedOutReleaseCallBack()
        {
            if (m_plusGrayedOutReleaseDel != null)
            {
                m_plusGrayedOutReleaseDel();
            }
        }

        /// <summary>
        /// マイナスグレーアウト処理
        /// </summary>
        private void minusGrayedOutCallBack()
        {
            if (m_minusGrayedOutDel != null)
            {
                m_minusGrayedOutDel();
            }
        }

        /// <summary>
        /// マイナスボタングレーアウト解除処理
        /// </summary>
        private void minusGrayedOutReleaseCallBack()
        {
            if (m_minusGrayedOutReleaseDel != null)
            {
                m_minusGrayedOutReleaseDel();
            }
        }
    }

    /// <summary>
    /// ボタン
    /// </summary>
    [Serializable]
    class Button
    {
        /// <summary>コライダー</summary>
        [Header("コライダー")]
        [SerializeField]
        private BoxCollider m_col;

        /// <summary>スプライト</summary>
        [Header("スプライト")]
        [SerializeField]
        private UISprite m_base;

        /// <summary>文字色</summary>
        [Header("ColorContainer")]
        [SerializeField]
        private UILabelColorContainer m_colorContainer;

        /// <summary>
        /// セット
        /// </summary>
        /// <param name="del_">コールバック</param>
        public void Set(Action del_)
        {
            // onClick is assigned, not added, so calling Set again replaces the earlier handler.
            // Each click plays the click sound first, then runs the callback if one was given.
            UIEventListener.Get(m_col.gameObject).onClick = (go) =>
             {
                 playSound();

                 if (del_ != null)
                 {
                     del_();
                 }
             };
        }

        /// <summary>
        /// 音を再生する
        /// </summary>
        private void playSound()
        {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
        }

        /// <summary>
        /// ボタンをグレーアウトさせる
        /// </summary>
        public void ButtonGrayedOut()
        {
            // The collider, label color container and base sprite are handed to MemberManager
            // together, so the look and the click target change as one.
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_col.gameObject, m_colorContainer.gameObject, m_base.gameObject,
                                                                                                                                    MemberManager.BtnGrayedOutType.ON);
        }

        /// <summary>
        /// ボタンのグレーアウトを解除する
        /// </summary>
        public void ButtonGrayedOutRelease()
        {
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_col.gameObject, m_colorContainer.gameObject, m_base.gameObject,
                                                                                                                                    MemberManager.BtnGrayedOutType.OFF);
        }
        
    }

    /// <summary>
    /// ボタン
    /// </summary>
    [Serializable]
    private class ButtonGroup
    {
        /// <summary>マイナスボタン</summary>
        [Header("マイナスボタン")]
        [SerializeField]
        private Button m_minusButton;

        /// <summary>プラスボタン</summary>
        [Header("プラスボタン")]
        [SerializeField]
        private Button m_plusButton;

        /// <summary>
        /// 減らすをグレーアウトにする処理を設定
        /// </summary>
        public Action MinusGrayedOut
        {
            // These properties return delegates bound to the specific button instances. SelectCard
            // can then grey out the right button without knowing which Button it is.
            get { return m_minusButton.ButtonGrayedOut; }
        }

        /// <summary>
        /// 減らすをグレーアウト解除にする処理を設定
        /// </summary>
        public Action MinusGrayedOutRelease
        {
            get { return m_minusButton.ButtonGrayedOutRelease; }
        }

        /// <summary>
        /// 増やすをグレーアウトにする処理を設定
        /// </summary>
        public Action PlusGrayedOut
        {
            get { return m_plusButton.ButtonGrayedOut; }
        }

        /// <summary>
        /// 増やすをグレーアウト解除にする処理を設定
        /// </summary>
        public Action PlusGrayedOutRelease
        {
            get { return m_plusButton.ButtonGrayedOutRelease; }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="minusDel_">マイナスボタン処理</param>
        /// <param name="plusDel_">プラスボタン処理</param>
        public void OnInit(Action minusDel_, Action plusDel_)
        {
            // Minus and plus clicks are routed to SelectCard.OnMinus and OnPlus, which update the
            // count and then re-check both buttons.
            m_minusButton.Set(minusDel_);
            m_plusButton.Set(plusDel_);
        }
    }

    /// <summary>
    /// カード情報
    /// </summary>
    [Serializable]
    private class CardInfo
    {
        /// <summary>カードアイコン情報</summary>
        [Header("カードアイコン")]
        [SerializeField]
        private Icon m_icon;

        /// <summary>名前情報</summary>
        [Header("名前")]
        [SerializeField]
        private IconName m_iconName;

        /// <summary>持ってる枚数情報</summary>
        [Header("所持枚数")]
        [SerializeField]
        private HaveCard m_haveCard;

        /// <summary>選択枚数情報</summary>
        [Header("選択枚数")]
        [SerializeField]
        private SelectCard m_selectCard;

        /// <summary>ボタングループ情報</summary>
        [Header("ボタングループ")]
        [SerializeField]
        private ButtonGroup m_buttonGroup;

        /// <summary>
        /// 初期化
        /// </summary>
        public void OnInit(ref MemberCardDataGenerator.MaterialCardData materialCardData_)
        {
            // カードアイコンの初期化
            m_icon.OnInit(materialCardData_.CardId);

            // 名前の初期化
            m_iconName.OnInit(materialCardData_.CardId);

            // 持ってる数の初期化
            m_haveCard.OnInit(materialCardData_.Num);

            // 選択ボタンにグレーアウトを設定する
            m_selectCard.SetButton(m_buttonGroup.MinusGrayedOut, m_buttonGroup.MinusGrayedOutRelease,
                                    m_buttonGroup.PlusGrayedOut, m_buttonGroup.PlusGrayedOutRelease);

            // 選択数の初期化
            m_selectCard.OnInit(ref materialCardData_);

            // ボタングループの初期化
            m_buttonGroup.OnInit(m_selectCard.OnMinus, m_selectCard.OnPlus);

        }
    }
}
