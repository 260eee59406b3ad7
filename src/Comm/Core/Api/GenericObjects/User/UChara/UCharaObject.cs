/*
 * Marks one character as held, carrying only its id.
 */
namespace Comm.Core.Api.GenericObjects.User.UChara
{
	public class UCharaObject
	{
		public UCharaObject ()
		{
		}

		public int chara_id { get; set; } /// キャラID 

	}
}
