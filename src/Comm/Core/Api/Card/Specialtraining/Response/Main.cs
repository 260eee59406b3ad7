/*
 * Body of the special-training response, reached through Root.body; its only field is the item
 * change report.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Card.Specialtraining.Response
{
	public class Main
	{
		public Main()
		{}

		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject	item_save_info {
				get;
				set;
		}
	}

}
