/*
 * Request body naming the single card to train by its number.
 */
using Comm;
namespace Comm.Core.Api.Card.Specialtraining.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>強化対象カード
		//</summary>
		public long card_no {
				get;
				set;
		}
	}

}
