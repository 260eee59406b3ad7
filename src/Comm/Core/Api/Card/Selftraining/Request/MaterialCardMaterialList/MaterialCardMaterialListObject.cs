/*
 * One material entry for the self-training request: a card kind and how many cards of that kind,
 * both plain ints that default to 0.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList
{
	public class MaterialCardMaterialListObject
	{
		public MaterialCardMaterialListObject()
		{}

		///<summary>カード種類
		//</summary>
		public int card_id {
				get;
				set;
		}

		///<summary>枚数
		//</summary>
		public int num {
				get;
				set;
		}
	}
}
