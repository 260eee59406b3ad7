/*
 * Request and reply shapes for a resource version lookup. The request names a type as a string.
 * The reply body returns a version string and a nullable master number inside the usual Root
 * envelope of status and error fields.
 */
using System;

namespace Comm.Core.Api.Version.Resource.Request
{
	public class Main
	{
		public Main()
		{
		}

		public string type
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Version.Resource.Response
{
	public class Main
	{
		public Main()
		{
		}

		public string version
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so a reply without a master number reads as null rather than 0.
		/// </summary>
		public int? master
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

		public Comm.Core.Api.Version.Resource.Response.Main body
		{
			get;
			set;
		}
	}
}
