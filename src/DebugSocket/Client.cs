using System;
using System.Net.Sockets;

namespace DebugSocket
{
	/// <summary>
	/// デバッグサーバーに接続しているクライアント
	/// </summary>
	public class Client
	{
		private readonly Server m_server;
		private readonly Socket m_socket;
		private readonly string m_guid;
		private bool m_isWaitingForPong;

		public Client(Server server, Socket socket)
		{
			m_server = server;
			m_socket = socket;
			m_guid = Guid.NewGuid().ToString();
		}

		public string GetGuid()
		{
			return m_guid;
		}

		public Socket GetSocket()
		{
			return m_socket;
		}

		public Server GetServer()
		{
			return m_server;
		}

		public bool GetIsWaitingForPong()
		{
			return m_isWaitingForPong;
		}

		public void SetIsWaitingForPong(bool isWaiting)
		{
			m_isWaitingForPong = isWaiting;
		}
	}
}
