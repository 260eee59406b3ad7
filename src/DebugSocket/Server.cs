/*
 * Runs a small WebSocket server: the constructor binds, listens and starts accepting, onAccept
 * starts a background thread per connection, and receive answers the handshake, registers the
 * client and then reads frames until a close frame or an I/O failure. Outgoing text goes through
 * send, which frames it, drops the client on a socket error and raises OnSendMessage only on
 * success. Each broadcast is also kept in a queue of the last 1000 messages, which
 * SendCacheMessage replays to one client. The client list and the cache each have their own lock
 * and are copied before iterating, so no send runs while a lock is held.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DebugSocket
{
	/// <summary>
	/// Debug log server spoken to over WebSocket. Each client is read on its own thread, so the
	/// events are raised on those threads.
	/// </summary>
	public class Server
	{
		/// <summary>
		/// 新しいクライアントに送るためにためておくメッセージの数
		/// </summary>
		private const int CacheMessageMax = 1000;

		private readonly Socket m_socket;
		private readonly List<Client> m_clients = new List<Client>();
		/// <summary>
		/// FIFO, oldest at the front; BroadcastMessage trims it to at most CacheMessageMax entries.
		/// </summary>
		private readonly Queue<byte[]> m_cacheMessage = new Queue<byte[]>();

		public event EventHandler<OnClientConnectedHandler> OnClientConnected;
		public event EventHandler<OnClientDisconnectedHandler> OnClientDisconnected;
		public event EventHandler<OnMessageReceivedHandler> OnMessageReceived;
		public event EventHandler<OnSendMessageHandler> OnSendMessage;

		public Server(IPEndPoint endPoint)
		{
			m_socket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
			m_socket.Bind(endPoint);
			// 8 is the backlog of connections waiting to be accepted.
			m_socket.Listen(8);
			m_socket.BeginAccept(onAccept, null);
		}

		public void SendMessage(Client client, string message)
		{
			send(client, message.Utf8Bytes());
		}

		/// <summary>
		/// Sends every message kept from earlier broadcasts, oldest first.
		/// </summary>
		public void SendCacheMessage(Client client)
		{
			byte[][] messages;
			lock (m_cacheMessage)
			{
				messages = m_cacheMessage.ToArray();
			}
			foreach (byte[] message in messages)
			{
				send(client, message);
			}
		}

		public void BroadcastMessage(string message)
		{
			BroadcastMessage(message.Utf8Bytes(), null);
		}

		/// <summary>
		/// Sends to every client but except, and keeps the message for clients that connect later.
		/// </summary>
		public void BroadcastMessage(byte[] message, Client except)
		{
			lock (m_cacheMessage)
			{
				m_cacheMessage.Enqueue(message);
				// The 1001st message pushes out the oldest one, so the count never stays above
				// 1000.
				if (m_cacheMessage.Count > CacheMessageMax)
				{
					m_cacheMessage.Dequeue();
				}
			}
			Client[] clients;
			lock (m_clients)
			{
				clients = m_clients.ToArray();
			}
			foreach (Client client in clients)
			{
				// The string overload passes null as except, so every client receives the message.
				if (client != except)
				{
					send(client, message);
				}
			}
		}

		private void send(Client client, byte[] message)
		{
			try
			{
				client.GetSocket().Send(Helpers.GetFrameFromBytes(message, EOpcodeType.Text));
			}
			catch (SocketException)
			{
				// A send failure drops the client; ObjectDisposedException below means the socket
				// is already closed, so nothing is raised.
				disconnect(client);
				return;
			}
			catch (ObjectDisposedException)
			{
				return;
			}
			if (OnSendMessage != null)
			{
				OnSendMessage(this, new OnSendMessageHandler(client, Encoding.UTF8.GetString(message)));
			}
		}

		private void onAccept(IAsyncResult result)
		{
			Socket socket;
			try
			{
				socket = m_socket.EndAccept(result);
			}
			catch (ObjectDisposedException)
			{
				return;
			}
			// Re-arms accepting before this connection is set up; this is skipped once the
			// listening socket is disposed.
			m_socket.BeginAccept(onAccept, null);
			Client client = new Client(this, socket);
			Thread thread = new Thread(() => receive(client));
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// Answers the upgrade request, then reads frames until the client closes or the
		/// connection breaks.
		/// </summary>
		private void receive(Client client)
		{
			NetworkStream stream = new NetworkStream(client.GetSocket());
			try
			{
				string response = Helpers.GetHandshakeResponse(readRequest(stream));
				// A failed handshake closes the socket before the client is listed, so neither
				// connected nor disconnected is raised.
				if (response == null)
				{
					client.GetSocket().Close();
					return;
				}
				client.GetSocket().Send(Encoding.ASCII.GetBytes(response));
				lock (m_clients)
				{
					m_clients.Add(client);
				}
				if (OnClientConnected != null)
				{
					OnClientConnected(this, new OnClientConnectedHandler(client));
				}
				while (true)
				{
					// Two base bytes plus up to eight extended length bytes.
					byte[] header = new byte[10];
					stream.ReadExactly(header, 0, 2);
					// For example, a second byte of 0xFE has the mask bit set and length field
					// 126, so 2 more length bytes follow.
					int extended = ((header[1] & 0x7f) == 126) ? 2 : ((header[1] & 0x7f) == 127) ? 8 : 0;
					stream.ReadExactly(header, 2, extended);
					SFrameMaskData maskData = Helpers.GetFrameMaskData(header);
					byte[] key = new byte[4];
					if ((header[1] & 0x80) != 0)
					{
						stream.ReadExactly(key, 0, 4);
					}
					byte[] data = new byte[maskData.DataLength];
					stream.ReadExactly(data, 0, data.Length);
					Helpers.UnmaskData(data, key);
					// Opcodes with no case are ignored and the loop reads the next frame.
					switch (maskData.Opcode)
					{
					case EOpcodeType.Text:
						if (OnMessageReceived != null)
						{
							OnMessageReceived(this, new OnMessageReceivedHandler(client, Encoding.UTF8.GetString(data)));
						}
						break;
					case EOpcodeType.Ping:
						client.GetSocket().Send(Helpers.GetFrameFromBytes(data, EOpcodeType.Pong));
						break;
					case EOpcodeType.Pong:
						client.SetIsWaitingForPong(false);
						break;
					case EOpcodeType.ClosedConnection:
						disconnect(client);
						return;
					}
				}
			}
			catch (IOException)
			{
				disconnect(client);
			}
			catch (SocketException)
			{
				disconnect(client);
			}
			catch (ObjectDisposedException)
			{
				disconnect(client);
			}
		}

		private static string readRequest(NetworkStream stream)
		{
			StringBuilder request = new StringBuilder();
			// Reads one byte at a time so nothing past the header's blank line is taken from the
			// stream the frames are read from.
			while (!request.ToString().EndsWith("\r\n\r\n"))
			{
				int b = stream.ReadByte();
				if (b < 0)
				{
					throw new IOException("closed during the handshake");
				}
				request.Append((char)b);
			}
			return request.ToString();
		}

		private void disconnect(Client client)
		{
			bool removed;
			lock (m_clients)
			{
				removed = m_clients.Remove(client);
			}
			client.GetSocket().Close();
			// Only the call that actually removed the client raises the event, so repeated calls
			// close the socket but report once.
			if (removed && OnClientDisconnected != null)
			{
				OnClientDisconnected(this, new OnClientDisconnectedHandler(client));
			}
		}
	}
}
