using System;

namespace DebugSocket
{
	/// <summary>
	/// クライアントが接続した時のイベント引数
	/// </summary>
	public class OnClientConnectedHandler : EventArgs
	{
		private readonly Client m_client;

		public OnClientConnectedHandler(Client client)
		{
			m_client = client;
		}

		public Client GetClient()
		{
			return m_client;
		}
	}
}
