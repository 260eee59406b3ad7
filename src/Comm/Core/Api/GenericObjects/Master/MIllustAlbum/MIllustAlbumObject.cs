using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MIllustAlbum
{
	/// <summary>
	/// イラスト図鑑マスタ
	/// </summary>
	[Serializable()]
	public class MIllustAlbumObject
	{
		/// <summary>
		/// イラスト図鑑ID
		/// </summary>
		[MessagePackMember(0)]
		public int illust_album_id { get; set; }

		/// <summary>
		/// タブID
		/// </summary>
		[MessagePackMember(1)]
		public int tab_id { get; set; }

		/// <summary>
		/// Actガイドの表示をするために使用
		/// </summary>
		[MessagePackMember(2)]
		public int? act_id { get; set; }

		/// <summary>
		/// エピソードガイドの表示をするために使用
		/// </summary>
		[MessagePackMember(3)]
		public int? episode_id { get; set; }

		/// <summary>
		/// タイトルID
		/// </summary>
		[MessagePackMember(4)]
		public int illust_title_id { get; set; }

		/// <summary>
		/// ファイル名
		/// </summary>
		[MessagePackMember(5)]
		public string file_name { get; set; }

	} // class MIllustAlbumObject
} // namespace Comm.Core.Api.GenericObjects.Master.MIllustAlbum
