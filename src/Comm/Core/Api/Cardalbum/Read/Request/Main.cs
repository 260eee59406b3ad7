/*
 * Request body for the album read call, carrying a list of card-album IDs.
 */
using Comm;
namespace Comm.Core.Api.Cardalbum.Read.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>カード図鑑リストID
		///key一覧と同じ
		//</summary>
		public int[] card_album_id_list {
				get;
				set;
		}
	}

}
