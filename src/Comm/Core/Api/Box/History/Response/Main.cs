/*
 * Body of the box-history response, reached through Root.body; it holds only the user's box
 * history records as an array.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Box.History.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーボックス履歴
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[]	u_box_history {
				get;
				set;
		}
	}

}
