/*
 * Builds the four section tabs of the illustration album from the per-section lists held by
 * AppSceneMenuIllustAlbum. On Start, storyClearCheck turns each list's emptiness into one flag per
 * tab. buttonSetting then configures the tab buttons from those flags, picks the initially pressed
 * tab and hooks click handlers. Each handler repaints the four tabs and asks
 * MenuIllustAlbumItemSet on the same GameObject to show its section, passing the section shown
 * before; m_currentSection carries that value between clicks.
 */
using System.Collections.Generic;
using PrideRia;

public class MenuIllustAlbumTab : UnityEngine.MonoBehaviour
{
	[UnityEngine.Header("各種タブ")]
	public UnityEngine.GameObject btnTab01 = null;
	public UnityEngine.GameObject btnTab02 = null;
	public UnityEngine.GameObject btnTab03 = null;
	public UnityEngine.GameObject btnTab04 = null;

	public UIGrid uiGrid = null;

	/// <summary>
	/// Values are 1-based and go both to MenuIllustAlbumTabButton.SettingButton, which picks
	/// sprites by them, and to the item set as the previous section.
	/// </summary>
	enum Section {
		FirstPart  = 1,
        SecondPart = 2,
        ThirdPart  = 3,
        Other = 4
	}

    /// <summary>
    /// 部毎に保持するリスト
    /// </summary>
    List<List<int>> PartList
    {
        // Indexes 0 to 3 map to first, second and third part and other; storyClearCheck reads all
        // four, so the list needs at least four entries.
        get { return AppScene<AppSceneMenuIllustAlbum>.Instance.m_partList; }
    }
    /// <summary>
    /// 各タブ有効、無効判定リスト
    /// </summary>
    List<bool> enableTabList = new List<bool> ();
	//部表示に使う
	private int m_currentSection = 0;
	
	//------------------------------------
	//更新・描画
	//------------------------------------
	
	private void Start () {
		//各タブの無効、有効判定
		storyClearCheck ();
        //各タブの設定
        buttonSetting ();	
	}

	private void Update () {

	}

	//---------------------------------------------
	//タブ解放
	//---------------------------------------------
	private void storyClearCheck () {
		// Example: list counts 0, 5, 0, 2 give the flags false, true, false, true.
		if (PartList [0].Count == 0) {
			enableTabList.Add (false);
		} else {
			enableTabList.Add (true);
		}

        if (PartList [1].Count == 0) {
            enableTabList.Add (false);
        } else {
            enableTabList.Add (true);
        }
        if (PartList [2].Count == 0) {
            enableTabList.Add (false);
        } else {
            enableTabList.Add (true);
        }
        if (PartList [3].Count == 0) {
            enableTabList.Add (false);
        } else {
            enableTabList.Add (true);
        }
    }

