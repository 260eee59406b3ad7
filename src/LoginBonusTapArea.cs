/*
 * Runs the login bonus sequence from the server response. OnAwake decides which parts apply: the
 * rookie or the normal stamp card, the total-count dialog, and any limited special bonuses. It
 * then creates their prefabs hidden and wires one collider, whose clicks go to the part named by
 * m_currentState. PlayAnime starts the rookie or normal part. When that part's intro ends, its
 * OnCallBack shows the total dialog if needed and then brings back the touch screen overlay. Each
 * part's NextSceneCallBack hides it and moves on to the special bonuses, one per limited entry,
 * and finally to the my page screen.
 */
using Comm.Core.Api.Mypage;
using System;
using UnityEngine;
//-------------------------------------------------------------------------
/// <summary>
/// ログインボーナスのクラス
/// </summary>
//-------------------------------------------------------------------------
public class LoginBonusTapArea : MonoBehaviour
{
    //シーンとアイテムのpath
    private const string PathRookie = "Prefab/UI/LoginBonus/LoginBonus_Rookie.prefab";

    private const string PathNormal = "Prefab/UI/LoginBonus/LoginBonus_Normal.prefab";

    private const string PathTotal = "Prefab/UI/LoginBonus/LoginBonus_Dialog.prefab";

    private const string PathSpecial = "Prefab/UI/LoginBonus/LoginBonus_Special.prefab";

    private const string PathBg01 = "Prefab/3D/LoginBonus/LoginBonus_Bg01.prefab";

    private const string PathBg02 = "Prefab/3D/LoginBonus/LoginBonus_Bg02.prefab";

    /// <summary>
    /// ログインボーナスの状態
    /// </summary>
    public enum State
    {
        Rookie,
        Normal,
        Special,
        None
    }

    [SerializeField, Header("コライダー")]
    private UnityEngine.BoxCollider m_collider;

    /// <summary>
    /// Created in loadInitTouchScreen. It is hidden while a part animates and shown again once a
    /// part is waiting for a tap.
    /// </summary>
    private TouchScreen m_touchScreen;

    private LoginBonusRookie m_rookie;

    private LoginBonusNormal m_normal;

    private LoginBonusTotal m_total;

    private LoginBonusSpecial m_special;

    private GameObject m_bg01;

    private GameObject m_bg02;

    private bool m_isRookie;

    private bool m_isTotal;

    private bool m_isSpecial;

    /// <summary>
    /// Stays None until a part starts, so clicks before PlayAnime fall through the switch in
    /// setTapAreaEvent.
    /// </summary>
    private LoginBonusTapArea.State m_currentState = LoginBonusTapArea.State.None;

    /// <summary>
    /// 初期化
    /// </summary>
    public void OnAwake()
    {
        Comm.Core.Api.Mypage.Mypage.Response.Main response = AppSceneLoginBonus.Response;
        // When the rookie count has a value, the rookie card is shown instead of the normal card,
        // not in addition to it.
        this.m_isRookie = response.u_loginbonus_rookie.login_count.HasValue;
        this.m_isTotal = response.u_loginbonus_just.login_count.HasValue;
        // The null check covers a missing array. Its length also ends the loop in afterSpecial.
        this.m_isSpecial = (response.u_loginbonus_limited != null && response.u_loginbonus_limited.Length > 0);
        this.loadInitPrefab();
        this.setTapAreaEvent();
    }

    /// <summary>
    /// 再生
    /// </summary>
    public void PlayAnime()
    {
        if (this.m_isRookie)
        {
            this.startRookie();
        }
        else
        {
            this.startNormal();
        }
    }

    /// <summary>
    /// 初期準備
    /// </summary>
    private void loadInitPrefab()
    {
        this.loadInitTouchScreen();
        // Only one of rookie or normal is loaded, matching the branch that PlayAnime takes.
        if (this.m_isRookie)
        {
            this.loadInitRookie();
        }
        else
        {
            this.loadInitNormal();
        }
        if (this.m_isTotal)
        {
            this.loadInitTotal();
        }
        if (this.m_isSpecial)
        {
            this.loadInitSpecial();
        }
    }

