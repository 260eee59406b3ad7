/*
 * Request and reply shapes for claiming a title reward. The request sends a single title_id. The
 * reply body pairs a title_achievement event record with item_save_info, both shared types, inside
 * the usual Root envelope of status and error fields.
 */
namespace Comm.Core.Api.Title.Reward.Request
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// Non-nullable, so a request built without setting it holds 0.
		/// </summary>
		public int title_id
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Title.Reward.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject title_achievement
		{
			get;
			set;
		}

		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info
		{
			get;
			set;
		}
	}

	public class Root
	{
		public Root()
		{
		}

		public int status_code
		{
			get;
			set;
		}

		public string reason_phrase
		{
			get;
			set;
		}

		public string execute_date
		{
			get;
			set;
		}

		public string dialog_message
		{
			get;
			set;
		}

		public string exception_file
		{
			get;
			set;
		}

		public int exception_line
		{
			get;
			set;
		}

		public string error_message
		{
			get;
			set;
		}

		public Comm.Core.Api.Title.Reward.Response.Main body
		{
			get;
			set;
		}
	}
}
