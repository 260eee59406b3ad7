/*
 * Request and reply shapes for work spots. Deck sends two card numbers and gets back the workspot
 * deck array. Start sends an area and spot id and gets back a hash string. End sends a hash string
 * with the area, spot, coin and item counts, and receives clear records, saved-item info and
 * workspot characters. Each reply wraps its body in the same Root envelope of status and error
 * fields.
 */
namespace Comm.Core.Api.Work.Deck.Request
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// Long card numbers; neither is nullable, so a slot that was never set holds 0.
		/// </summary>
		public long card_no_1
		{
			get;
			set;
		}

		public long card_no_2
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Work.Deck.Response
{
	public class Main
	{
		public Main()
		{
		}

		public Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[] u_deck_workspot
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

		public Comm.Core.Api.Work.Deck.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Work.End.Request
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// Same string type as the hash in the Start reply. End sends it together with a
		/// workarea_id and workspot_id pair of the same shape the Start request takes.
		/// </summary>
		public string hash
		{
			get;
			set;
		}

		public int workarea_id
		{
			get;
			set;
		}

		public int workspot_id
		{
			get;
			set;
		}

		public int get_coin
		{
			get;
			set;
		}

		public int get_item_count
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Work.End.Response
{
	public class Main
	{
		public Main()
		{
		}

		/// <summary>
		/// An int rather than a bool, returned beside the two clear records, which use the same
		/// shared event type but are kept in separate fields.
		/// </summary>
		public int injustice_flag
		{
			get;
			set;
		}

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject work_first_clear
		{
			get;
			set;
		}

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject work_clear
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
		/// Array of shared workspot character objects; an unset array is null, which differs from
		/// an empty one.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[] u_workspot_chara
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

		public Comm.Core.Api.Work.End.Response.Main body
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Work.Start.Request
{
	public class Main
	{
		public Main()
		{
		}

		public int workarea_id
		{
			get;
			set;
		}

		public int workspot_id
		{
			get;
			set;
		}
	}
}

namespace Comm.Core.Api.Work.Start.Response
{
	public class Main
	{
		public Main()
		{
		}

		public string hash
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

		public Comm.Core.Api.Work.Start.Response.Main body
		{
			get;
			set;
		}
	}
}
