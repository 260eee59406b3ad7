/*
 * Keeps the shared header, My Page header, footer, title bar, background and outside mask alive
 * across scene changes. It creates them once in onAwake and forwards each public call to the
 * manager it concerns. Update runs both headers' OnUpdate through a Procedure delegate, and
 * FixedUpdate runs the title bar's. BeforeRequest takes a snapshot of card counts and currencies,
 * and AfterRequest compares against it to raise footer badges or refresh the headers, so the two
 * calls must surround a server request. DataRequest sends a batch of API requests and calls one
 * callback once every pending response has arrived.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Comm.Api;

/// <summary>
/// Singleton facade whose manager fields stay null until onAwake has run create, so every
/// forwarding method depends on that order.
/// </summary>
public class StaticMenu : MonoSingleton<StaticMenu> {

	// タグ名
	public const string TagName = "StaticMenu";

	// プリハブパス
	public const string PathCommonHeader =                      "Prefab/UI/Footer/CommonHeader.prefab";
	public const string PathCommonHeaderMypage =                "Prefab/UI/Footer/CommonHeaderMypage.prefab";
	public const string PathCommonFooter =                      "Prefab/UI/Footer/CommonFooter.prefab";
	public const string PathCommonTitleBar =                    "Prefab/UI/Footer/CommonTitleBar.prefab";

	public const string PathMaskOutSide =                       "Prefab/UI/Dialog/Mask_OutSide.prefab";


	// インスタンス
	CommonHeaderManager    	m_header;
	CommonHeaderMypageManager m_headerMypage;
	CommonFooterManager			m_footer;
	CommonTitleBarManager		m_titleBar;
	CommonBgManager					m_bg;
	GameObject 							m_mask;

	/// <summary>
	/// onAwake adds the two headers' OnUpdate to Func, and Update invokes Func once per frame.
	/// </summary>
	Procedure m_proc = new Procedure();


    /// <summary>
    /// Snapshot values written by beforeRequest and read back by afterRequest.
    /// </summary>
    int m_userCardNum;
    int m_userMaterialCardNum;

    //以下スターメニューが変化を表示させるかのチェック用データ
    int m_beforeDiamondCount;
    int m_beforeTicketCount;
    int m_beforeCoinCount;

    /// <summary>
    /// Because of the Conditional attribute, calls to Log and the evaluation of their arguments are
    /// left out of the build unless USE_LOG is defined.
    /// </summary>
    [System.Diagnostics.Conditional("USE_LOG")]
	public static void Log( string log){
		App.Log (log);
	}

    /// <summary>
    /// Call this before a request and AfterRequest after it; without the snapshot, AfterRequest
    /// compares against stale or zero values.
    /// </summary>
    public void BeforeRequest()
    {
        beforeRequest();
    }
    public void AfterRequest()
    {
        afterRequest();
    }

    /// <summary>
    /// Stored only here and cleared by ChangeScene.
    /// </summary>
    public Action NextSceneCallBack;
	public void SetBeginDelegate(Action nextSceneCallBack){
		NextSceneCallBack = nextSceneCallBack;
	}

	/// <summary>
	/// Runs the title bar's pending Next and then the footer's, skipping any that are null;
	/// ChangeScene clears both afterwards.
	/// </summary>
	public void Finish()
	{
	    if(m_titleBar.Next != null)m_titleBar.Next();
		if(m_footer.Next != null)m_footer.Next();

	}

	/// <summary>
	/// The background sits under the Back panel and not under this object, so it has to be
	/// destroyed separately. Unity defers Destroy to the end of the frame, so Instance can still be
	/// read for the second call.
	/// </summary>
	public static void UnloadResource()
	{
		AppTagManager.ReleaseTags(TagName);
		Destroy (MonoSingleton<StaticMenu>.Instance.gameObject);
		Destroy (MonoSingleton<StaticMenu>.Instance.m_bg.gameObject);
	}


	/// <summary>
	/// The mask is hidden only when the next screen is Story_Game. The arbeit badge is rechecked on
	/// every change, then each manager runs its own ChangeScene.
	/// </summary>
	public void ChangeScene()
    {
		if (AppSceneManager.NextScreen == AppScreen.ScreenType.Story_Game)
        {
			MaskOff ();
		}
        else
        {
			MaskOn ();
		}

        //以下ゲーム開始時に赤丸を出さないようにする条件
        if (AppSceneManager.CurrentScreen == AppScreen.ScreenType.Acting_Lesson_Game ||
            AppSceneManager.CurrentScreen == AppScreen.ScreenType.Story_Game ||
            AppSceneManager.NextScreen == AppScreen.ScreenType.Title_Top)
        {

            FooterBadgeCheckStory();

        }

		FooterBadgeCheckArbeit ();

		m_footer.ChangeScene ();
		m_header.ChangeScene ();
		m_headerMypage.ChangeScene ();
		m_titleBar.ChangeScene ();
		m_bg.ChangeScene ();

		// Clears the transition callbacks so that Finish in the next scene cannot run actions set
		// for this one.
		NextSceneCallBack = null;
		m_footer.Next = null;
		m_titleBar.Next = null;
	}
	
	/// <summary>
	/// afterRequest calls this when any currency changed during a request.
	/// </summary>
	public void Refresh()
    {
		m_header.OnUpdateOthers ();
		m_headerMypage.OnUpdateOthers ();
	}
	
    /// <summary>
    /// The Mypage type goes only to the My Page header, and every other type goes to the common
    /// header.
    /// </summary>
    public void HeaderIn(AppScreen.HeaderType headerType, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        if (headerType == AppScreen.HeaderType.Mypage)
        {
            m_headerMypage.In(finishDel, updateDel);
            return;
        }


        m_header.In(headerType, finishDel, updateDel);
	}
	
    /// <summary>
    /// Passes the same delegates to both headers.
    /// </summary>
    public void HeaderOff(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        m_header.Off( finishDel, updateDel );
		m_headerMypage.Off ( finishDel, updateDel );
	}
	
    public void ChangeTicket( CommonHeaderManager.TicketType type )
    {
		m_header.ChangeTicket (type);
	}

	/// <summary>
	/// MenuOff and MenuOn leave the My Page header and the background untouched.
	/// </summary>
	public void MenuOff()
	{
		m_header.Off (null, null);
		m_footer.Off (null, null);
		m_titleBar.Off(null, null);
	}

	public void MenuOn()
	{
		m_header.On (null, null);
		m_footer.On (null, null);
		m_titleBar.On(null, null);
	}


    /// <summary>
    /// badgeNum defaults to 1, and afterRequest relies on that default.
    /// </summary>
    public void FooterBadgeSetup(CommonFooterManager.ButtonType type, bool enable, int badgeNum = 1)
    {
		m_footer.BadgeSetup (type, enable, badgeNum);
	}

	public void FooterBadgeCheckStory(bool forceBadge = false){
		m_footer.BadgeCheckStory (forceBadge);
	}
	
	public void FooterBadgeCheckActing(){
		m_footer.BadgeCheckActing ();
	}
	public void FooterBadgeCheckArbeit(){
		m_footer.BadgeCheckArbeit ();
	}
	public void FooterBadgeCheckScout(){
		m_footer.BadgeCheckScout ();
	}

    /// <summary>
    /// Replaces the footer's JumpSceneTop. The new closure first empties the title bar's delegate
    /// list, then calls pageTopDelegate if it is not null.
    /// </summary>
    public void SetPageTop(Action pageTopDelegate){
		
		m_footer.JumpSceneTop = () => {
            ClearDelegate();//ページトップは遷移イベント全て削除
			if( pageTopDelegate != null ){
				pageTopDelegate();
			}
		};
	}

    public CommonFooterManager.CurrentFooter FooterState()
    {
		return m_footer.CurrentState;
	}

    public void SetTitleBarText(string titleText,string infoText_1,string infoText_2 = null,string infoText_3 = null)
    {
        m_titleBar.SetText(titleText ,infoText_1 ,infoText_2 ,infoText_3 );
    }

    public void AddDelegate(Action areaBackDelegate)
    {
		m_titleBar.AddDelegate (areaBackDelegate);
	}

    public void ClearDelegate()
    {
		m_titleBar.ClearDelegateList ();
	}

    public void AddBack (int enum_id, AppScreen.ScreenType? screenType = null)
	{
		m_titleBar.AddBack (enum_id, screenType);
	}
    public void SubBack()
    {
        m_titleBar.SubBack();
    }

	public void ClearBack()
	{
		m_titleBar.ClearBack();
	}

	// BG操作 - Off -> On
	public void BgOn()
    {
		m_bg.BgOn ();
	}
	// BG操作 - Event Setup
    public void BgSetEvent( int event_id )
    {
        m_bg.BgSetEvent( event_id );
	}
	// BG操作 - On -> Off
    public void BgOff()
    {
		m_bg.BgOff ();
	}
	// BG操作 - キャラ数による変更
    public void BgChange( Sys.TeamType teamType, bool active)
    {
        m_bg.BgChange( teamType, active );
	}

    //画質のクソ高さプレゼン用
    public void BgHighQuality( int isHigh ) {
        m_bg.SetBgQuality( (CommonBgManager.BgQuality)isHigh );
    }




    /// <summary>
    /// Does nothing before create has run or once the mask object is destroyed, and only calls
    /// SetActive when the state actually changes; MaskOff follows the same rules.
    /// </summary>
    public void MaskOn()
    {
        if (m_mask == null) return;

        if (!m_mask.activeSelf)
        {
			m_mask.SetActive(true);
		}
	}

	public void MaskOff()
    {
        if (m_mask == null) return;

        if (m_mask.activeSelf)
        {
			m_mask.SetActive(false);
		}
	}

	#region MonoBehaviorメソッド

	// Awake
	protected override void onAwake ()
	{
		// create must come first, because the headers whose OnUpdate is added next are assigned
		// inside it.
		create ();

		m_proc.Func += m_header.OnUpdate;
		m_proc.Func += m_headerMypage.OnUpdate;
	}
	
	// Update is called once per frame
	void Update () {
		m_proc.Func ();
	}
	
	void FixedUpdate()
	{
		m_titleBar.OnFixedUpdate ();
	}
	#endregion
	
	// 初期化
	void create()
	{
		// Each instance is tagged with TagName, the same tag that UnloadResource passes to
		// ReleaseTags. The menu parts go under the Footer panel and the mask under the System
		// panel.
		GameObject header = AppUIManager.CreateInstance( PathCommonHeader, App.UI.Footer, TagName );
		m_header = header.GetComponent<CommonHeaderManager> ();
		m_header.Init ();

		GameObject headerMypage = AppUIManager.CreateInstance( PathCommonHeaderMypage, App.UI.Footer, TagName );
		m_headerMypage = headerMypage.GetComponent<CommonHeaderMypageManager> ();
		m_headerMypage.Init ();

		GameObject footer = AppUIManager.CreateInstance( PathCommonFooter, App.UI.Footer, TagName );
		m_footer = footer.GetComponent<CommonFooterManager> ();
		m_footer.Init ();

		GameObject titleBar = AppUIManager.CreateInstance( PathCommonTitleBar, App.UI.Footer, TagName );
		m_titleBar = titleBar.GetComponent<CommonTitleBarManager> ();
		m_titleBar.Init ();

		m_mask = AppUIManager.CreateInstance( PathMaskOutSide, App.UI.System, TagName );

		m_bg = NGUITools.AddChild<CommonBgManager>( AppUIManager.GetPanel( App.UI.Back ).gameObject );
		m_bg.Init ();
	}
    
    /// <summary>
    /// Both counts are reset to 0 and stay at 0 when there is no user. The card count is the array
    /// length. The material count sums num over the non-null entries, so entries with num 3, null
    /// and 2 give 5. The currency snapshot is taken only when u_status exists; otherwise the
    /// previous values stay.
    /// </summary>
    private void beforeRequest()
    {
        m_userCardNum = 0;
        m_userMaterialCardNum = 0;

        if (SysUser.Instance == null)
        {
            return;
        }
        if (SysUser.Instance.u_card != null)
        {
            m_userCardNum = SysUser.Instance.u_card.Length;
        }
        if(SysUser.Instance.u_card_material != null)
        {
            int nCards = SysUser.Instance.u_card_material.Length;

            for(int i=0; i<nCards; i++)
            {
                var card = SysUser.Instance.u_card_material[i];
                if (card != null)
                {
                    m_userMaterialCardNum += card.num;
                }
            }
        }

        if (SysUser.Instance.u_status != null)
        {
            m_beforeDiamondCount = SysUser.DiamondCount;
            m_beforeTicketCount = SysUser.TicketCount;
            m_beforeCoinCount = SysUser.CoinCount;
        }
    }

    /// <summary>
    /// Sets the Member badge when the card array has grown, for example from 10 to 12, and then
    /// rechecks the story badge. A rise in the material total sets the Member badge too, while a
    /// drop does nothing. Refresh runs if any of the three currencies differs from the snapshot.
    /// </summary>
    private void afterRequest()
    {
        if (SysUser.Instance == null)
        {
            return;
        }

        if (SysUser.Instance.u_card != null)
        {
            if(m_userCardNum < SysUser.Instance.u_card.Length)
            {
                FooterBadgeSetup(CommonFooterManager.ButtonType.Member, true);
				FooterBadgeCheckStory(false);
            }
        }

        if(SysUser.Instance.u_card_material != null)
        {
            int afterUserMaterialCardNum = 0;
            int nCards = SysUser.Instance.u_card_material.Length;

            for(int i=0; i<nCards; i++)
            {
                var card = SysUser.Instance.u_card_material[i];

                if(card != null)
                {
                    afterUserMaterialCardNum += card.num;
                }
            }

            if(m_userMaterialCardNum < afterUserMaterialCardNum)
            {
                FooterBadgeSetup(CommonFooterManager.ButtonType.Member, true);
            }
        }


        if (SysUser.Instance.u_status != null)
        {
            if (SysUser.DiamondCount != m_beforeDiamondCount ||
                SysUser.TicketCount != m_beforeTicketCount ||
                SysUser.CoinCount != m_beforeCoinCount)
            {
                Refresh();
            }
        }
    }
    /// <summary>
    /// Forwards to the footer's initPop.
    /// </summary>
    public void InitPop () {
		m_footer.initPop ();
	}
}

/// <summary>
/// API発行用特殊クラス
/// </summary>
public class DataRequest
{
    /// <summary>
    /// Entry in a request batch; api is sent only when needRequest is true.
    /// </summary>
    public struct Request
    {
        public bool needRequest;
        public Comm.Api.enApiType api;
    }

    private List<Request> m_tasks;
    /// <summary>
    /// Set by the constructor to the number of entries that need a request. Each response lowers it
    /// by one, and the final callback fires when it reaches 0.
    /// </summary>
    private int taskCount = 0;
    /// <summary>
    /// Becomes true after any response that is not OK and is never reset.
    /// </summary>
    private bool error = false;
    private Action<enStatusCode> m_okDel;
    private Action<enStatusCode> m_errorDel;

    public DataRequest(List<Request> tasks, Action<enStatusCode> okDel,Action<enStatusCode> errorDel)
    {
        m_tasks = tasks;
        m_okDel = okDel;
        m_errorDel = errorDel;

        for(int i = 0; i < m_tasks.Count; i++)
        {
            if(m_tasks[i].needRequest)
            {
                taskCount++;
            }
        }
    }


    /// <summary>
    /// With nothing pending, okDel is called at once with OK. Otherwise every request is sent, and
    /// only the last response to arrive calls back. errorDel receives that last response's code,
    /// which can be OK: if the second of three requests fails and the third succeeds, errorDel gets
    /// OK.
    /// </summary>
    public void Do()
    {
        if(taskCount == 0)
        {
            m_okDel(enStatusCode.OK);
            return;
        }
        for(int i = 0; i < m_tasks.Count; i++)
        {
            if(m_tasks[i].needRequest)
            {
                SysRequest.Request(m_tasks[i].api, (code)=> {
                    taskCount--;
                    if (code != enStatusCode.OK)
                    { 
                        error = true;
                    }
                    if(taskCount == 0)
                    {
                        if(error)
                        {
                            if(m_errorDel != null)
                            {
                                m_errorDel(code);
                            }
                        }
                        else
                        {
                            if(m_okDel != null)
                            {
                                m_okDel(code);
                            }
                        }
                    }
                }, null);
            }
        }
    }
}
