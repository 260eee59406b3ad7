/*
 * Request body carrying an array of battle deck updates, one object per deck.
 */
using Comm;
namespace Comm.Core.Api.Deck.Battle.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>デッキリスト
		//</summary>
		public Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject[]	deck_battle {
				get;
				set;
		}
	}

}
