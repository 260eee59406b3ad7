/*
 * Body of the battle-deck response, reached through Root.body; it returns the user's battle decks
 * as an optional array, which is null when omitted.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Battle.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーデッキ 美技
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]	u_deck_battle {
				get;
				set;
		}
	}

}
