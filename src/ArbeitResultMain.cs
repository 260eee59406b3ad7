/*
 * Runs a result screen that shows held coins and earned coins, counts the earned coins into the
 * held total, and then reveals the earned items slot by slot. Callers first configure it through
 * the chainable Set methods and then call Run. Run plays "In", then the resultAction coroutine
 * runs coinEffect and then itemEffect. m_endFlg is shared across these steps: DoForceEnd sets it
 * to cut the coin count short and switch item slots to "After", and the final item callback sets
 * it so IsEnd returns true.
 */
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using PrideRia;

public class ArbeitResultMain : UnityEngine.MonoBehaviour
{
    #region 定数
    /// <summary>
    /// Cue played on m_cueSheet when the coin count starts, and stopped when the count loop exits.
    /// </summary>
    private const string CueNameCoin = "1";
    #endregion

    #region プロパティ
    private Procedure m_proc = null;
    private System.Action m_resultAction = null;
    /// <summary>
    /// Held coins as shown before this result's gain; SetCoin derives it and endInit zeroes it.
    /// </summary>
    private int m_haveCoin = 0;
    private int m_getCoin = 0;
    /// <summary>
    /// Set by SetCoin when the held total did not change; resultAction then skips the coin count
    /// and its color change.
    /// </summary>
    private bool m_coinOver = false;
    /// <summary>
    /// Filled item slots; SetGetItem only increments it and endInit resets it, so it adds up across
    /// SetGetItem calls made before one run finishes.
    /// </summary>
    private int m_getItemKindCount = 0;
    private UnityEngine.Vector3[] m_getCoinVector3 = null;
    private UnityEngine.Vector3[] m_haveCoinVector3 = null;
    private bool m_endFlg = false;
    private AppCueSheet m_cueSheet = null;

    #region InspectorのUI
    [UnityEngine.SerializeField]
    private UI m_ui = null;

    [System.Serializable]
    public class UI
    {
        public UnityEngine.Animator anim = null;

        public DropItem[] getItem = null;
        public Bonus bonus = null;

        public GetCoin getCoin = null;
        public HaveCoin haveCoin = null;

        [System.Serializable]
        public class GetCoin : CoinBase
        {
            public WidgetColorContainerMaster colorContainer = null;
        }

        [System.Serializable]
        public class HaveCoin : CoinBase { }

        public class CoinBase
        {
            public UITable table = null;
            public UISprite[] numList = null;
            public UISprite[] commaList = null;

            /// <summary>
            /// numList[0] takes the ones digit and higher indices take higher digits; slots beyond
            /// the number's length are hidden, then commas are toggled and the table is laid out
            /// again.
            /// </summary>
            public void Set(int coin_)
            {
                var inStr = coin_.ToString().ToCharArray();
                int inStrLen = inStr.Length;

                // カンマ設定
                {
                    var commaNum = 0;
                    var commaMaxCnt = commaList.Length;
                    // One comma per full group of three digits after the first digit, e.g. 1234
                    // gives (4-1)/3 = 1 and 1234567 gives 2.
                    commaNum = (inStrLen - 1) / 3;
                    for (var i = 0; i < commaMaxCnt; i++)
                    {
                        if (i < commaNum) commaList[i].gameObject.SetActive(true);
                        else commaList[i].gameObject.SetActive(false);
                    }
                }

                // 数値設定
                {
                    // Reads inStr from its first (most significant) character while index counts
                    // down, so for 1234 numList[3]='1', [2]='2', [1]='3', [0]='4'.
                    var byte0X30NumLen = 0;

                    // 下の桁から順に設定する
                    int startNum = numList.Length - 1;
                    for (var index = startNum; index >= 0; index--)
                    {
                        if (index < inStrLen)
                        {
                            numList[index].gameObject.SetActive(true);

                            var ch = inStr[byte0X30NumLen];

                            numList[index].spriteName = "Num_Coin_" + ch;

                            byte0X30NumLen++;
                        }
                        else
                        {
                            numList[index].gameObject.SetActive(false);
                        }
                    }
                }

                // Needed after toggling digit and comma objects so the table packs the visible
                // ones.
                this.table.Reposition();
            }
        }

