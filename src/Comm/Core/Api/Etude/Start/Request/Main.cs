using Comm;
namespace Comm.Core.Api.Etude.Start.Request
{
	/// <summary>
	/// Etude start request. The optional value-type fields cannot be null, so leaving one unset
	/// sends 0 rather than omitting it.
	/// </summary>
	public class Main
	{
		public Main()
		{}

		///<summary>番組ID
		//</summary>
		public int program_id {
				// Together with etude_id, this picks the etude.
				get;
				set;
		}

		///<summary>エチュードID
		//</summary>
		public int etude_id {
				get;
				set;
		}

		///<summary>Sp利用フラグ
		//</summary>
		public int use_sp {
				// The SP use flag.
				get;
				set;
		}

		///<summary>獲得ゲージポイント
		///（省略可能）
		//</summary>
		public long get_gauge_point {
				// Optional. The gauge points earned; 0 when unset.
				get;
				set;
		}

		///<summary>使用デッキ
		///（省略可能）
		//</summary>
		public int used_deck_no {
				// Optional. The deck used; 0 when unset.
				get;
				set;
		}

		///<summary>ユーザーデッキ 青春
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]	u_deck_performance {
				// Optional. The performance decks; null when not sent.
				get;
				set;
		}

		///<summary>応援友達
		///（省略可能）
		//</summary>
		public uint support_friend_id {
				// Optional. The supporting friend's player ID is unsigned, so 0 is what goes out
				// when unset.
				get;
				set;
		}

		///<summary>使用サポートカード
		//</summary>
		public int card_id {
				// The support card, given as a card kind ID, not a card number.
				get;
				set;
		}
	}

}
