/*
 * Request and reply shapes for the transfer calls. Change returns a transfer_code inside user.
 * Check and Register each send a public_id with a transfer_code string and get back a player name,
 * rank and diamond count. The Sns groups carry an open_id_state or a transfer_flag. Every reply
 * wraps its body in the same Root envelope of status, reason, date, dialog, exception and error
 * fields. Check and Register each declare their own TransferDataObject with identical fields, so a
 * change to one does not reach the other.
 */
namespace Comm.Core.Api.Transfer.Change.Request
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// Held as an int rather than a bool, so values other than 0 and 1 fit, and an unset flag
		/// is 0.
		/// </summary>
		public int task_rookie_flag
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Change.Response
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// The reply returns both the user object with the transfer_code and the shared saved-item
		/// info used by other replies.
		/// </summary>
		public Comm.Core.Api.Transfer.Change.Response.User.UserObject user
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

	/// <summary>
	/// Same envelope shape as every reply here: status_code and reason_phrase describe the outcome,
	/// the exception and error fields describe a failure, and body holds the payload, a reference
	/// that stays null unless set.
	/// </summary>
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

		public Comm.Core.Api.Transfer.Change.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Change.Response.User
{
	public class UserObject
	{
		public UserObject()
		{
		}

		public string transfer_code
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Check.Request
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// Unsigned, so it cannot hold a negative value; the request pairs it with transfer_code.
		/// </summary>
		public uint public_id
		{
			get;
			set;
		}

		public string transfer_code
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Check.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject transfer_data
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

		public Comm.Core.Api.Transfer.Check.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Check.Response.TransferData
{
	/// <summary>
	/// Summary returned by Check for the code it was given. Register declares its own copy with the
	/// same three fields, so a field added here must also be added there.
	/// </summary>
	public class TransferDataObject
	{
		public TransferDataObject()
		{
		}

		public string player_name
		{
			get;
			set;
		}

		public int player_rank
		{
			get;
			set;
		}

		public int diamond
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Register.Request
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// Same two fields and types as the Check request, but a separate class, so one cannot be
		/// passed where the other is expected.
		/// </summary>
		public uint public_id
		{
			get;
			set;
		}

		public string transfer_code
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Register.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject transfer_data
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

		public Comm.Core.Api.Transfer.Register.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Register.Response.TransferData
{
	/// <summary>
	/// Matches the Check copy field for field, yet the compiler treats the two as unrelated types.
	/// </summary>
	public class TransferDataObject
	{
		public TransferDataObject()
		{
		}

		public string player_name
		{
			get;
			set;
		}

		public int player_rank
		{
			get;
			set;
		}

		public int diamond
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Snscancel.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject user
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

		public Comm.Core.Api.Transfer.Snscancel.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Snscancel.Response.User
{
	public class UserObject
	{
		public UserObject()
		{
		}

		/// <summary>
		/// An int state rather than a flag; Snschange declares the same field again in its own
		/// UserObject.
		/// </summary>
		public int open_id_state
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Snschange.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.Transfer.Snschange.Response.User.UserObject user
		{
			get;
			set;
		}

		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info
		{
			get;
			set;
		}

		/// <summary>
		/// Same shared event type as title_achievement in the title reward reply, alongside the
		/// saved-item info.
		/// </summary>
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject sns_transfer_first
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

		public Comm.Core.Api.Transfer.Snschange.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Snschange.Response.User
{
	public class UserObject
	{
		public UserObject()
		{
		}

		public int open_id_state
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Transfer.Snsregister.Response
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// Unlike the other Sns replies, this body has no user object, only this int.
		/// </summary>
		public int transfer_flag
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

		public Comm.Core.Api.Transfer.Snsregister.Response.Main body
		{
			get;
			set;
		}
	}
}