        [System.Serializable]
        public class Bonus
        {
            public BonusLabel coin = null;
            public BonusLabel item = null;
        }

        [System.Serializable]
        public class BonusLabel
        {
            public UnityEngine.GameObject obj = null;
            public UILabel label = null;

            public void Enable() { obj.SetActive(true); }

            public void Disable() { obj.SetActive(false); }

            public void SetText(string text_) { label.text = text_; }
        }

        [System.Serializable]
        public class DropItem
        {
            public UnityEngine.Animator animator = null;

            public UnityEngine.GameObject boxObj = null;
            public UISprite boxSprite = null;

            public UnityEngine.GameObject imgObj = null;
            public UILabel imgNumLabel = null;
            public UITexture imgTexture = null;
        }
    }

    #endregion
    #endregion

    #region コールバック
    private void Start()
    {

    }
    #endregion

    #region 公開メソッド
    /// <summary>
    /// 終了したかどうか
    /// </summary>
    /// <returns>true:結果の再生を終了、false:結果の再生中</returns>
    public bool IsEnd()
    {
        return m_endFlg;
    }

    /// <summary>
    /// 所持コインの設定
    /// </summary>
    public ArbeitResultMain SetCoin(int prevCoin_, int haveCoin_, int getCoin_)
    {
        m_coinOver = false;
        // When the held total already includes the gain, the gain is subtracted so the screen can
        // count up to it, e.g. prev 100, have 150, get 50 shows 100 and counts to 150.
        if (prevCoin_ != haveCoin_)
        {
            // All + 表示用 = 結果画面で表示させたい値
            m_haveCoin = haveCoin_ - getCoin_;
        }
        else
        {
            m_haveCoin = haveCoin_;

            m_coinOver = true;
        }

        m_getCoin = getCoin_;

        m_ui.haveCoin.Set(m_haveCoin);
        m_ui.getCoin.Set(m_getCoin);
        // Hidden until Run's "In" animation completes and shows it again.
        m_ui.getCoin.table.gameObject.SetActive(false);
        return this;
    }

    /// <summary>
    /// ボーナス情報の設定
    /// </summary>
    public ArbeitResultMain SetBonusCoin(string text_ = "")
    {
        // The default empty text hides the label instead of showing an empty one.
        if (0 < text_.Length)
        {
            m_ui.bonus.coin.Enable();
            m_ui.bonus.coin.SetText(text_);
        }
        else
        {
            m_ui.bonus.coin.Disable();
        }

        return this;
    }

    /// <summary>
    /// ボーナス情報の設定
    /// </summary>
    public ArbeitResultMain SetBonusItem(string text_ = "")
    {
        if (0 < text_.Length)
        {
            m_ui.bonus.item.Enable();
            m_ui.bonus.item.SetText(text_);
        }
        else
        {
            m_ui.bonus.item.Disable();
        }

        return this;
    }

    /// <summary>
    /// 獲得アイテムの設定
    /// </summary>
    public ArbeitResultMain SetGetItem(ItemEventInfoObject[] itemList_, string tagName_)
    {
        int itemCount = (itemList_ != null ? itemList_.Length : 0);
        int uiCount = m_ui.getItem.Length;

        // itemIdx is moved past skipped entries and then advanced by the loop, so skips
        // accumulate. Example: items [type 1, type 2, type 1] with 3 slots fill slot 0 with item 0
        // and slot 1 with item 2, and hide slot 2.
        for (int idx = 0, itemIdx = 0; idx < uiCount; idx++, itemIdx++)
        {
            itemIdx = getEnableItemIdx(itemIdx, itemList_);

            if (idx < itemCount && itemIdx < itemCount)
            {
                // Counted per filled slot, which is what itemEffect later uses to decide how many
                // slots to animate.
                m_getItemKindCount++;

                var itemObj = itemList_[itemIdx];

                m_ui.getItem[idx].animator.gameObject.SetActive(true);

                m_ui.getItem[idx].imgTexture.mainTexture = this.getItemTexture(itemObj.type, itemObj.option_id, tagName_);
                m_ui.getItem[idx].imgNumLabel.text = "x" + itemObj.num;
            }
            else
            {
                m_ui.getItem[idx].animator.gameObject.SetActive(false);
            }
        }

        return this;
    }

