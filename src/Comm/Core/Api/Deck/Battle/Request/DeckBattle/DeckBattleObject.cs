/*
 * One deck update in the battle-deck request: a deck number, five card slots, and a main-deck
 * flag.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using System;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Battle.Request.DeckBattle
{
	public class DeckBattleObject
	{
		public DeckBattleObject()
		{}

		///<summary>変更するデッキ番号
		//</summary>
		public int deck_no {
				get;
				set;
		}

		///<summary>残りメンバーカード１No
		//</summary>
		public Nullable< long >	card_no_1 {
				// The slots are Nullable<long>, so a slot can be sent as null, which is distinct
				// from a card number of 0.
				get;
				set;
		}

		///<summary>残りメンバーカード２No
		//</summary>
		public Nullable< long >	card_no_2 {
				get;
				set;
		}

		///<summary>残りメンバーカード３No
		//</summary>
		public Nullable< long >	card_no_3 {
				get;
				set;
		}

		///<summary>残りメンバーカード４No
		//</summary>
		public Nullable< long >	card_no_4 {
				get;
				set;
		}

		///<summary>残りメンバーカード５No
		//</summary>
		public Nullable< long >	card_no_5 {
				get;
				set;
		}

		///<summary>メインデッキフラグ
		//</summary>
		public int main_deck_flag {
				// A plain int, so it always carries a value and reads 0 unless set.
				get;
				set;
		}
	}
}