    /// <summary>
    /// タップエリアの設定
    /// </summary>
    private void setTapAreaEvent()
    {
        // A single listener serves every part. A state without a case, such as None, drops the
        // click.
        UIEventListener.Get(this.m_collider.gameObject).onClick += delegate (GameObject go)
        {
            switch (this.m_currentState)
            {
                case State.Rookie:
                    this.m_rookie.Tap();
                    break;
                case State.Normal:
                    this.m_normal.Tap();
                    break;
                case State.Special:
                    this.m_special.Tap();
                    break;
            }
        };
    }

    /// <summary>
    /// ルーキー
    /// </summary>
    private void loadInitRookie()
    {
        // The first background is shown at once, while the rookie panel stays inactive until
        // startRookie.
        this.m_bg01 = AppUIManager.CreateInstance(LoginBonusTapArea.PathBg01, App.UI.D3D, "LoginBonus");
        this.m_bg01.SetActive(true);
        GameObject gameObject = AppUIManager.CreateInstance(LoginBonusTapArea.PathRookie, App.UI.Main, "LoginBonus");
        this.m_rookie = gameObject.GetComponent<LoginBonusRookie>();
        gameObject.SetActive(false);
        this.m_rookie.NextSceneCallBack = new Action(this.afterRookie);
        // When a total dialog exists it runs first, and the touch screen comes back only once the
        // dialog finishes.
        this.m_rookie.OnCallBack = delegate
        {
            if (this.m_isTotal)
            {
                Action finishDel = delegate
                {
                    this.enableTouchScreen(true);
                };
                this.startTotal(finishDel);
            }
            else
            {
                this.enableTouchScreen(true);
            }
        };
        this.m_rookie.Init();
    }

    /// <summary>
    /// ルーキー<開始
    /// </summary>
    private void startRookie()
    {
        this.m_bg01.SetActive(true);
        this.m_rookie.gameObject.SetActive(true);
        this.m_currentState = State.Rookie;
        this.m_rookie.In();
    }

    /// <summary>
    /// ルーキー<終了
    /// </summary>
    private void afterRookie()
    {
        // The overlay is hidden before the next part starts its own animation.
        this.enableTouchScreen(false);
        this.m_bg01.SetActive(false);
        this.m_rookie.gameObject.SetActive(false);
        if (this.m_isSpecial)
        {
            this.startSpecial();
        }
        else
        {
            this.next();
        }
    }

    /// <summary>
    /// ノーマルの初期化
    /// </summary>
    private void loadInitNormal()
    {
        // The normal card uses the second background instead of the first.
        this.m_bg02 = AppUIManager.CreateInstance(LoginBonusTapArea.PathBg02, App.UI.D3D, "LoginBonus");
        this.m_bg02.SetActive(true);
        GameObject gameObject = AppUIManager.CreateInstance(LoginBonusTapArea.PathNormal, App.UI.Main, "LoginBonus");
        this.m_normal = gameObject.GetComponent<LoginBonusNormal>();
        gameObject.SetActive(false);
        this.m_normal.NextSceneCallBack = new Action(this.afterNormal);
        // After the dialog, the normal total panel is refreshed so it moves on to the next bonus
        // once no days are left.
        this.m_normal.OnCallBack += delegate
        {
            if (this.m_isTotal)
            {
                this.startTotal(delegate
                {
                    this.enableTouchScreen(true);
                    this.m_normal.Refresh();
                });
            }
            else
            {
                this.enableTouchScreen(true);
            }
        };
        this.m_normal.Init();
    }

    /// <summary>
    /// ノーマル<開始
    /// </summary>
    private void startNormal()
    {
        this.m_bg02.SetActive(true);
        this.m_normal.gameObject.SetActive(true);
        this.m_currentState = State.Normal;
        this.m_normal.In();
    }

    /// <summary>
    /// ノーマル<終了
    /// </summary>
    private void afterNormal()
    {
        this.enableTouchScreen(false);
        this.m_bg02.SetActive(false);
        this.m_normal.gameObject.SetActive(false);
        if (this.m_isSpecial)
        {
            this.startSpecial();
        }
        else
        {
            this.next();
        }
    }