    /// <summary>
    /// Returns the first index at or after idx_ whose entry is not type 2, or an index at or past
    /// the end when none remain; SetGetItem treats that as an empty slot.
    /// </summary>
    private int getEnableItemIdx(int idx_, ItemEventInfoObject[] itemList_)
    {
        if (null == itemList_) { return idx_; }
        if (idx_ >= itemList_.Length) { return idx_; }
        if (itemList_[idx_].type == 2) { return getEnableItemIdx(idx_ + 1, itemList_); }
        return idx_;
    }

    /// <summary>
    /// 結果表示の強制終了
    /// </summary>
    public void DoForceEnd()
    {
        m_endFlg = true;
    }

    /// <summary>
    /// UIの退避移動
    /// </summary>
    public void UIOut(System.Action result_ = null)
    {
        // result_ runs before this object is deactivated, inside the "Out" completion callback.
        AnimatorHelper.Get(m_ui.anim).Play("Out", (UnityEngine.GameObject go) =>
        {
            if (null != result_) { result_(); }
            this.gameObject.SetActive(false);
        });
    }

    /// <summary>
    /// 初期化
    /// </summary>
    private void endInit()
    {
        // Called from the final item callback after m_resultAction, so SetCoin and SetGetItem must
        // be called again before another Run.
        m_haveCoin = 0;
        m_getCoin = 0;
        m_getItemKindCount = 0;
    }

    /// <summary>
    /// 実行
    /// </summary>
    public void Run(System.Action result_ = null)
    {
        m_cueSheet = AppCueSheetManager.Instance.getCueSheet(SysSound.GeResultSe().cueSheetName);

        m_resultAction = result_;
        // Cleared so IsEnd reports playback and a DoForceEnd from an earlier run does not carry
        // over.
        m_endFlg = false;

        this.gameObject.SetActive(true);

        AnimatorHelper.Get(m_ui.anim).Play("In", (UnityEngine.GameObject go) =>
        {
            // コインアニメーションの準備
            {
                // Color index 0 while counting; resultAction switches to 1 afterwards. With
                // m_coinOver the index stays at 0 and the earned value stays shown.
                m_ui.getCoin.colorContainer.ApplyColorIndex = 0;
                m_ui.getCoin.table.gameObject.SetActive(true);
                m_ui.getCoin.Set(m_getCoin);
                m_ui.haveCoin.table.Reposition();
            }

            StartCoroutine(resultAction());
        });
    }

    /// <summary>
    /// 結果画面の演出
    /// </summary>
    private System.Collections.IEnumerator resultAction()
    {
        // Only sets the coins to their final totals when the count ran, so a skipped count still
        // ends on exact values.
        yield return new UnityEngine.WaitForSeconds(0.5f);

        if (!m_coinOver)
        {
            // コインの演出
            yield return StartCoroutine(coinEffect());

            // Writes the exact totals, because a DoForceEnd can break the count loop before
            // tweenCoin reaches m_getCoin.
            m_ui.haveCoin.Set(m_haveCoin + m_getCoin);
            m_ui.getCoin.Set(0);

            m_ui.getCoin.colorContainer.ApplyColorIndex = 1;
        }

        yield return new UnityEngine.WaitForSeconds(0.2f);

        // アイテム獲得の演出
        itemEffect();
    }

    /// <summary>
    /// 指定秒数待機後に処理を実行する
    /// </summary>
    private System.Collections.IEnumerator waitForSeconds(float waitseconds, System.Action action_)
    {
        yield return new UnityEngine.WaitForSeconds(waitseconds);
        action_();
    }

