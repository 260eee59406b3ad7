/*
 * Drives the illustration album screen: OnStart fills the title bar, registers back, menu and
 * page-top handlers with StaticMenu, shows the blank text when SysUser's u_illust_album is empty
 * and plays the entry animation. Every exit route goes through outAnimation. It blocks input and
 * first reports the ids in m_illustFirstTimeViewId to the server. Only after that succeeds does it
 * play the exit animations and run the caller's next step.
 */
using System.Collections.Generic;
using PrideRia;

public class MenuIllustAlbumMain : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject ctrl_List = null;
	public UnityEngine.GameObject ctrl_Tab = null;

	public UIScrollViewCamera uiScrollViewCamera = null;
	public UnityEngine.GameObject blankTextObj = null;

	/// <summary>
	/// Ids sent to IllustAlbumRead when the screen is left; while the list is empty no request is
	/// made and the exit proceeds at once.
	/// </summary>
	public List<int> m_illustFirstTimeViewId = new List<int> ();
	//! タグ名
	private string TagName { get { return "IllustAlbum"; } }

	// ------------------------------------------------------
	// 更新・描画
	// ------------------------------------------------------
	private void Start () {

	}

    // ------------------------------------------------------
    // 処理
    // ------------------------------------------------------
	public void OnStart () {

		//--------------------------------
		//画面パラメータ初期化
		//--------------------------------

		//タイトルバー設定
		string hederText = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.Illust, (int)FixedStringAppStringIllust.ID.Il_Title01);
		string backKey = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.Illust, (int)FixedStringAppStringIllust.ID.Il_Title01_FlowText01);
		string menuKey = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.Illust, (int)FixedStringAppStringIllust.ID.Il_Title01_FlowText02);
		string homeKey = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.Illust, (int)FixedStringAppStringIllust.ID.Il_Title01_FlowText03);
		
		StaticMenu.Instance.SetTitleBarText (hederText, backKey, menuKey, homeKey);

		//バックボタンイベント登録
		StaticMenu.Instance.SetBeginDelegate (() => {
			// StaticMenu.Finish runs only after the read request succeeds and the tab's Out
			// animation completes.
			outAnimation (StaticMenu.Instance.Finish);
		});
		//ページトップ
		StaticMenu.Instance.SetPageTop (() => {
			outAnimation (() => {
				AppSceneManager.Next (AppScreen.ScreenType.Menu_Top);
			});
		});
		StaticMenu.Instance.AddDelegate (back);

        // An empty album shows blankTextObj; any entry hides it.
        if (SysUser.Instance.u_illust_album.Length == 0)
        {
            blankTextObj.SetActive(true);
        }
        else
        {
            blankTextObj.SetActive (false);
       }
        inAnimation ();
	}

	// ------------------------------------------------------
	// インタフェイス
	// ------------------------------------------------------

	//---------------------------------------------
	//バックボタン
	//---------------------------------------------
	private void back () {
		App.Log ("バックボタン");
		
		outAnimation (() => {
			AppSceneManager.Next (AppScreen.ScreenType.Menu_Top);
		});
	}

	//---------------------------------------------
	//各アニメーション処理
	//---------------------------------------------
	private void inAnimation () {
		//ボタン押せないように
		uiScrollViewCamera.SetTouchEnable (false);

		AnimatorHelper.Get (ctrl_Tab).Play ("In");
		// Touch on the scroll view stays off until the list's In animation ends; the tab's In
		// animation is not waited on.
		AnimatorHelper.Get (ctrl_List).Play ("In", (go) => {
			AppUICollider.Off (1);
			//ボタン押せるように
			uiScrollViewCamera.SetTouchEnable (true);
		});
	}
	//最後に呼ぶ画面の処理が引数
	private void outAnimation (System.Action del) {
		AppUICollider.On ();
		uiScrollViewCamera.SetTouchEnable (false);
		illustAlbumReadAPI (() => {
			AnimatorHelper.Get (ctrl_List).Play ("Out");
			// The caller's action is chained to the tab's Out animation, not the list's, so both
			// animations start together and del runs when the tab finishes.
			AnimatorHelper.Get (ctrl_Tab).Play ("Out", (go) => {
				del ();
			});
		});
	}

	//---------------------------------------------
	//各API処理
	//---------------------------------------------
	//イラストアルバムのnewフラグ閲覧
	private void illustAlbumReadAPI (System.Action finishDel) {
		if (m_illustFirstTimeViewId.Count == 0) {
			App.Log ("イラストアルバムnewフラグの閲覧はありませんでした");
			finishDel ();
			return;
		}
		// On OK the exit continues; any other status opens the network error dialog and finishDel
		// is not called, so the Out animation and the next screen step do not run.
		SysRequestIllustAlbum.IllustAlbumRead (m_illustFirstTimeViewId, (Comm.Api.enStatusCode statusCode) => {
			switch (statusCode) {
			    case Comm.Api.enStatusCode.OK:
				// 成功ならデータDL
				App.Log ("イラストアルバム：通信成功");
				finishDel ();
                break;
			
			default:
				DialogNetworkError.OpenTop (statusCode);
				break;
			}
		});
	}
}
