using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Bellanex.Chat.Common.Protocol;
using Bellanex.ChatClient.Resources;
using NLog;

namespace Bellanex.ChatClient
{
	/// <summary>
	/// The realtime connection: authenticates with the session, then hands every frame the
	/// service sends to a reader thread's callback until the socket closes.
	/// </summary>
	internal sealed class ChatConnection
	{
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
		private readonly Socket socket;
		private readonly NetworkStream stream;
		private readonly object writeLock = new object();

		public bool IsOpen { get; private set; }

		private ChatConnection(Socket socket)
		{
			this.socket = socket;
			stream = new NetworkStream(socket, true);
		}

		/// <summary>
		/// Throws ChatClientException when no address answers or the session is refused.
		/// </summary>
		public static ChatConnection Open(string host, int port, long uid, string sessionKey, Action<ChatFrame> onFrame, Action<ChatConnection> onClosed)
		{
			Socket socket = null;
			foreach (var address in ServerConnection.SortBaseOnLatency(host, port) ?? new System.Collections.Generic.List<System.Net.IPAddress>())
			{
				if ((socket = ServerConnection.SocketConnect(address, port, 5)) != null)
				{
					break;
				}
			}
			if (socket == null)
			{
				throw new ChatClientException(Errors.ConnectionFailed);
			}

			var connection = new ChatConnection(socket);
			ChatFrame reply;
			try
			{
				socket.ReceiveTimeout = 15000;
				connection.Send(new ChatFrame { Kind = ChatFrameKind.Auth, Uid = uid, SessionKey = sessionKey });
				reply = ChatFrame.Read(connection.stream);
				socket.ReceiveTimeout = 0;
			}
			catch (IOException e)
			{
				connection.Close();
				throw new ChatClientException(Errors.ConnectionFailed, e);
			}
			if (reply?.Kind != ChatFrameKind.AuthResult || !reply.Success)
			{
				connection.Close();
				throw new ChatClientException(Errors.LoginExpired);
			}

			connection.IsOpen = true;
			new Thread(() => connection.ReadLoop(onFrame, onClosed)) { IsBackground = true, Name = "ChatConnection" }.Start();
			return connection;
		}

		public void Send(ChatFrame frame)
		{
			lock (writeLock)
			{
				ChatFrame.Write(stream, frame);
			}
		}

		public void Close()
		{
			IsOpen = false;
			socket.Close();
		}

		private void ReadLoop(Action<ChatFrame> onFrame, Action<ChatConnection> onClosed)
		{
			try
			{
				ChatFrame frame;
				while ((frame = ChatFrame.Read(stream)) != null)
				{
					try
					{
						onFrame(frame);
					}
					catch (Exception e)
					{
						Logger.Error(e, "Failed to handle a frame of kind {0}.", frame.Kind);
					}
				}
			}
			catch (Exception e)
			{
				// Closing the socket ends the read here too.
				Logger.Debug(e, "Chat connection closed.");
			}
			finally
			{
				Close();
				onClosed(this);
			}
		}
	}
}
