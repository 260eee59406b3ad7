/*
 * An empty Unity MonoBehaviour whose constructor, Start and Update each forward this instance to
 * their own static delegate bridge. A method acts only while its bridge is non-null. Unity calls
 * Start once before the first frame and Update every frame. With no bridges set, the component
 * therefore does nothing at all.
 */
using UnityEngine;
using Comm;
using Comm.Api;
using Comm.Core;
using Comm.Core.Api.Player.Register.Request;
using Comm.Core.Api.Music.Read.Request;
using Comm.Core.Api.Transfer.Change.Request;
using Comm.Core.Api.Tutorial.Progress.Request;
using Comm.Core.Api.Title.Reward.Request;
using Comm.Core.Api.Shop.Androidcheck.Request;
using Comm.Core.Api.Shop.Androidverify.Request;
using Comm.Core.Api.Story.Main.Request;
using Comm.Core.Api.Story.Event.Request;
using Comm.Core.Api.Mypage.Eventperformance.Request;
using Comm.Core.Api.Mypage.Eventranking.Request;
using Comm.Core.Api.Performance.Retire.Request;
using Comm.Core.Api.Player.Update.Request;
using Comm.Core.Api.Program.Select.Request;


namespace CommApiTest {
	public class Main : MonoBehaviour
	{
		private static XLua.DelegateBridge _c__Hotfix0_ctor;

		private static XLua.DelegateBridge __Hotfix0_Start;

		private static XLua.DelegateBridge __Hotfix0_Update;

		public Main()
		{
			XLua.DelegateBridge delegateBridge = _c__Hotfix0_ctor;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp27(this);
			}
		}

	    void Start () 
	    {
			XLua.DelegateBridge delegateBridge = __Hotfix0_Start;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp27(this);
			}
		}
	    /// <summary>
	    /// Runs every frame, so an assigned Update bridge is invoked once per frame for as long as
	    /// the component is enabled.
	    /// </summary>
	    void Update () 
	    {
			XLua.DelegateBridge delegateBridge = __Hotfix0_Update;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp27(this);
			}
		}
	}
}
