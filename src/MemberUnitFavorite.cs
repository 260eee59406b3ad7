/*
 * Drives the favorite unit formation panel. Init shows the panel only if it is hidden and stores
 * the label callback. On the first show after a release, it subscribes to page changes and starts
 * UnitCreate with a single Favorite item. Every show then sends the current deck's index, name and
 * card list to that callback, and so does each page change. The lineup button calls the favorite
 * deck API and moves to the member viewer once that call completes.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Comm.Core.Api.GenericObjects.User.UDeckFavorite;

//----------------------
// <ユニット編成_特技>[MemberUnitFavorite]
//----------------------
[AddComponentMenu("Scripts/Members/MemberUnitFavorite")]
public class MemberUnitFavorite : MemberUnitCommon
{

	#region 変数

    /// <summary>
    /// 特技編成ボタングループ
    /// </summary>
    [Serializable]
    class ButtonGroup
    {
        [SerializeField, Header("カードつなげボタン")]
        ButtonBase m_lineup;

        public void Awake()
        {
            m_lineup.Set(onLineup);
        }

        void onLineup()
        {
            // The screen change happens only in the completion callback, after the formation API
            // call has finished.
            MonoSingleton<MemberAPIManager>.Instance.DeckFavorite(
                ()=>
                {
                    // 編成APIが終わったら次画面
                    AppSceneManager.Next(AppScreen.ScreenType.Member_Viewer);
                });
        }
    }

    [SerializeField, Header("スクロールビューカメラ")] UIScrollViewCamera m_uiScrollViewCamera;
    [SerializeField, Header("ボタングループ")] ButtonGroup m_buttonGroup;
    [SerializeField, Header("ユニット編成")] UnitCreate m_unitCreate;
    
	Action<int, string, List<long?>, bool> m_unitLabelSetDel;

	/// <summary>
	/// -1 means setup has not run since the last Relase; favoriteInit uses it as the trigger for
	/// one-time setup.
	/// </summary>
	const int CurrentFavoriteUnitEmpty = -1;
	int m_currentFavoriteUnitNum = CurrentFavoriteUnitEmpty;
	/// <summary>
	/// Read fresh on each access and indexed by m_currentFavoriteUnitNum.
	/// </summary>
	UDeckFavoriteObject[] FavoriteUnitData{get{return SysUser.Instance.u_deck_favorite;}}
	
	#endregion

	#region MonoBehaviour共通

	public void Awake()
	{
		// Registers the lineup button handler, so it must run before the button can do anything.
		m_buttonGroup.Awake();
	}

	//初期化
	public void Init(Action<int, string, List<long?>, bool> del)
	{
		// Init on an already active panel does nothing, so the stored callback is not replaced.
		if (!gameObject.activeSelf)
		{
			gameObject.SetActive(true);
			
			if(m_unitLabelSetDel != null)
			{
				m_unitLabelSetDel = null;
			}
			m_unitLabelSetDel = del; 
			
			favoriteInit();
		}
	}

	// 解放
	public void Relase()
	{
		m_currentFavoriteUnitNum = CurrentFavoriteUnitEmpty;
		gameObject.SetActive(false);
		m_uiScrollViewCamera.Refresh();
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	void favoriteInit()
	{
		if (m_currentFavoriteUnitNum == CurrentFavoriteUnitEmpty)
		{
		    // Index 0 is set before any label update, because updateLabelSet uses it to index the
		    // deck array.
		    m_currentFavoriteUnitNum = 0;
		    currentUnitNumCheck();
			StartCoroutine(m_unitCreate.Init(Sys.UnitType.Favorite, m_uiScrollViewCamera, updateLabelSet, favoriteUnitSet));
		}

		updateLabelSet();
	}

	void favoriteUnitSet(MemberUnitItem unitItem_, int num_)
	{
		unitItem_.UnitInitData(Sys.UnitType.Favorite, num_, updateLabelSet);
	}

	void currentUnitNumCheck()
	{
		m_uiScrollViewCamera.pageChangeCallBack += (index) => {
		    // The page index is shifted down by one, so index 1 selects deck array element 0.
		    m_currentFavoriteUnitNum = index - 1;
		    updateLabelSet();
		};
	}

	void updateLabelSet()
	{
		// m_currentFavoriteUnitNum must be a valid index into the user's favorite decks at this
		// point.
		var favoriteDeckData = FavoriteUnitData[m_currentFavoriteUnitNum];
	    var currentUnitArray_ = new List<long?>(SysUser.GetUnitArray(Sys.UnitType.Favorite, favoriteDeckData.deck_no));

	    // The last argument is always false from this panel.
	    m_unitLabelSetDel(m_currentFavoriteUnitNum, favoriteDeckData.deck_name, currentUnitArray_, false);
	}

	#endregion
}
