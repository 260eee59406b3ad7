/*
 * Body of the exchange-get response, reached through Root.body; it returns the user's exchange
 * records as an array.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Exchange.Get.Response
{
	public class Main
	{
		public Main()
		{}

		public Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]	u_exchange {
				get;
				set;
		}
	}

}
