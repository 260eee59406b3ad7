/*
 * A Unity coroutine that exercises the API manager with a chain of requests. Start either returns
 * an enumerator from its delegate bridge or falls back to RunRequests. RunRequests waits briefly,
 * fills in request objects and then sends a login request. The login status picks one of two
 * chains. A player that needs registering goes through register, basic info, low info, tutorial
 * progress and my page. A player that logged in with OK goes on to the event ranking. Each later
 * request is sent only from inside the previous callback, so the order is fixed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm;
using Comm.Api;
using Comm.Core;
using Comm.Core.Api.Player.Register.Request;
using Comm.Core.Api.Tutorial.Progress.Request;
using Comm.Core.Api.Music.Read.Request;
using Comm.Core.Api.Program.Select.Request;
using Comm.Core.Api.Transfer.Change.Request;
using Comm.Core.Api.Title.Reward.Request;
using Comm.Core.Api.Shop.Androidcheck.Request;
using Comm.Core.Api.Shop.Androidverify.Request;
using Comm.Core.Api.Mypage.Eventranking.Request;
using Comm.Core.Api.Player.Update.Request;
using Comm.Core.Api.Performance.Retire.Request;
using Comm.Core.Api.Story.Main.Request;
using Comm.Core.Api.Story.Event.Request;
using Comm.Core.Api.Mypage.Eventperformance.Request;

public class CommTest : MonoBehaviour {
	private static XLua.DelegateBridge _c__Hotfix0_ctor;

	private static XLua.DelegateBridge __Hotfix0_Start;

	private static XLua.DelegateBridge __Hotfix0_Update;

	public CommTest() {
		XLua.DelegateBridge delegateBridge = _c__Hotfix0_ctor;
		if (delegateBridge != null) {
			delegateBridge.__Gen_Delegate_Imp27(this);
		}
	}

	/// <summary>
	/// Because Start returns IEnumerator, Unity runs the returned enumerator as a coroutine. A set
	/// bridge replaces RunRequests with its own enumerator.
	/// </summary>
	IEnumerator Start() {
		XLua.DelegateBridge delegateBridge = __Hotfix0_Start;
		if (delegateBridge != null) {
			return delegateBridge.__Gen_Delegate_Imp178(this);
		}
		return RunRequests();
	}

	IEnumerator RunRequests() {

		// Waits 1.5 seconds of scaled game time before building any request or contacting the
		// manager.
		yield return new WaitForSeconds(1.5f);

		#region 本物

		// Each request object below is a separate Main type from its own API namespace. Its fields
		// are set here, and only the objects passed into a Request call are actually sent.
		var requestDataOfPlayerUpdate = new Comm.Core.Api.Player.Update.Request.Main();
		requestDataOfPlayerUpdate.player_name = "testplayer";
		requestDataOfPlayerUpdate.heroine_name = "testheroine";
		requestDataOfPlayerUpdate.birthday = "2016-12-01";
		requestDataOfPlayerUpdate.self_introduction = "天気晴朗ナレドモ浪高シ";

		var requestDataOfProgramSelect = new Comm.Core.Api.Program.Select.Request.Main();
		requestDataOfProgramSelect.program_id = 1;

		var requestDataOfMusicRead = new Comm.Core.Api.Music.Read.Request.Main();
		requestDataOfMusicRead.music_id_list = new int[]{1};

		var requestDataOfTransferChange = new Comm.Core.Api.Transfer.Change.Request.Main();
		requestDataOfTransferChange.task_rookie_flag = 1;

		// This object is the body for the PlayerRegister call, which happens only when login
		// reports RequiredPlayerInfo.
		var requestDataOfPlayerRegister = new Comm.Core.Api.Player.Register.Request.Main();
		requestDataOfPlayerRegister.player_name = "ダミー";
		requestDataOfPlayerRegister.heroine_name = "ダミー";

		// The scene tutorial id is set to null explicitly, so only the main tutorial id of 21
		// carries a value.
		var requestDataOfTutorialProgress = new Comm.Core.Api.Tutorial.Progress.Request.Main();
		requestDataOfTutorialProgress.main_tutorial_id = 21;
		requestDataOfTutorialProgress.scene_tutorial_id = null;

		var requestDataOfTitleReward = new Comm.Core.Api.Title.Reward.Request.Main();
		requestDataOfTitleReward.title_id = 67;

		var requestDataOfShopAndroidcheck = new Comm.Core.Api.Shop.Androidcheck.Request.Main();
		requestDataOfShopAndroidcheck.product_id = 2;

		var requestDataOfShopAndroidverify = new Comm.Core.Api.Shop.Androidverify.Request.Main();
		requestDataOfShopAndroidverify.purchase_data = "packageName:YOUR_PACKAGE_NAME,productId:a3.gp.product01.diamond,purchaseTime:1483536341860,purchaseState:0,purchaseToken:YOUR_PURCHASE_TOKEN";
		requestDataOfShopAndroidverify.signature = "YOUR_PURCHASE_SIGNATURE";
		
		var requestDataOfStoryMain = new Comm.Core.Api.Story.Main.Request.Main();
		requestDataOfStoryMain.act_id = 1;
		requestDataOfStoryMain.episode_id = 1;

		var requestDataOfStoryEvent = new Comm.Core.Api.Story.Event.Request.Main();
		requestDataOfStoryEvent.event_story_id = 1;
		requestDataOfStoryEvent.event_story_episode_id = 1;

		var requestDataOfEventperformance = new Comm.Core.Api.Mypage.Eventperformance.Request.Main();
		requestDataOfEventperformance.event_id = 1;

		// This object is used by the MypageEventranking call on the successful-login branch. It
		// asks for event 1 on page 0.
		var requestDataOfEventranking = new Comm.Core.Api.Mypage.Eventranking.Request.Main();
		requestDataOfEventranking.event_id = 1;
		requestDataOfEventranking.page_no = 0;

		var requestDataOfPerformanceRetire = new Comm.Core.Api.Performance.Retire.Request.Main();
		requestDataOfPerformanceRetire.performance_id = 1;
		requestDataOfPerformanceRetire.program_id = 5;

		// The login request sends no body. Its last argument is a list holding RequiredPlayerInfo,
		// and the callback below branches on that same status alongside OK.
		Comm.ApiCommManager.Instance.Request(Comm.Api.enApiType.PlayerLogin, (result) => {
			if(result.StatusCode == Comm.Api.enStatusCode.RequiredPlayerInfo){
				// On RequiredPlayerInfo the player is registered with requestDataOfPlayerRegister.
				// The later calls pass two MsgPack serialize types and a trailing null.
				Comm.ApiCommManager.Instance.Request(Comm.Api.enApiType.PlayerRegister, (result2) => {
					if(result2.StatusCode == Comm.Api.enStatusCode.OK){
						Debug.Log("FIN: Comm");
						// Each nested step checks that its predecessor returned OK before sending
						// its own request. Any other status logs that status and stops the chain.
						Comm.ApiCommManager.Instance.Request(Comm.Api.enApiType.InfoBasic, (result3) => {
							if(result3.StatusCode == Comm.Api.enStatusCode.OK){
								Debug.Log("FIN: Comm");
								// InfoBasic and InfoLow send a null body, while TutorialProgress
								// sends requestDataOfTutorialProgress.
								Comm.ApiCommManager.Instance.Request(Comm.Api.enApiType.InfoLow, (result4) => {
									if(result4.StatusCode == Comm.Api.enStatusCode.OK){
										Debug.Log("FIN: Comm");
										Comm.ApiCommManager.Instance.Request(Comm.Api.enApiType.TutorialProgress, (result5) => {
											if(result5.StatusCode == Comm.Api.enStatusCode.OK){
												Debug.Log("FIN: Comm");
												Comm.ApiCommManager.Instance.Request(Comm.Api.enApiType.MypageMypage, (result6) => {
													if(result6.StatusCode == Comm.Api.enStatusCode.OK){
														Debug.Log("FIN: Comm");

													}else{
														// A failure at the last step is only logged, and
														// nothing is retried.
														Debug.Log("Error code : "+result6.StatusCode);
													}
												}, null, Comm.ApiCommManagerBase.enSerializeType.MsgPack, Comm.ApiCommManagerBase.enSerializeType.MsgPack, null);
											}else{
												Debug.Log("Error code : "+result5.StatusCode);
											}
										}, requestDataOfTutorialProgress, Comm.ApiCommManagerBase.enSerializeType.MsgPack, Comm.ApiCommManagerBase.enSerializeType.MsgPack, null);
									}else{
										Debug.Log("Error code : "+result4.StatusCode);
									}
								}, null, Comm.ApiCommManagerBase.enSerializeType.MsgPack, Comm.ApiCommManagerBase.enSerializeType.MsgPack, null);
							}else{
								Debug.Log("Error code : "+result3.StatusCode);
							}
						}, null, Comm.ApiCommManagerBase.enSerializeType.MsgPack, Comm.ApiCommManagerBase.enSerializeType.MsgPack, null);
					}else{
						Debug.Log("Error code : "+result2.StatusCode);
					}
				}, requestDataOfPlayerRegister, Comm.ApiCommManagerBase.enSerializeType.MsgPack, Comm.ApiCommManagerBase.enSerializeType.MsgPack, null);
			}else if(result.StatusCode == Comm.Api.enStatusCode.OK){
				// An OK login skips registration and goes straight to the event ranking request.
				Debug.Log("FIN: Comm");
				Comm.ApiCommManager.Instance.Request(Comm.Api.enApiType.MypageEventranking, (result2) => {
					if(result2.StatusCode == Comm.Api.enStatusCode.OK){
						// Reads HostName and Environment from the manager instance after the
						// ranking call succeeds and writes them through App.Log.
						App.Log("Host name: " + Comm.ApiCommManager.Instance.HostName);
						App.Log("Env: " + Comm.ApiCommManager.Instance.Environment);
					}else{
						Debug.Log("Error code : "+result2.StatusCode);
					}
				}, requestDataOfEventranking, Comm.ApiCommManagerBase.enSerializeType.MsgPack, Comm.ApiCommManagerBase.enSerializeType.MsgPack, null);
			}else{
				// Any login status other than OK or RequiredPlayerInfo ends the run after logging
				// it.
				Debug.Log("Error code : "+result.StatusCode);
			}
		}, null, new List<Comm.Api.enStatusCode> { Comm.Api.enStatusCode.RequiredPlayerInfo });
		#endregion
	}
			
	void Update () {
		XLua.DelegateBridge delegateBridge = __Hotfix0_Update;
		if (delegateBridge != null) {
			delegateBridge.__Gen_Delegate_Imp27(this);
		}
	}
}
