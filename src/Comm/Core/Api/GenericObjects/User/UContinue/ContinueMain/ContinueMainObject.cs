/*
 * Where an interrupted play can resume; all three ids are nullable and are null when unset.
 */
namespace Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain
{
	public class ContinueMainObject
	{
		public ContinueMainObject ()
		{
		}

		public int? program_id { get; set; } 

		public int? lesson_id { get; set; } 

		public int? use_deck_no { get; set; } 

	}
}
