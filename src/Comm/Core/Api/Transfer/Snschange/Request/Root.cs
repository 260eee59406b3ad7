namespace Comm.Core.Api.Transfer.Snschange.Request
{
	/// <summary>
	/// Main has no members, so the request body carries no fields of its own.
	/// </summary>
	public class Main
	{
		public Main()
		{
		}
	}

	public class Root
	{
		public Root()
		{
		}

		public Comm.Core.Api.Transfer.Snschange.Request.Main body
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

		public string exception_message
		{
			get;
			set;
		}

		public string transaction_sign
		{
			get;
			set;
		}
	}
}
