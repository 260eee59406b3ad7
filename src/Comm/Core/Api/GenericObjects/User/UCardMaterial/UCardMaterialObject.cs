/*
 * Count of material cards held, keyed by card id rather than by card number.
 */
namespace Comm.Core.Api.GenericObjects.User.UCardMaterial
{
	public class UCardMaterialObject
	{
		public UCardMaterialObject ()
		{
		}

		public int card_id { get; set; } /// カードID 

		public int num { get; set; } /// カード枚数 

	}
}
