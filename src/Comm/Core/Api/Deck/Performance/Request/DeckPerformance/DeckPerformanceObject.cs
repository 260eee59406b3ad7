/*
 * One deck update in the performance-deck request: a deck number and five card slots; unlike the
 * battle and lesson objects, it has no main-deck flag.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using System;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Performance.Request.DeckPerformance
{
	public class DeckPerformanceObject
	{
		public DeckPerformanceObject()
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
	}
}
