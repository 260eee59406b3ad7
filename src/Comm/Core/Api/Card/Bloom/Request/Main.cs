/*
 * Request body naming the card to bloom and the material card consumed, both as long card numbers.
 */
using Comm;
namespace Comm.Core.Api.Card.Bloom.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>開花対象カード
		//</summary>
		public long base_card_no {
				get;
				set;
		}

		///<summary>息吹素材カード
		//</summary>
		public long material_card_no {
				get;
				set;
		}
	}

}
