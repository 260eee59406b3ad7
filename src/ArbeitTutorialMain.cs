/*
 * Runs the arbeit tutorial step. onStart registers the start-button handler and shows the tutorial
 * navigation with a cursor. The first button press starts the in-game connection; on success it
 * removes the filter, starts in-game init and moves the user's tutorial id to the next step.
 * IsTutorial and GetCardNums read user state statically.
 */
using UnityEngine;
using Comm.Api;

public class ArbeitTutorialMain
{
	//--- Const --------------------------------------------
	private const int TutorialId		= 17;
	private const int TutorialIdNext	= 18;
	public const int AreaId				= 1;

	//--- Member -------------------------------------------
	private	ArbeitMain						m_main			= null;
	private bool							btnClick		= false;

	//--- Method -------------------------------------------
	//------------------------------------------------
	// 構築
	//------------------------------------------------
	public ArbeitTutorialMain(ArbeitMain main_)
	{
		m_main = main_;
		btnClick = false;
	}

	//対象
	public static bool IsTutorial()
	{
		return SysUser.Instance.main_tutorial_id == TutorialId;
	}

	public static long[] GetCardNums()
	{
		Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[] works = SysUser.Instance.u_deck_workspot;
		// Reads the two card numbers of the first workspot deck, so u_deck_workspot needs at least
		// one entry.
		return new long[] { works[0].card_no_1, works[0].card_no_2 };
	}

	//開始
	public void onStart()
	{
		createStartBtnEvent();
		MonoSingleton<TutorialMainManager>.Instance.InNavi(TutorialId, () =>
		{
			MonoSingleton<TutorialMainManager>.Instance.InCursor(TutorialMainDef.CursorType.Arbeit);
		});
	}

	private void createStartBtnEvent()
	{
		this.m_main.RegitBtnStart(this.setBtnEvent);
	}

	public void setBtnEvent()
	{
		// btnClick latches on the first press and is never cleared, even by the error callback, so
		// later presses do nothing.
		if (btnClick == true)
		{
			return;
		}
		btnClick = true;
		MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
		MonoSingleton<ArbeitManager>.Instance.ConnectInGameStart(m_main.SpotId, 
		() =>
		{	// 通信成功
			MonoSingleton<TutorialMainManager>.Instance.OffFilter();
			m_main.SetProcFuncInGameInit();
			// The status code from setting the tutorial id is ignored.
			SysRequestTutorial.SetMainTutorialID(TutorialIdNext, (Comm.Api.enStatusCode statusCode_) => { });
		},
		(int errorCode_) =>
		{
		});

	}

	//終了
	public void End()
	{
		AppSceneManager.Next(global::AppScreen.ScreenType.Mypage_Top);
	}
}
