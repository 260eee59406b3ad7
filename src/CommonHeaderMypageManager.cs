/*
 * Runs the Mypage header: LP, SP, battery and clock, jewel and coin counters, plus a rank panel
 * with an experience gauge and a boost badge. Init builds the AnimatorHelper, hides the header,
 * and wires four colliders to open the experience, LP recovery, SP recovery and jewel purchase
 * dialogs. Each dialog is created on first tap and cached. ChangeScene slides the header in only
 * when moving onto a Mypage screen from a non-Mypage one, and out in the reverse case, then
 * refreshes jewel, coin and rank. The rank panel does nothing until In sets its started flag.
 */
using UnityEngine;
using System;
using Comm.Core.Api.GenericObjects.Master;

public class CommonHeaderMypageManager : MonoBehaviour
{
    [System.Serializable]
    public class Rank
    {
        [SerializeField] private GameObject m_pop;
        [SerializeField] private UISprite m_gauge;
        [SerializeField] private OthersController m_rankNumCont;
        [SerializeField] private OthersController m_percentNumCont;

        /// <summary>
        /// While false, Refresh returns at once; In sets it to true before the first refresh.
        /// </summary>
        public bool m_started = false;

        public void Refresh()
        {
            if (m_started == false) return;
            setPop();
            setRank();
            setGaugeExp();
        }
        private void setPop()
        {
            bool popFlag = true;
            // With no user or item data, the badge keeps its current state. Otherwise it is shown
            // only if some owned item has effect type 3.
            if (SysUser.Instance == null || SysUser.Instance.u_item == null) return;
            bool popShow = false;
			for (var i = 0; i< SysUser.Instance.u_item.Length; i++)
            {
                var uItem = SysUser.Instance.u_item[i];
                var item = SysMaster.GetItemObject(uItem.item_id);
                if (item.effect_type == 3)
                {
                    //所有しているアイテムが経験値ポイントアップのものを所持
                    popShow = true;
                    break;
                }
            }
            // popFlag is true, so this equals popShow.
            m_pop.SetActive(popShow == popFlag);
        }
        private void setRank()
        {
            m_rankNumCont.SetNumber(AppUser.Rank);
        }
        private void setGaugeExp()
        {
            float fill = 0f;
            // At the top rank, the gauge is empty and the percent shows 0.
            if (AppUser.Rank == AppUser.RankMax)
            {
                fill = 0f;
            }
            else
            {
                MPlayerRank.MPlayerRankObject rankNowExpObj = SysMaster.GetPlayerRankObject(AppUser.Rank);
                MPlayerRank.MPlayerRankObject rankNextExpObj = SysMaster.GetPlayerRankObject(AppUser.Rank + 1);
                if (SysUser.Instance != null)
                {
                    // Example: rank exp 1000, next rank 1500, player exp 1250 gives 250/500 = 0.5,
                    // shown as 50. The percent is truncated, so 0.999 shows 99. With no SysUser,
                    // fill stays 0.
                    long needExp = (rankNextExpObj.exp - rankNowExpObj.exp);
                    long haveExp = (SysUser.Instance.u_status.player_exp - rankNowExpObj.exp);
                    fill = (float)((double)haveExp / needExp);
                }
            }
            m_gauge.fillAmount = fill;
            m_percentNumCont.SetNumber((int)(fill * 100));
        }
    }

    //----------------------------------------
    //  SerializeField
    //----------------------------------------
    [SerializeField] private Animator m_animeMain;
    [SerializeField] private LpController m_lpCont;
    [SerializeField] private SpController m_spCont;
    [SerializeField] private OthersController m_jewelCont;
    [SerializeField] private OthersController m_coinCont;
    [SerializeField] private BatteryController m_batteryCont;
    [SerializeField] private Rank m_rankCont;

    /// <summary>
    /// Tap targets that Init wires to the four dialog openers.
    /// </summary>
    [SerializeField] private BoxCollider m_colExp;
    [SerializeField] private BoxCollider m_colLp;
    [SerializeField] private BoxCollider m_colSp;
    [SerializeField] private BoxCollider m_colJewel;

    //------------------------------------------
    // Private variable
    //------------------------------------------
    private AnimatorHelper m_anime;
    /// <summary>
    /// Each dialog is created once on first use and reopened with In afterwards. The purchase
    /// dialog is the exception, since resetOpenBuyJewel may destroy and rebuild it.
    /// </summary>
    private UIDialogGetEXP m_uiDialogExp = null;
    private UIDialogRecoverLP m_uiDialogLp = null;
    private UIDialogRecoverSP m_uiDialogSp = null;
    private UIDialogBuy m_uiDialogBuyJewel = null;


	/// <summary>
    /// 更新
    /// </summary>
    public void OnUpdate()
    {
        m_lpCont.OnUpdate();
        m_spCont.OnUpdate();
        m_batteryCont.OnUpdate();
    }

