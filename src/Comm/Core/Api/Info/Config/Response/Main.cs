/*
 * Configuration payload with an int flag and a terms revision number, followed by base URLs and
 * page URLs. All of these are kept as strings, and this class does no validation or parsing.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Config.Response {
	public class Main {
		public int apple_review_change_flag { get; set; }

		public int terms_revision { get; set; }

		/// <summary>
		/// The three base_url_ fields and the url_ fields are independent strings, and any of them
		/// is null if it is not set.
		/// </summary>
		public string base_url_apple_review { get; set; }

		public string base_url_resource { get; set; }

		public string base_url_image { get; set; }

		public string url_store { get; set; }

		public string url_mainte { get; set; }

		public string url_news_all { get; set; }

		public string url_news_event { get; set; }

		public string url_news_trouble { get; set; }

		public string url_scout { get; set; }

		public string url_specified { get; set; }

		public string url_settlement { get; set; }

		public string url_before_inquiry { get; set; }

		public string url_terms { get; set; }

		public string url_privacypolicy { get; set; }

		public string url_right { get; set; }

		public string url_help { get; set; }

		public string url_transfer_twitter { get; set; }

		public string url_backup_twitter { get; set; }
	}
}
