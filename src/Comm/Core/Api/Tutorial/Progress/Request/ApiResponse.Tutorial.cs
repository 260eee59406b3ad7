/*
 * Request and reply shapes for tutorial progress. Both request ids are nullable, so either one can
 * be left null. The reply's user object holds both as non-nullable values that read as 0 when
 * unset. The usual Root envelope carries the status and error fields around the body.
 */
using System;

namespace Comm.Core.Api.Tutorial.Progress.Request
{
	public class Main
	{
		public Main()
		{
		}

		public int? main_tutorial_id
		{
			get;
			set;
		}

		/// <summary>
		/// Long here and in the reply, so a scene id beyond the int range fits on both sides.
		/// </summary>
		public long? scene_tutorial_id
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Tutorial.Progress.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.Tutorial.Progress.Response.User.UserObject user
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

		public Comm.Core.Api.Tutorial.Progress.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Tutorial.Progress.Response.User
{
	public class UserObject
	{
		public UserObject()
		{
		}

		public int main_tutorial_id
		{
			get;
			set;
		}

		public long scene_tutorial_id
		{
			get;
			set;
		}
	}
}
