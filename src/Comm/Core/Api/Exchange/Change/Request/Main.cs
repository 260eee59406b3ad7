/*
 * Request body naming one exchange entry by its int ID.
 */
using Comm;
namespace Comm.Core.Api.Exchange.Change.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>交換所ID
		//</summary>
		public int exchange_id {
				get;
				set;
		}
	}

}
