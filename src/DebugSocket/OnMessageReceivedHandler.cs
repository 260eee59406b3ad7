/*
 * Carries a client and the UTF-8 decoded text of a Text frame that Server.receive read from it,
 * for OnMessageReceived.
 */
using System;

namespace DebugSocket
{
	/// <summary>
	/// クライアントからメッセージを受信した時のイベント引数
	/// </summary>
	public class OnMessageReceivedHandler : EventArgs
	{
		private readonly Client m_client;
		private readonly string m_message;

		public OnMessageReceivedHandler(Client client, string message)
		{
			m_client = client;
			m_message = message;
		}

		public Client GetClient()
		{
			return m_client;
		}

		public string GetMessage()
		{
			return m_message;
		}
	}
}