    //---------------------------------------------
    //ボタン設定
    //---------------------------------------------
    private void buttonSetting () {

        MenuIllustAlbumTabButton tabButton01 = btnTab01.GetComponent<MenuIllustAlbumTabButton>();
        MenuIllustAlbumTabButton tabButton02 = btnTab02.GetComponent<MenuIllustAlbumTabButton>();
        MenuIllustAlbumTabButton tabButton03 = btnTab03.GetComponent<MenuIllustAlbumTabButton>();
        MenuIllustAlbumTabButton tabButton04 = btnTab04.GetComponent<MenuIllustAlbumTabButton>();

        // With one enabled section or none, all four tabs are hidden; otherwise each tab is shown
        // only if its section has content. For the 0, 5, 0, 2 example the count is 2, so tabs two
        // and four are shown.
        int count = 0;
        for ( int i = 0; i < 4; ++i ) {
            if ( enableTabList [i] )
                count++;
        }
        if ( count <= 1 ){
            tabButton01.SettingButton ((int)Section.FirstPart, false);
            tabButton02.SettingButton ((int)Section.SecondPart, false);
            tabButton03.SettingButton ((int)Section.ThirdPart, false);
            tabButton04.SettingButton ((int)Section.Other, false);
        } else {
            tabButton01.SettingButton ((int)Section.FirstPart, enableTabList [0]);
            tabButton02.SettingButton ((int)Section.SecondPart, enableTabList [1]);
            tabButton03.SettingButton ((int)Section.ThirdPart, enableTabList [2]);
            tabButton04.SettingButton ((int)Section.Other, enableTabList [3]);
        }

        // Asks the grid to reposition its children after the tabs' active states changed.
        uiGrid.repositionNow = true;

        // When neither part 1 nor other has content, part 2 or else part 3 is selected first.
        if ( !enableTabList [0] && !enableTabList [3] ) {
            if ( enableTabList [1] ) {
                tabButton01.PushButton (false);
                tabButton02.PushButton (true);
                tabButton03.PushButton (false);
                tabButton04.PushButton (false);
                // 0 is passed as the previous section because nothing was shown before.
                gameObject.GetComponent<MenuIllustAlbumItemSet> ().SecondPartSet (0);
                m_currentSection = (int)Section.SecondPart;
            } else if ( enableTabList [2] ) {
                tabButton01.PushButton (false);
                tabButton02.PushButton (false);
                tabButton03.PushButton (true);
                tabButton04.PushButton (false);
                gameObject.GetComponent<MenuIllustAlbumItemSet> ().ThirdPartSet (0);
                m_currentSection = (int)Section.ThirdPart;
            }
        } else if ( !enableTabList [0] && enableTabList [3] ) {
            tabButton01.PushButton (false);
            tabButton02.PushButton (false);
            tabButton03.PushButton (false);
            tabButton04.PushButton (true);
            gameObject.GetComponent<MenuIllustAlbumItemSet> ().OtherSet (0);
            m_currentSection = (int)Section.Other;
        } else {
            tabButton01.PushButton (true);
            tabButton02.PushButton (false);
            tabButton03.PushButton (false);
            tabButton04.PushButton (false);
            gameObject.GetComponent<MenuIllustAlbumItemSet> ().FirstPartSet (0);
            m_currentSection = (int)Section.FirstPart;
        }

		//　0:第一部
		AppClickSoundEventTab.Get (btnTab01).onClick += (go) => {

			// The item set receives the section shown before the switch, so m_currentSection is
			// updated only after that call.
			if (m_currentSection != (int)Section.FirstPart) {
				App.Log ("第１部");
				tabButton01.PushButton (true);
				tabButton02.PushButton (false);
                tabButton03.PushButton (false);
                tabButton04.PushButton (false);

                gameObject.GetComponent<MenuIllustAlbumItemSet> ().FirstPartSet(m_currentSection);
				m_currentSection = (int)Section.FirstPart;
			}
		};
        //　1:第二部
        AppClickSoundEventTab.Get (btnTab02).onClick += (go) => {

            if ( m_currentSection != (int)Section.SecondPart ) {
                App.Log ("第２部");
                tabButton01.PushButton (false);
                tabButton02.PushButton (true);
                tabButton03.PushButton (false);
                tabButton04.PushButton (false);

                gameObject.GetComponent<MenuIllustAlbumItemSet>().SecondPartSet(m_currentSection);
                m_currentSection = (int)Section.SecondPart;
            }
        };
        //　2:第三部
        AppClickSoundEventTab.Get(btnTab03).onClick += (go) => {

            if ( m_currentSection != (int)Section.ThirdPart ) {
                App.Log ("第３部");
                tabButton01.PushButton(false);
                tabButton02.PushButton(false);
                tabButton03.PushButton(true);
                tabButton04.PushButton(false);

                gameObject.GetComponent<MenuIllustAlbumItemSet>().ThirdPartSet(m_currentSection);
                m_currentSection = (int)Section.ThirdPart;
            }
        };
        //　その他のストーリー
        AppClickSoundEventTab.Get(btnTab04).onClick += (go) => {

            if ( m_currentSection != (int)Section.Other ) {
                App.Log ("その他");
                tabButton01.PushButton(false);
                tabButton02.PushButton(false);
                tabButton03.PushButton(false);
                tabButton04.PushButton(true);

                gameObject.GetComponent<MenuIllustAlbumItemSet>().OtherSet(m_currentSection);
                m_currentSection = (int)Section.Other;
            }
        };
    }
}
