using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AccessPoint.API.V1.Models;
using Bellanex.Chat.Common.Protocol;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Newtonsoft.Json;

namespace Bellanex.ChatClient
{
	public partial class ViewModelClient
	{
		private long lastTrackId;

		#region Sending
		/// <summary>
		/// Builds the outgoing row. Its ClientTrackID, also its time as a UTC file time, follows
		/// it through the sending queue to the service's echo.
		/// </summary>
		public SQLiteChatMessage PreparePostMessage(string content, long sessionId, UidType sessionType, CompositedMessageType type)
		{
			if (Uid == 0)
			{
				throw new ChatClientException(Resources.Errors.NotLoggedIn);
			}
			return Outgoing(content, sessionId, (byte)sessionType, (byte)type, (int)MessageStatus.Sending, NextTrackId());
		}

		private SQLiteChatMessage Outgoing(string content, long sessionId, byte sessionType, byte compositedType, int status, long clientTrackId)
		{
			return new SQLiteChatMessage
			{
				Type = (byte)MessageType.InstantTextMessage,
				CompositedContent = compositedType,
				Content = content,
				SenderID = Uid,
				SenderType = (byte)UidType.User,
				ReceiverID = sessionId,
				ReceiverType = sessionType,
				SessionID = sessionId,
				SessionType = sessionType,
				Status = status,
				ClientTrackID = clientTrackId,
				TimeStamp = clientTrackId
			};
		}

		/// <summary>
		/// Queues the message and sends it in the background: local files it names are uploaded
		/// first. The outcome comes through NewEvent: the echo as SessionMessageReceived, or
		/// MessageResend when it failed.
		/// </summary>
		public Task PostMessageAsync(SQLiteChatMessage message, long routeBy, byte isForward = 0, string extraInfo = null)
		{
			var item = new SendingQueue
			{
				ReceiverID = message.SessionID,
				ReceiverType = message.SessionType,
				Content = message.Content,
				CompositedType = message.CompositedContent,
				FileStatus = (byte)MessageStatus.Sending,
				Reserved1 = isForward,
				ExtraInfo = extraInfo,
				Routeby = routeBy,
				ClientTrackID = message.ClientTrackID
			};
			db.InsertOrReplace(item);
			return Task.Run(() => Send(item));
		}

		public void RePostMessage(long clientTrackId, long routeBy)
		{
			var item = db.Find<SendingQueue>(clientTrackId);
			if (item == null)
			{
				return;
			}
			item.Routeby = Math.Max(routeBy, 0);
			item.FileStatus = (byte)MessageStatus.Sending;
			db.Update(item);
			Send(item);
		}

		private void Send(SendingQueue item)
		{
			try
			{
				UploadFiles(item);
				var current = connection ?? throw new ChatClientException(Resources.Errors.ConnectionFailed);
				current.Send(new ChatFrame
				{
					Kind = ChatFrameKind.Post,
					ClientTrackID = item.ClientTrackID,
					RouteBy = item.Routeby,
					IsForward = (byte)item.Reserved1,
					Message = new MessageForClient
					{
						Type = (byte)MessageType.InstantTextMessage,
						CompositedContent = item.CompositedType,
						Content = Encoding.UTF8.GetBytes(item.Content),
						SenderID = Uid,
						SenderType = (byte)UidType.User,
						ReceiverID = item.ReceiverID,
						ReceiverType = item.ReceiverType,
						TimeStamp = item.ClientTrackID
					}
				});
			}
			catch (Exception e)
			{
				Logger.Warn(e, "Sending message {0} failed.", item.ClientTrackID);
				MarkFailed(item.ClientTrackID);
			}
		}

		private void MarkFailed(long clientTrackId)
		{
			db.Execute("UPDATE SendingQueue SET FileStatus = ? WHERE ClientTrackID = ?", (byte)MessageStatus.Failed, clientTrackId);
			Raise(ViewModelEventType.MessageResend, clientTrackId);
		}

