/*
 * Sets up the top menu screen: OnAwake wires fifteen inspector-assigned buttons either to screen
 * transitions or to dialogs and registers the shared menu's back action, and OnStart plays the In
 * animation. Each transition plays the Out animation before moving on. Five target screens first
 * fetch their user data from the server when it has not been loaded yet.
 */
using System;
using UnityEngine;

/// メニュートップ
public class MenuMain : MonoBehaviour {
	[SerializeField] UnityEngine.Animator        m_animeMain;
	/// <summary>
	/// Index order is fixed: entries 0 to 7 open screens and 8 to 14 open dialogs, as mapped in
	/// setupButton; a null slot is skipped.
	/// </summary>
	[SerializeField] BoxCollider[]               m_buttonArray;

	// アニメ
	AnimatorHelper m_anime;
	
	/// 初回のみ起動        
	public void OnAwake() {

		m_anime = AnimatorHelper.Get( m_animeMain );

		// 上部バー設定
		AppSceneMenu.SetTitleBar();
		
		//ボタンのセットアップ
		setupButton();
		
		// トップへ
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(() => {
			// The shared menu's begin action closes this screen with the Out animation before
			// finishing the menu.
			endScene(() => {
				MonoSingleton<StaticMenu>.Instance.Finish();
			});
		});
		MonoSingleton<StaticMenu>.Instance.SetPageTop(() => {}); // ダミー処理
	}
	
	/// ボタンセットアップ
	private void setupButton() {
		setNext(m_buttonArray[0], AppScreen.ScreenType.Menu_Shop_Top);
		setNext(m_buttonArray[1], AppScreen.ScreenType.Menu_Exchange);
		setNext(m_buttonArray[2], AppScreen.ScreenType.Menu_Profile_User);
		setNext(m_buttonArray[3], AppScreen.ScreenType.Menu_Item_Consume);
		setNext(m_buttonArray[4], AppScreen.ScreenType.Menu_Degree);
		setNext(m_buttonArray[5], AppScreen.ScreenType.Menu_MemberAlbum);
		setNext(m_buttonArray[6], AppScreen.ScreenType.Menu_IllustAlbum);
		setNext(m_buttonArray[7], AppScreen.ScreenType.Menu_Jukebox);
		setDialog(m_buttonArray[8], AppScene<AppSceneMenu>.Instance.InDownloadDataDialog);
        setDialog(m_buttonArray[9], AppScene<AppSceneMenu>.Instance.InOption);
		setDialog(m_buttonArray[10], AppScene<AppSceneMenu>.Instance.InSupport);
		setDialog(m_buttonArray[11], AppScene<AppSceneMenu>.Instance.InHelpDialog);
		setDialog(m_buttonArray[12], AppScene<AppSceneMenu>.Instance.InCacheClearDialog);
		setDialog(m_buttonArray[13], () => {
			AppScene<AppSceneMenu>.Instance.InTitleBack( () => jumpTop() );
		});
		setDialog(m_buttonArray[14], () => {AppScene<AppSceneMenu>.Instance.InMovieDialog();});

		// Inactive buttons are left out of the grid, and the grid is laid out again at once, so
		// hidden buttons leave no gaps.
		m_anime.GetComponentInChildren<UIGrid>().hideInactive = true;
		m_anime.GetComponentInChildren<UIGrid>().repositionNow = true;
	}
	
	/// 開始
	public void OnStart() {
		// AppUICollider.Off(1) runs only after the In animation completes; it pairs with
		// AppUICollider.On() at the start of endScene.
		m_anime.Play("In", (go) => {
				AppUICollider.Off(1);
		});
	}
	
	/// 画面を終了させて、閉じる
	private void endScene(System.Action finishDel) {
		AppUICollider.On();
		m_anime.Play("Out", (go) => {
				finishDel();
		});
	}
	
	/// トップへ
	private void jumpTop() {
		endScene (() => {
			AppSceneManager.JumpTop();
            // The jump to the top and the SDK logout both happen after the Out animation, in that
            // order.
            MonoSingleton<BSCallbackListerner>.Instance.SdkLogout();
		});
	}

	/// 次の画面へ
	private void setNext(BoxCollider button, AppScreen.ScreenType screenType) {
		// 画面が無ければ何もしない
		if( button == null ) return; // 四大タブの場合Startが完了しないためボタンが未設定

		// 送信電文を設定
		AppClickSoundEventClick.Get(button.gameObject).onClick += (go) => {
			// When the target screen's user data is missing it is requested first, and the screen
			// changes only on an OK status; any other status leaves this screen open with nothing
			// further done here.
			if (screenType == AppScreen.ScreenType.Menu_MemberAlbum && SysUser.Instance.u_card_album == null) {
				SysRequestMember.CardAlbum((code) => {
					if (code == Comm.Api.enStatusCode.OK) {
						endScene(() => {
							AppSceneManager.Next(screenType);
						});
					}
				});
			} else if (screenType == AppScreen.ScreenType.Menu_Jukebox && SysUser.Instance.u_music == null) {
				SysRequestMusic.Get((code) => {
					if (code == Comm.Api.enStatusCode.OK) {
						endScene(() => {
							AppSceneManager.Next(screenType);
						});
					}
				});
			} else if (screenType == AppScreen.ScreenType.Menu_Exchange && SysUser.Instance.u_exchange == null) {
				SysRequestExchange.Get((code) => {
					if (code == Comm.Api.enStatusCode.OK) {
						endScene(() => {
							AppSceneManager.Next(screenType);
						});
					}
				});
			}else if (screenType == AppScreen.ScreenType.Menu_Degree && SysUser.Instance.u_title == null) {
				SysRequestTitle.Get((code) => {
					if (code == Comm.Api.enStatusCode.OK) {
						endScene(() => {
							AppSceneManager.Next(screenType);
						});
					}
				});
			} else if (screenType == AppScreen.ScreenType.Menu_IllustAlbum  && SysUser.Instance.u_illust_album == null) {
				SysRequestIllustAlbum.IllustAlbumGet((code) => {
					if (code == Comm.Api.enStatusCode.OK) {
						endScene(() => {
							AppSceneManager.Next(screenType);
						});
					}
				});
			} else {
				// Screens without a prerequisite, or whose data is already loaded, transition
				// directly.
				endScene(() => {AppSceneManager.Next(screenType);});
			}
		};
	}
	
	/// ダイアログを開く
	private void setDialog(BoxCollider button, System.Action onPress)
    {
        if(button == null)
        {
            return;
        }
		// A null onPress leaves the click handler doing nothing.
		AppClickSoundEventClick.Get(button.gameObject).onClick += (go) => {
			if (onPress != null) onPress();
		};
	}
}
