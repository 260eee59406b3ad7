/*
 * Two bodyless hooks that defer entirely to static delegate bridges. When a bridge is set, the
 * constructor or On hands this instance to it. Otherwise neither method does any work, so a button
 * wired to On has no effect until its bridge is assigned.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Comm;
using Comm.Api;
using Comm.Core.Api.Mypage.Eventranking.Request;
using Comm.Core.Api.Shop.Androidverify.Request;
using Comm.Core.Api.Transfer.Change.Request;
using Comm.Core.Api.Music.Read.Request;
using Comm.Core.Api.Player.Update.Request;
using Comm.Core.Api.Title.Reward.Request;
using Comm.Core.Api.Program.Select.Request;
using Comm.Core.Api.Shop.Androidcheck.Request;
using Comm.Core.Api.Tutorial.Progress.Request;
using Comm.Core.Api.Story.Main.Request;

namespace CommApiTest {
	public class BtnInfoConfig : MonoBehaviour
	{
		private static XLua.DelegateBridge _c__Hotfix0_ctor;

		private static XLua.DelegateBridge __Hotfix0_On;

		/// <summary>
		/// Construction runs the constructor bridge only when it is non-null. Otherwise the
		/// instance starts with no extra setup.
		/// </summary>
		public BtnInfoConfig()
		{
			XLua.DelegateBridge delegateBridge = _c__Hotfix0_ctor;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp27(this);
			}
		}

		public void On() 
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_On;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp27(this);
			}
		}
	}

}
