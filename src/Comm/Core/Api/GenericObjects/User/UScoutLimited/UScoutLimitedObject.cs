/*
 * Limited period type recorded as an int for each scout id.
 */
namespace Comm.Core.Api.GenericObjects.User.UScoutLimited
{
	public class UScoutLimitedObject
	{
		public UScoutLimitedObject ()
		{
		}

		public int scout_id { get; set; } /// スカウトID 

		public int limited_period_type { get; set; } /// 限定期間形態 

	}
}