    /// <summary>
    /// 通算の初期化
    /// </summary>
    private void loadInitTotal()
    {
        GameObject gameObject = AppUIManager.CreateInstance(LoginBonusTapArea.PathTotal, App.UI.Main, "LoginBonus");
        this.m_total = gameObject.GetComponent<LoginBonusTotal>();
        // Kept inactive until startTotal calls In.
        gameObject.SetActive(false);
        this.m_total.Init();
    }

    /// <summary>
    /// 通算<開始
    ///
    /// </summary>
    /// <param name="finishDel">終了し次第のコールバック</param>
    private void startTotal(Action finishDel)
    {
        // finishDel is passed through to the dialog's In and runs when that flow ends.
        this.m_total.In(finishDel);
    }

    /// <summary>
    /// スペシャルの初期化
    /// </summary>
    private void loadInitSpecial()
    {
        // Special shares the first background. It is created here only when no rookie card made
        // it, and stays hidden until startSpecial.
        if (this.m_bg01 == null)
        {
            this.m_bg01 = AppUIManager.CreateInstance(LoginBonusTapArea.PathBg01, App.UI.D3D, "LoginBonus");
            this.m_bg01.SetActive(false);
        }
        GameObject gameObject = AppUIManager.CreateInstance(LoginBonusTapArea.PathSpecial, App.UI.Main, "LoginBonus");
        this.m_special = gameObject.GetComponent<LoginBonusSpecial>();
        gameObject.SetActive(false);
        this.m_special.NextSceneCallBack = new Action(this.afterSpecial);
        Action onFinish = delegate
        {
            this.enableTouchScreen(true);
        };
        // onFinish brings the touch screen back when the special part signals it.
        this.m_special.Init(onFinish);
    }

    /// <summary>
    /// スペシャルの再初期化
    /// </summary>
    private void reInitSpecial()
    {
        // Sets up the special part again after afterSpecial has advanced CurrentSpecialArrayNum,
        // and hides the touch screen until onFinish shows it.
        Action onFinish = delegate
        {
            this.enableTouchScreen(true);
        };
        this.m_special.Init(onFinish);
        this.enableTouchScreen(false);
    }

    /// <summary>
    /// スペシャル<開始
    /// </summary>
    private void startSpecial()
    {
        this.m_bg01.SetActive(true);
        this.m_special.gameObject.SetActive(true);
        this.m_currentState = State.Special;
        this.m_special.In();
    }

    /// <summary>
    /// スペシャル<終了
    /// </summary>
    private void afterSpecial()
    {
        // Example, if the index starts at 0 with two limited entries: the first finish moves it to
        // 1 and replays special, and the second moves it to 2 and leaves for my page.
        AppSceneLoginBonus.CurrentSpecialArrayNum++;
        if (AppSceneLoginBonus.CurrentSpecialArrayNum < AppSceneLoginBonus.Response.u_loginbonus_limited.Length)
        {
            this.reInitSpecial();
            this.startSpecial();
        }
        else
        {
            this.next();
        }
    }

    private void next()
    {
        // The static menu background is turned back on before switching to the my page top screen.
        MonoSingleton<StaticMenu>.Instance.BgOn();
        AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
    }

    /// <summary>
    /// TouchScreen初期化
    /// </summary>
    private void loadInitTouchScreen()
    {
        // The overlay sits on the front UI layer. It is enabled and then hidden at once until a
        // part is ready for taps.
        var touchScreen = AppUIManager.CreateInstance(PathTouchScreen, App.UI.Front, "LoginBonus");
        m_touchScreen = touchScreen.GetComponent<TouchScreen>();
        m_touchScreen.Enable(true);
        enableTouchScreen(false);
    }

    /// <summary>
    /// TouchScreenの有効無効
    /// </summary>
    /// <param name="enable"></param>
    private void enableTouchScreen(bool enable)
    {
        // In shows the overlay and Off hides it, with no completion callbacks in either case.
        if (enable)
        {
            m_touchScreen.In(null, null);
        }
        else
        {
            m_touchScreen.Off(null, null);
        }
    }
    private const string PathTouchScreen = "Prefab/UI/Dialog/TouchScreen.prefab";

}
