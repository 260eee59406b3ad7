/*
 * Carries the Client that Server passes to OnClientDisconnected after removing that client from
 * its list.
 */
using System;

namespace DebugSocket
{
	/// <summary>
	/// クライアントが切断した時のイベント引数
	/// </summary>
	public class OnClientDisconnectedHandler : EventArgs
	{
		private readonly Client m_client;

		public OnClientDisconnectedHandler(Client client)
		{
			m_client = client;
		}

		public Client GetClient()
		{
			return m_client;
		}
	}
}
