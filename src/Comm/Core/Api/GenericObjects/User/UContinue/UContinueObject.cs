/*
 * Wraps a single continue_main record, which is null until assigned.
 */
namespace Comm.Core.Api.GenericObjects.User.UContinue
{
	public class UContinueObject
	{
		public UContinueObject ()
		{
		}

		public Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject continue_main { get; set; } 

	}
}