    /// <summary>
    /// コインの演出
    /// </summary>
    private System.Collections.IEnumerator coinEffect()
    {
        // In a Unity coroutine any plain yielded value waits one frame before the count starts.
        yield return false;
        
        float limitTime = 1.5f;
        float elapsedTime = 0f;
        int tweenCoin = 0;
        int restCoin = 0;
        int haveCoin = 0;

        // コインを取得する演出
        m_cueSheet.playSe(CueNameCoin, null);

        while (true)
        {
            // elapsedTime is clamped so the fraction reaches exactly 1, where Lerp gives m_getCoin
            // and the loop ends. Example: get 300, after 0.75 s the fraction is 0.5, so tweenCoin
            // 150 moves to held and 150 remains.
            elapsedTime = UnityEngine.Mathf.Min(elapsedTime + UnityEngine.Time.deltaTime, limitTime);

            tweenCoin = (int)UnityEngine.Mathf.Lerp(0f, m_getCoin, elapsedTime / limitTime);

            // These two always sum to m_getCoin, so coins move between the tables without changing
            // the total.
            restCoin = m_getCoin - tweenCoin;
            haveCoin = m_haveCoin + tweenCoin;

            m_ui.haveCoin.Set(haveCoin);
            m_ui.getCoin.Set(restCoin);

            // スキップ対応
            if (m_endFlg)
            {
                // The display is updated once before a skip exits, and the sound cue is still
                // stopped below.
                break;
            }

            // With m_getCoin of 0 this ends on the first pass.
            if (tweenCoin >= m_getCoin)
            {
                break;
            }

            yield return false;
        }

        m_cueSheet.stop(CueNameCoin, false);

        yield return true;
    }

    /// <summary>
    /// アイテムの獲得
    /// </summary>
    private void itemEffect()
    {
        // 非再帰処理
        var endDel = new GameObjectDelegate((UnityEngine.GameObject go) =>
        {
            m_endFlg = true;
            if (null != m_resultAction) { m_resultAction(); }
            endInit();
        });

        // With no filled slots the end callback runs right away: the end flag is set,
        // m_resultAction is called, and the state is reset.
        if (m_getItemKindCount < 1)
        {
            endDel(this.gameObject);
            return;
        }

        // アイテム枠の多い方から順に表示するために数をずらす
        // → 表示されるのは逆順になる
        var cnt = m_getItemKindCount;
        // The chain returned starts at slot 0; each slot's delegate is the completion callback of
        // the slot before it, and the last slot hands over to endDel. With 3 slots: slot 0, then
        // 1, then 2, then endDel.
        var getItemAction = this.getItemAction(cnt - 1, endDel);

        getItemAction(this.gameObject);
    }

    /*
        再帰処理に変更
    */
    private GameObjectDelegate getItemAction(int current_, GameObjectDelegate endDel_)
    {
        GameObjectDelegate del = (UnityEngine.GameObject go) =>
        {
            // m_endFlg is read when each slot's turn comes, so a DoForceEnd mid-chain makes the
            // remaining slots play "After" while the chain still reaches endDel_.
            if (!m_endFlg) AnimatorHelper.Get(m_ui.getItem[current_].animator).Play("Change", endDel_);
            else AnimatorHelper.Get(m_ui.getItem[current_].animator).Play("After", endDel_);
        };

        // Recursion stops at slot 0, whose delegate becomes the head of the chain.
        if (current_ < 1) return del;

        return getItemAction(current_ - 1, del);
    }

    /// <summary>
    /// アイテムのテクスチャを取得
    /// </summary>
    private UnityEngine.Texture getItemTexture(int itemType_, int? optionId_, string tagName_)
    {
        // The icon path comes from item type and option id, and tagName_ is passed to the resource
        // loader with it.
        return AppResourceManager.Load<UnityEngine.Texture>(SysPath.GetIcon(itemType_, optionId_), tagName_);
    }
    #endregion
}