    public void OnUpdateOthers()
    {
        m_jewelCont.OnUpdate();
        m_coinCont.OnUpdate();
        m_rankCont.Refresh();
    }


    public void Init()
    {
        m_anime = AnimatorHelper.Get(m_animeMain);

        Off();

        // Handlers are added with +=, so each Init call appends another set.
        AppClickSoundEventClick.Get(m_colExp.gameObject).onClick += inExp;
        AppClickSoundEventClick.Get(m_colLp.gameObject).onClick += inRecoverLp;
        AppClickSoundEventClick.Get(m_colSp.gameObject).onClick += inRecoverSp;
        AppClickSoundEventClick.Get(m_colJewel.gameObject).onClick += inBuyJewel;
    }

    #region クリック
    private void inExp(GameObject go)
    {
        if (m_uiDialogExp == null)
        {
            // When the experience dialog reports back, the rank panel is refreshed so the gauge
            // and rank reflect any change.
            m_uiDialogExp = UIDialogManager.CreateGetEXP(() => { m_rankCont.Refresh(); }, App.UI.Front, "TagDynamic");
        }
        m_uiDialogExp.In();
    }

    private void inRecoverLp(GameObject go)
    {
        if (m_uiDialogLp == null)
        {
            m_uiDialogLp = UIDialogManager.CreateRecoverLP(null, App.UI.Front, "TagDynamic");
        }
        m_uiDialogLp.In();
    }

    private void inRecoverSp(GameObject go)
    {
        if (m_uiDialogSp == null)
        {
            m_uiDialogSp = UIDialogManager.CreateRecoverSP(null, App.UI.Front, "TagDynamic");
        }
        m_uiDialogSp.In();
    }

    private void inBuyJewel(GameObject go)
    {
        // Registers a static hook on UIDialogBuyMain. When the hook is invoked, it closes and
        // destroys any open purchase dialog and opens a fresh one.
        UIDialogBuyMain.updateDialogFun = resetOpenBuyJewel;
        openBuyJewel();
    }

    private void resetOpenBuyJewel()
    {
        if (m_uiDialogBuyJewel != null)
        {
            // The old dialog is destroyed only after its Out animation finishes, and the new one
            // is opened right after.
            m_uiDialogBuyJewel.Out((go) => { delBuyJewel(); openBuyJewel(); });
        }
        else
        {
            openBuyJewel();
        }
    }

    private void delBuyJewel()
    {
        if (m_uiDialogBuyJewel != null)
        {
            // Clearing the reference makes openBuyJewel create a new instance.
            UnityEngine.Object.Destroy(m_uiDialogBuyJewel.gameObject);
            m_uiDialogBuyJewel = null;
        }
    }

    private void openBuyJewel()
    {
        if (m_uiDialogBuyJewel == null)
        {
            m_uiDialogBuyJewel = UIDialogManager.CreateBuy(() =>
            {
                //  自動入場OFFの為再取得する
                StaticMenu.Instance.Refresh();
            }, App.UI.Front, "TagDynamic");
        }
        m_uiDialogBuyJewel.In();
    }
    #endregion
    #region アニメーション

    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // The object is activated and the rank panel is started and filled before the In
        // animation, so it shows current values as it enters.
        gameObject.SetActive(true);
        m_rankCont.m_started = true;
        m_rankCont.Refresh();
        playAnime("In", finishDel, updateDel);
    }

    public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // Out only animates and never deactivates the GameObject.
        playAnime("Out", finishDel, updateDel);
    }

    public void On(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        gameObject.SetActive(true);
        playAnime("On", finishDel, updateDel);
    }

    public void Off(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // Unlike CommonHeaderManager, this deactivates right after starting Off instead of waiting
        // for the animation to finish.
        playAnime("Off", finishDel, updateDel);
        gameObject.SetActive(false);
    }

    private void playAnime(string animeState, GameObjectDelegate finish = null, GameObjectDelegate update = null)
    {
        m_anime.Stop();
        m_anime.Play(animeState, finish, update);
    }
    #endregion
    #region シーン編集時
    /// <summary>
    /// シーン変更時
    /// </summary>
    public void ChangeScene()
    {
        changeHeader();
        OnUpdateOthers();
    }

    private void changeHeader()
    {
        // Compares the current and next screens, so a move between two Mypage screens, or between
        // two non-Mypage screens, changes nothing.
        var current = AppSceneManager.CurrentScreen;
        var next = AppSceneManager.NextScreen;
        var curHeader = AppScreen.GetHeader(current);
        var nextHeader = AppScreen.GetHeader(next);

        if (nextHeader == AppScreen.HeaderType.Mypage && curHeader != AppScreen.HeaderType.Mypage)
        {
            In();
        }
        else if (nextHeader != AppScreen.HeaderType.Mypage && curHeader == AppScreen.HeaderType.Mypage)
        {
            Out();
        }
    }
    #endregion
}
