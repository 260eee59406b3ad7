/*
 * Request body naming the box numbers to settle; an omitted list stays null.
 */
using Comm;
namespace Comm.Core.Api.Box.Get.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>精算対象ボックスNo
		///（省略可能）
		//</summary>
		public long[] box_no_list {
				get;
				set;
		}
	}

}