		/// <summary>
		/// Uploads the local files a media, file or voice message names and puts their stored
		/// paths in its content, so a resend does not upload them again.
		/// </summary>
		private void UploadFiles(SendingQueue item)
		{
			Action<int> progress = p => Raise(ViewModelEventType.ProgressUpdated, new ProgressUpdatedEventArgs { MessageTrackingId = item.ClientTrackID, Percentage = p });
			switch ((CompositedMessageType)item.CompositedType)
			{
				case CompositedMessageType.Images:
					var image = JsonConvert.DeserializeObject<MessageImage>(item.Content);
					if (!IsLocalFile(image.MediaUrl))
					{
						return;
					}
					var local = image.MediaUrl;
					image.MediaUrl = Upload("file", local, null, progress);
					item.Content = JsonConvert.SerializeObject(image);
					db.Update(item);
					Raise(ViewModelEventType.ImageUploaded, new ViewModelEventImageUpload { LocalImg = local, RemoteImg = Helpers.UserFileStorage + image.MediaUrl });
					break;
				case CompositedMessageType.MediaBundle:
				case CompositedMessageType.ImageBundle:
					var bundle = JsonConvert.DeserializeObject<MessageMediaBundle>(item.Content);
					var thumbnails = item.ExtraInfo == null ? new List<string>() : JsonConvert.DeserializeObject<List<string>>(item.ExtraInfo);
					for (var i = 0; i < bundle.Media.Count; i++)
					{
						if (IsLocalFile(bundle.Media[i].Url))
						{
							bundle.Media[i].Url = Upload("media", bundle.Media[i].Url, null, progress);
							if (i < thumbnails.Count && IsLocalFile(thumbnails[i]))
							{
								Upload("media", thumbnails[i], bundle.Media[i].Url, null);
							}
						}
					}
					item.Content = JsonConvert.SerializeObject(bundle);
					db.Update(item);
					break;
				case CompositedMessageType.FileBundle:
					var files = JsonConvert.DeserializeObject<MessageFileBundle>(item.Content);
					foreach (var file in files.Files.Where(x => IsLocalFile(x.Url)))
					{
						file.Url = Upload("file", file.Url, null, progress);
					}
					item.Content = JsonConvert.SerializeObject(files);
					db.Update(item);
					break;
				case CompositedMessageType.Audio:
					var voice = JsonConvert.DeserializeObject<MessageVoice>(item.Content);
					if (IsLocalFile(voice.Url))
					{
						voice.Url = Upload("file", voice.Url, null, progress);
						item.Content = JsonConvert.SerializeObject(voice);
						db.Update(item);
					}
					break;
			}
		}

		/// <summary>
		/// Returns the stored path, relative to the storage's address. A thumbnail names the stored
		/// file it belongs to.
		/// </summary>
		private string Upload(string storage, string localPath, string thumbnailOf, Action<int> progress)
		{
			var query = "?name=" + Uri.EscapeDataString(Path.GetFileName(localPath)) + (thumbnailOf == null ? string.Empty : "&thumbOf=" + Uri.EscapeDataString(thumbnailOf));
			using (var stream = File.OpenRead(localPath))
			{
				return api.UploadAsync<APIUploadResult>("/api/" + storage + "/upload" + query, stream, progress).GetAwaiter().GetResult().Path;
			}
		}

		private static bool IsLocalFile(string path) => !string.IsNullOrEmpty(path) && Path.IsPathRooted(path) && File.Exists(path);

		private long NextTrackId()
		{
			while (true)
			{
				var last = Interlocked.Read(ref lastTrackId);
				var next = Math.Max(DateTime.UtcNow.ToFileTimeUtc(), last + 1);
				if (Interlocked.CompareExchange(ref lastTrackId, next, last) == last)
				{
					return next;
				}
			}
		}
		#endregion

