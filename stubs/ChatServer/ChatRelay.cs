// Stands in for the chat service: the realtime connection that relays messages between users.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Bellanex.Chat.Common.Protocol;
using Bellanex.Interfaces;
using Newtonsoft.Json;

namespace ChatServer
{
	internal class ChatRelay
	{
		private readonly Store store;
		private readonly TcpListener listener;
		private readonly List<Connection> connections = new List<Connection>();
		/// <summary>
		/// Frames for users with no open connection, sent when they next connect.
		/// </summary>
		private readonly Dictionary<long, List<ChatFrame>> offline = new Dictionary<long, List<ChatFrame>>();

		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		public ChatRelay(Store store, int port)
		{
			this.store = store;
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		public void Start()
		{
			listener.Start();
			new Thread(AcceptLoop) { IsBackground = true, Name = "ChatRelay" }.Start();
		}

		public void Stop()
		{
			listener.Stop();
			lock (connections)
			{
				foreach (var c in connections)
				{
					c.Client.Close();
				}
			}
		}

		/// <summary>
		/// Sends to every connection of the user, or keeps it until the user connects.
		/// </summary>
		public void Deliver(long uid, ChatFrame frame)
		{
			List<Connection> open;
			lock (connections)
			{
				open = connections.Where(x => x.Uid == uid).ToList();
				if (open.Count == 0)
				{
					if (!offline.TryGetValue(uid, out var queue))
					{
						offline[uid] = queue = new List<ChatFrame>();
					}
					queue.Add(frame);
					return;
				}
			}
			foreach (var c in open)
			{
				c.Send(frame);
			}
		}

		/// <summary>
		/// A system notification as the service sends it: a message of the notification type whose
		/// content is the JSON of a SystemNotificationMessage.
		/// </summary>
		public static MessageForClient Notice(long id, long sender, long receiver, UidType receiverType, SystemNotificationType type, long subType, string prompt)
		{
			return new MessageForClient
			{
				Type = (byte)MessageType.SystemNotification,
				InstanceReceiveTime = id,
				TimeStamp = id,
				SenderID = sender,
				SenderType = (byte)UidType.User,
				ReceiverID = receiver,
				ReceiverType = (byte)receiverType,
				Content = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new SystemNotificationMessage { Type = (long)type, SubType = subType, Prompt = prompt }))
			};
		}

		public void Notify(IEnumerable<long> uids, SystemNotificationType type, long subType, string prompt = null)
		{
			foreach (var uid in uids.Distinct().ToList())
			{
				long id;
				lock (store)
				{
					id = store.NextMessageId();
				}
				Deliver(uid, new ChatFrame { Kind = ChatFrameKind.Message, Message = Notice(id, 0, uid, UidType.User, type, subType, prompt) });
			}
		}

		/// <summary>
		/// Closes the connections opened with a session that has ended.
		/// </summary>
		public void CloseSession(string sessionKey)
		{
			lock (connections)
			{
				foreach (var c in connections.Where(x => x.SessionKey == sessionKey))
				{
					c.Client.Close();
				}
			}
		}

		private void AcceptLoop()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				new Thread(() => Serve(new Connection(client))) { IsBackground = true }.Start();
			}
		}

		private void Serve(Connection c)
		{
			try
			{
				var auth = ChatFrame.Read(c.Stream);
				if (auth == null || auth.Kind != ChatFrameKind.Auth)
				{
					return;
				}
				lock (store)
				{
					c.Uid = auth.SessionKey != null && store.Sessions.TryGetValue(auth.SessionKey, out var uid) && uid == auth.Uid ? uid : 0;
				}
				c.SessionKey = auth.SessionKey;
				c.Send(new ChatFrame { Kind = ChatFrameKind.AuthResult, Success = c.Uid != 0 });
				if (c.Uid == 0)
				{
					return;
				}
				lock (connections)
				{
					connections.Add(c);
					if (offline.Remove(c.Uid, out var queued))
					{
						foreach (var frame in queued)
						{
							c.Send(frame);
						}
					}
				}

				ChatFrame request;
				while ((request = ChatFrame.Read(c.Stream)) != null)
				{
					if (request.Kind == ChatFrameKind.Post)
					{
						Post(c, request);
					}
				}
			}
			catch (Exception)
			{
				// The client went away.
			}
			finally
			{
				lock (connections)
				{
					connections.Remove(c);
				}
				c.Client.Close();
			}
		}

		/// <summary>
		/// Stores the message with a server id and time and sends it to every member of the
		/// conversation, the sender's own connections included (with its track id as the echo).
		/// A user is reached if a contact, or through a group or school both belong to.
		/// </summary>
		private void Post(Connection c, ChatFrame request)
		{
			var m = request.Message;
			HashSet<long> receivers;
			MessageForClient message;
			lock (store)
			{
				receivers = Receivers(c.Uid, m.ReceiverID, (UidType)m.ReceiverType, request.RouteBy);
				if (receivers == null)
				{
					c.Send(new ChatFrame { Kind = ChatFrameKind.Rejected, ClientTrackID = request.ClientTrackID });
					return;
				}
				var id = store.NextMessageId();
				message = new MessageForClient
				{
					Type = (byte)MessageType.InstantTextMessage,
					CompositedContent = m.CompositedContent,
					Content = m.Content,
					SenderID = c.Uid,
					SenderType = (byte)UidType.User,
					ReceiverID = m.ReceiverID,
					ReceiverType = m.ReceiverType,
					InstanceReceiveTime = id,
					TimeStamp = id
				};
				store.Messages[id] = message;
			}
			foreach (var uid in receivers)
			{
				Deliver(uid, new ChatFrame { Kind = ChatFrameKind.Message, Message = message, ClientTrackID = uid == c.Uid ? request.ClientTrackID : 0 });
			}
		}

		private HashSet<long> Receivers(long sender, long receiver, UidType type, long routeBy)
		{
			if (type == UidType.GroupChat)
			{
				if (!store.Groups.TryGetValue(receiver, out var group) || !group.Members.ContainsKey(sender))
				{
					return null;
				}
				return new HashSet<long>(group.Members.Keys);
			}
			if (type != UidType.User || !store.Users.TryGetValue(sender, out var user) || !store.Users.ContainsKey(receiver))
			{
				return null;
			}
			var reachable = sender == receiver || user.Contacts.Contains(receiver)
				|| (store.Groups.TryGetValue(routeBy, out var via) && via.Members.ContainsKey(sender) && via.Members.ContainsKey(receiver))
				|| (store.Schools.TryGetValue(routeBy, out var school) && school.Members.ContainsKey(sender) && school.Members.ContainsKey(receiver));
			return reachable ? new HashSet<long> { sender, receiver } : null;
		}

		private class Connection
		{
			private readonly object writeLock = new object();
			public readonly TcpClient Client;
			public readonly NetworkStream Stream;
			public long Uid;
			public string SessionKey;

			public Connection(TcpClient client)
			{
				Client = client;
				Stream = client.GetStream();
			}

			public void Send(ChatFrame frame)
			{
				try
				{
					lock (writeLock)
					{
						ChatFrame.Write(Stream, frame);
					}
				}
				catch (Exception)
				{
					Client.Close();
				}
			}
		}
	}
}
