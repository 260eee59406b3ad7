/*
 * Keeps the cards chosen for a level-up, which come from two sources: owned member cards
 * identified by a long card number, and warehouse material cards identified by an int master id.
 * SelectCardData stores one choice, and a card number of -1 marks a material card.
 * LevelUpSelectData records each add or remove in selectCardDataList, its counters and the
 * material SelectNum values. It then asks the m_setInfo callback for gray-out flags, updates both
 * count displays, enables or disables the Confirm button, grays or restores the cards, and
 * refreshes the scroll view through OnFilter.
 */
using XLua;
using System.Collections.Generic;

[Hotfix]
public class SelectCardData{
    public long cardNum
    {
        get;
        private set;
    }

    public int cardId
    {
        get;
        private set;
    }
        
    /// <summary>
    /// Looks up the owned card by its number to get the master id, so the number must belong to a
    /// card that SysUser can return.
    /// </summary>
    public SelectCardData(long cardNum_){
        cardNum = cardNum_;
        //選択しcardモデルからmasterデータidを取得
        cardId = SysUser.GetCardObject (cardNum).card_id;
    }

    /// <summary>
    /// 所持しているカード以外も選択できるようにするためのコンストラクタ
    /// cardNumが定義されてなくて、cardIdが定義されている時はこちらのコンストラクタが使われる
    /// </summary>
    /// <param name="cardId_"></param>
    public SelectCardData(int cardId_)
    {
        // -1 marks a choice with no owned card, and RemoveSelectCardData(int) matches only entries
        // that hold this value.
        cardNum = -1;
        //選択しcardモデルからmasterデータidを取得
        cardId = cardId_;
    }

    public void Set(long cardNum_){
    	cardNum = cardNum_;
        // 選択したカードモデルからmasterデータidを取得
        cardId = SysUser.GetCardObject (cardNum).card_id;
    }

    /// <summary>
    /// 所持しているカード以外も選択できるようにするためのステータス設定
    /// cardNumが定義されてなくて、cardIdが定義されている時はこちらのコンストラクタが使われる
    /// </summary>
    /// <param name="cardId_"></param>
    public void Set(int cardId_)
    {
        cardNum = -1;
        // 選択したカードモデルからmasterデータidを取得
        cardId = cardId_;
    }
}


/// <summary>
/// カードのレベルアップで使う、選択したカードのデータを管理するクラス
/// </summary>
[Hotfix]
public class LevelUpSelectData
{
    //int型の最大値を取得できないから極大値を設定
    private const int MaxSelect = 20;
    //カードデータ
    public List<SelectCardData> selectCardDataList;
    //強化用カードデータ一覧
    public List<long> mamberSelectCardDataList;
    //memberの選択数
    public int memberSelectCount;
    //wearhouseの選択数
    public int warehouseSelectCount;

    //memberのカード枚数表記
    System.Action<int> m_memberPopControll;
    /// <summary>
    /// Read once in the constructor, so both material loops run to this count rather than to the
    /// list's current size.
    /// </summary>
    int m_materiCardDataListCount;
    //強化依存カード
    public List<int> materialCardIdList;
    //warehouseのカード枚数表記
    System.Action<int> m_warehousePopControll;
    //カードのインスタンスの生成数
    public int materialCardCount;

    MemberLevelUpData m_comScrollView;

    System.Action m_cardGrayedOut;
    System.Action m_cardGrayedOutRelease;

    //選択したデータがMaxSelectを超えているかどうかのフラグ
    public bool isMaxSelect;

    //カードの各ステータスMaxの判定、選んだカード総数のチェックしたい
    System.Func<List<SelectCardData>, MemberLevelUpInfo.GrayedOutFlagCategory> m_setInfo;

    //Confirmボタンの強制押せない、押せる処理
    System.Action m_buttonGrayedOut;
    System.Action m_buttonGrayedOutRelease;