		#region Receiving
		private void OnMessage(MessageForClient message, long clientTrackId)
		{
			var own = message.SenderID == Uid;
			var row = SQLiteChatMessage.FromClientMessage(message);
			row.SessionType = message.ReceiverType;
			row.SessionID = message.ReceiverType == (byte)UidType.User && !own ? message.SenderID : message.ReceiverID;
			row.ClientTrackID = clientTrackId;
			row.Status = (int)(own ? MessageStatus.Read : MessageStatus.Unread);

			if (message.Type == (byte)MessageType.SystemNotification)
			{
				var notification = JsonConvert.DeserializeObject<SystemNotificationMessage>(row.Content);
				switch ((SystemNotificationType)notification.Type)
				{
					case SystemNotificationType.StatusUpdated:
						Run(() => { lock (connectLock) { Sync(); } }, false);
						return;
					case SystemNotificationType.AddFriendsRequest:
						db.InsertOrReplace(new AddFriendsRequest { Uid = message.SenderID, Introduce = notification.Prompt, RequestTime = message.TimeStamp, InstanceReceiveTime = message.InstanceReceiveTime });
						// A requester the cache does not know yet is loaded, for the name on the request.
						if (GetUserInfoFromLocalCache(message.SenderID) == null)
						{
							Sync();
						}
						Raise(ViewModelEventType.Contact);
						return;
					case SystemNotificationType.DeleteMessage:
						var original = db.Find<SQLiteChatMessage>(message.InstanceReceiveTime);
						if (original != null)
						{
							row.SessionID = original.SessionID;
							row.SessionType = original.SessionType;
							row.TimeStamp = original.TimeStamp;
						}
						row.Status = (int)MessageStatus.Read;
						db.InsertOrReplace(row);
						MessageDeleted?.Invoke(this, new MessageDeletedEventArgs { ConversationId = row.SessionID, ConversationType = (UidType)row.SessionType, MessageId = row.InstanceReceiveTime });
						return;
				}
			}

			if (own && clientTrackId != 0)
			{
				db.Delete<SendingQueue>(clientTrackId);
			}
			db.InsertOrReplace(row);
			// A group the cache does not know yet (one just made) is loaded first, for its title.
			if (row.SessionType == (byte)UidType.GroupChat && GetChatGroupInfoFromLocalCache(row.SessionID) == null)
			{
				Sync();
			}
			MyHomePage.Update(row.SessionID, row.SessionType, SessionTitle(row.SessionID, row.SessionType), Preview(row), row.TimeStamp, !own);
			Raise(ViewModelEventType.SessionMessageReceived, new List<SQLiteChatMessage> { row });
			Raise(ViewModelEventType.Home);
		}

		private string SessionTitle(long sessionId, byte sessionType)
		{
			return sessionType == (byte)UidType.GroupChat
				? GetChatGroupInfoFromLocalCache(sessionId)?.Name ?? new ChatGroupInfo().Name
				: GetUserDisplayName(sessionId);
		}

		private static string Preview(SQLiteChatMessage message)
		{
			if (message.Type == (byte)MessageType.SystemNotification)
			{
				return JsonConvert.DeserializeObject<SystemNotificationMessage>(message.Content)?.Prompt;
			}
			switch ((CompositedMessageType)message.CompositedContent)
			{
				case CompositedMessageType.PlainText:
					return message.Content;
				case CompositedMessageType.PlainTextWithAt:
					return JsonConvert.DeserializeObject<MessagePlainTextWithAt>(message.Content)?.PlainText;
				case CompositedMessageType.Zhihui:
					return "[公告] " + JsonConvert.DeserializeObject<MessageZhihui>(message.Content)?.Title;
				case CompositedMessageType.Images:
					return "[图片]";
				case CompositedMessageType.MediaBundle:
				case CompositedMessageType.ImageBundle:
					return "[视频]";
				case CompositedMessageType.FileBundle:
					return "[文件]";
				case CompositedMessageType.Audio:
					return "[语音]";
				default:
					return "[消息]";
			}
		}
		#endregion

