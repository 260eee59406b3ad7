/*
 * Data shapes for a title equipment reply. Root holds the status, date, dialog, exception and
 * error fields, with a body of type Main whose user carries the equipped title ids. A reader
 * follows Root.body.user, and any link in that chain that was never set is null.
 */
namespace Comm.Core.Api.Title.Equipment.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.Title.Equipment.Response.User.UserObject user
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

		public Comm.Core.Api.Title.Equipment.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Title.Equipment.Response.User
{
	public class UserObject
	{
		public UserObject()
		{
		}

		public int title_id
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, unlike title_id, so a missing second title reads as null, while an unset
		/// title_id reads as 0.
		/// </summary>
		public int? title_id2
		{
			get;
			set;
		}
	}
}
