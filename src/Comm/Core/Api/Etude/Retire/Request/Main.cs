/*
 * Request body naming the etude to retire from by its program ID and etude ID.
 */
using Comm;
namespace Comm.Core.Api.Etude.Retire.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>番組ID
		//</summary>
		public int program_id {
				get;
				set;
		}

		///<summary>エチュードID
		//</summary>
		public int etude_id {
				get;
				set;
		}
	}

}