		#region Sessions
		/// <summary>
		/// Newest first: messages still in the sending queue, then the stored ones by server id.
		/// </summary>
		public List<SQLiteChatMessage> GetSessionMessages(long sessionId, UidType sessionType)
		{
			var type = (byte)sessionType;
			var pending = db.Table<SendingQueue>().Where(x => x.ReceiverID == sessionId && x.ReceiverType == type).OrderByDescending(x => x.ClientTrackID).ToList()
				.Select(x => Outgoing(x.Content, x.ReceiverID, x.ReceiverType, x.CompositedType, x.FileStatus, x.ClientTrackID));
			var stored = db.Table<SQLiteChatMessage>().Where(x => x.SessionID == sessionId && x.SessionType == type).OrderByDescending(x => x.InstanceReceiveTime);
			return pending.Concat(stored).ToList();
		}

		public SQLiteChatMessage GetMessageByServerId(long serverId) => db.Find<SQLiteChatMessage>(serverId);

		/// <summary>
		/// Marks a received message read here and tells the service when connected.
		/// </summary>
		public void MessageRead(long serverId)
		{
			db.Execute("UPDATE SQLiteChatMessage SET Status = ? WHERE InstanceReceiveTime = ?", (int)MessageStatus.Read, serverId);
			connection?.Send(new ChatFrame { Kind = ChatFrameKind.Read, ServerId = serverId });
		}

		public void SessionBeenRead(long sessionId, UidType sessionType)
		{
			MyHomePage.ClearHomePageItemScore(sessionId, (int)sessionType);
			Raise(ViewModelEventType.Home);
		}

		/// <summary>
		/// Clears the history of a conversation on this device only.
		/// </summary>
		public void DeleteLocalSession(long sessionId, byte sessionType)
		{
			db.Execute("DELETE FROM SQLiteChatMessage WHERE SessionID = ? AND SessionType = ?", sessionId, sessionType);
			db.Execute("DELETE FROM SendingQueue WHERE ReceiverID = ? AND ReceiverType = ?", sessionId, sessionType);
			MyHomePage.DeleteHomePageItem(sessionId, sessionType);
			Raise(ViewModelEventType.Home);
		}

		/// <summary>
		/// An empty text clears the draft.
		/// </summary>
		public void SaveDraft(long sessionId, UidType sessionType, string text, CompositedMessageType type)
		{
			db.Execute("DELETE FROM Drafts WHERE SessionId = ? AND SessionType = ?", sessionId, (byte)sessionType);
			if (!string.IsNullOrEmpty(text))
			{
				db.Insert(new Draft { SessionId = sessionId, SessionType = (byte)sessionType, Message = text, CompositedType = (byte)type });
			}
		}

		/// <summary>
		/// Returns an empty string, leaving type as it is, when there is no draft.
		/// </summary>
		public string LoadDraft(long sessionId, UidType sessionType, ref CompositedMessageType type)
		{
			var rawSessionType = (byte)sessionType;
			var draft = db.Table<Draft>().FirstOrDefault(x => x.SessionId == sessionId && x.SessionType == rawSessionType);
			if (draft == null)
			{
				return string.Empty;
			}
			type = (CompositedMessageType)draft.CompositedType;
			return draft.Message;
		}

		public Task<bool> CanForwardFile(string path) => AccessPointClient.File.IsAttachmentAccessibleAsync(path);

		/// <summary>
		/// A system row showing the time, placed just before the message of that time.
		/// </summary>
		public static SQLiteChatMessage GenerateTimestampMessage(long fileTimeUtc)
		{
			return new SQLiteChatMessage
			{
				Type = (byte)MessageType.SystemNotification,
				Content = JsonConvert.SerializeObject(new SystemNotificationMessage { Prompt = CommonFunctions.GetHomePageShortTimeString(DateTime.FromFileTimeUtc(fileTimeUtc)) }),
				TimeStamp = fileTimeUtc,
				InstanceReceiveTime = fileTimeUtc - 1
			};
		}
		#endregion
	}
}
