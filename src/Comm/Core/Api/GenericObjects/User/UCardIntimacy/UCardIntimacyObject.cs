/*
 * Bond points kept per bloom group rather than per card.
 */
namespace Comm.Core.Api.GenericObjects.User.UCardIntimacy
{
	public class UCardIntimacyObject
	{
		public UCardIntimacyObject ()
		{
		}

		public int bloom_group_id { get; set; } /// 開花対象グループID 

		public int intimacy { get; set; } /// 絆ポイント 

	}
}