    /// <summary>
    /// The argument type decides which Add and Remove overload runs: a long card number takes the
    /// member path, and an int card id takes the material path.
    /// </summary>
    public LevelUpSelectData(
        System.Action<int> memberPopControll_,
        System.Action<int> warehousePopControll_,
        System.Action grayedOut_,
        System.Action grayedOutRelease_,
        System.Action buttonGrayedOut_,
        System.Action buttonGrayedOutRelease_,
        MemberLevelUpData comScrollView_,
        System.Func<List<SelectCardData>, MemberLevelUpInfo.GrayedOutFlagCategory> setInfo_)
    {
        //selectCardDataListを初期化
        selectCardDataList = new List<SelectCardData>();
        //強化用カードデータ一覧
        mamberSelectCardDataList = new List<long>();

        //materialCardのコレクション数を変数格納(関数の呼び出し回数減らしたい)
        this.m_materiCardDataListCount = MaterialCardDataList.Count;

        this.m_buttonGrayedOut = buttonGrayedOut_;
        this.m_buttonGrayedOutRelease = buttonGrayedOutRelease_;
        this.m_setInfo = setInfo_;

        this.m_comScrollView = comScrollView_;

        //強化依存するカードのデータリスト
        this.materialCardIdList = new List<int>();

        //memberのカード枚数表記
        m_memberPopControll = memberPopControll_;
        //warehouseのカード枚数表記
        m_warehousePopControll = warehousePopControll_;
        //カードのグレイアウト処理
        m_cardGrayedOut = grayedOut_;
        //カードのグレイアウト解除
        m_cardGrayedOutRelease = grayedOutRelease_;

        //カードのインスタンスの生成数
        this.materialCardCount = MonoSingleton<MemberManager>.Instance.materialCardDataList.Count;

        // Copies each material entry's CardId in list order, so materialCardIdList[i] matches
        // MaterialCardDataList[i] as the list stood at construction.
        for (int i = 0; i < this.materialCardCount; i++)
        {
            //カードの基本ID
            int baseCardId = MonoSingleton<MemberManager>.Instance.materialCardDataList[i].CardId;
            //カードの基本IDのリスト追加
            this.materialCardIdList.Add(baseCardId);
        }

        //カードが0件なのでボタン押せない処理
        this.m_buttonGrayedOut();
    }

    /// <summary>
    /// 強化依存するカードのデータを取得する
    /// </summary>
    public List<MemberCardDataGenerator.MaterialCardData> MaterialCardDataList {
        get
        {
            //強化依存するカードのデータ一覧
            return MonoSingleton<MemberManager>.Instance.materialCardDataList;
        }
    }

    /// <summary>
    /// 選択したカードデータを追加する関数
    /// </summary>
    /// <param name="cardNum_">選択したカードナンバー</param>
    public void AddSelectCardData(long cardNum_)
    {
        memberSelectCount++;

        //cardDataに追加
        this.selectCardDataList.Add(new SelectCardData(cardNum_));
        //cardNumに追加
        this.mamberSelectCardDataList.Add(cardNum_);

        //数表示処理
        changeSelectCardCount();
    }

    /// <summary>
    /// 強化依存するカードのデータを追加する処理
    /// </summary>
    /// <param name="cardId_"></param>
    public void AddSelectCardData(int cardId_)
    {
        // Only the first material entry with this id is counted, and the selection entry is added
        // even when no material entry matches.
        warehouseSelectCount++;

        for (int i = 0; i < m_materiCardDataListCount; i++)
        {
            var materialCardData = MaterialCardDataList[i];

            if (materialCardData.CardId == cardId_)
            {
                materialCardData.SelectNum++;
                break;
            }
        }

        //選択カードデータリストにカードのnoとIdを格納
        this.selectCardDataList.Add(new SelectCardData(cardId_));
        //数表示処理
        changeSelectCardCount();
    }

    public void RemoveSelectCardData(long cardNum_)
    {
        memberSelectCount--;

        // Removes only the first matching number. The loop below removes the first SelectCardData
        // with that number and keeps the order of the rest, so deselecting the second of three
        // cards moves the third to index 1.
        this.mamberSelectCardDataList.Remove(cardNum_);
        //foreach文でのRemove処置は使用不可の為、for文で処置(selectNumListという配列からカードidを削除)
        //SelectCardDataList3枚選択してて2枚目を選択解除した時の処理

        var count = selectCardDataList.Count;
        for (int i = 0; i < count; i++)
        {
            var selectCardData = selectCardDataList[i];
            if (selectCardData.cardNum == cardNum_)
            {
                selectCardDataList.RemoveAt(i);
                // Stopping here also keeps the loop from reading past the list, which is now one
                // shorter than count.
                break;
            }
        }

        //数表示処理
        changeSelectCardCount();
    }

