/*
 * Data shapes for a title list reply. The body's u_title holds an array of shared title objects
 * inside the same Root envelope of status and error fields. An unset array is null, which differs
 * from an empty one.
 */
namespace Comm.Core.Api.Title.Get.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[] u_title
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

		public Comm.Core.Api.Title.Get.Response.Main body
		{
			get;
			set;
		}
	}
}
