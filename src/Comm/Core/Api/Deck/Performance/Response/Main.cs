/*
 * Body of the performance-deck response, reached through Root.body; it returns the user's
 * performance decks as an optional array, which is null when omitted.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Performance.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーデッキ 青春
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]	u_deck_performance {
				get;
				set;
		}
	}

}