    /// <summary>
    /// selectCardListから削除する処理
    /// </summary>
    /// <param name="cardId_"></param>
    public void RemoveSelectCardData(int cardId_)
    {
        warehouseSelectCount--;
        //foreach文でのRemove処置は使用不可の為、for文で処置(selectNumListという配列からカードidを削除)
        //SelectCardDataList3枚選択してて2枚目を選択解除した時の処理

        //for文での逆方向ループで実装
        //①カードを消す時は逆方向ループ
        //②カードが消えた時はinformationをcomScrollViewのOnFilterで更新
        var count = selectCardDataList.Count;
        // Scans from the end, so when two copies of the same material are selected, the one added
        // last is removed.
        for (int i = count - 1; i >= 0; i--)
        {
            var selectCardData = selectCardDataList[i];
            // The -1 check keeps an owned member card that shares this master id from being
            // removed here.
            if (selectCardData.cardNum == -1 && selectCardData.cardId == cardId_)
            {
                selectCardDataList.RemoveAt(i);
                break;
            }
        }

        for (int i = 0; i < m_materiCardDataListCount; i++)
        {
            var materialCardData = MaterialCardDataList[i];

            if (materialCardData.CardId == cardId_)
            {
                materialCardData.SelectNum--;
                break;
            }
        }

        //数表示処理
        changeSelectCardCount();
    }

    /// <summary>
    /// ConfirmCancelボタン押下時に選択したカードデータをクリアする処理
    /// </summary>
    public void ClearSelectCardData()
    {
        // New lists replace the old ones, so references taken earlier still hold the previous
        // choices; the material SelectNum values and isMaxSelect keep their values.
        this.selectCardDataList = new List<SelectCardData>();
        this.mamberSelectCardDataList = new List<long>();

        this.memberSelectCount = 0;
        this.warehouseSelectCount = 0;
    }

    /// <summary>
    /// 各カードの枚数の表記(選択数とカードをグレーアウト判定のためのチェックもここで行なっている)
    /// </summary>
    private void changeSelectCardCount()
    {
        // The flags are computed from the updated list before any display changes, and checkCount
        // uses them for both the button and the card gray-out.
        var grayedOutflagCategory = m_setInfo(this.selectCardDataList);
        //カード枚数表示処理
        m_memberPopControll(memberSelectCount);
        m_warehousePopControll(warehouseSelectCount);

        checkCount(grayedOutflagCategory);
    }

    /// <summary>
    /// カードの確認処理(Confirmボタン)
    /// </summary>
    /// <param name="grayedOutFlagCategory_"></param>
    private void checkCount(MemberLevelUpInfo.GrayedOutFlagCategory grayedOutFlagCategory_)
    {
        // The coin flag disables the button even when cards are selected.
        if (this.selectCardDataList.Count == 0 || grayedOutFlagCategory_.coin)
        {
            //強制的にボタンを押せなくしてカーソルも識別できなくする
            m_buttonGrayedOut();
        }
        else
        {
            //1枚でも選択すると、変更を確認できる。ボタン押せるカーソル識別できる
            m_buttonGrayedOutRelease();
        }

        // For example, the twentieth selection makes the count 20 and grays the cards; removing
        // one brings it back to 19 and restores them, unless statusMax is set.
        if (this.selectCardDataList.Count >= MaxSelect || grayedOutFlagCategory_.statusMax)
        {
            //trueだったらグレーアウト
            maxSelect();
        }
        else
        {
            nonMaxSelect();
        }

        //OnFilterを使いinformationの表記を更新する
        m_comScrollView.OnFilter(null, false);
    }

    /// <summary>
    /// グレーアウト
    /// </summary>
    private void maxSelect()
    {
        // isMaxSelect makes m_cardGrayedOut run only on the change into the gray state, not on
        // every later selection.
        if (this.isMaxSelect == false)
        {
            this.isMaxSelect = true;
            m_cardGrayedOut();
        }
    }

    /// <summary>
    /// グレーアウトじゃない状態
    /// </summary>
    private void nonMaxSelect()
    {
        // In the same way, the release callback runs only when leaving the gray state.
        if (this.isMaxSelect)
        {
            this.isMaxSelect = false;
            m_cardGrayedOutRelease();
        }
    }
}
