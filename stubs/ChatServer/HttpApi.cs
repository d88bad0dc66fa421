// Stands in for the chat service: the HTTP API the client's web calls and file transfers use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.AccessPoint.API;
using Bellanex.AppLink;
using Bellanex.Chat.Common.Protocol;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ChatServer
{
	public partial class ChatService
	{
		private static readonly TimeSpan FileLifetime = TimeSpan.FromDays(7);
		private static readonly TimeSpan LinkLifetime = TimeSpan.FromDays(7);
		// The app's own link host, which the app's link handler and scanner take as the service's.
		private const string AppLinkBase = "https://bellanex.com";
		// A 1x1 PNG: the captcha's code is written to the log rather than drawn.
		private static readonly byte[] CaptchaImage = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

		private class ApiException : Exception
		{
			public readonly int Status;
			public readonly string Code;

			public ApiException(int status, string code, string message) : base(message)
			{
				Status = status;
				Code = code;
			}
		}

		private class Request
		{
			public HttpListenerContext Context;
			public string Path;
			public string Method;
			public byte[] Body;
			public JObject Json => JObject.Parse(Encoding.UTF8.GetString(Body));
			public T As<T>() => JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(Body));
			public string Query(string name) => Context.Request.QueryString[name];
			public long Id => long.Parse(Path.Substring(Path.LastIndexOf('/') + 1), CultureInfo.InvariantCulture);
		}

		private async System.Threading.Tasks.Task ServeHttp()
		{
			while (http.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await http.GetContextAsync().ConfigureAwait(false);
				}
				catch (Exception)
				{
					return;
				}
				_ = System.Threading.Tasks.Task.Run(() => Handle(context));
			}
		}

		private void Handle(HttpListenerContext context)
		{
			var response = context.Response;
			try
			{
				var body = new MemoryStream();
				context.Request.InputStream.CopyTo(body);
				var request = new Request { Context = context, Path = context.Request.Url.AbsolutePath, Method = context.Request.HttpMethod, Body = body.ToArray() };
				var result = Route(request);
				var data = result as byte[] ?? Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result ?? new object()));
				response.ContentType = result is byte[] ? "application/octet-stream" : "application/json";
				response.OutputStream.Write(data, 0, data.Length);
			}
			catch (Exception e)
			{
				var error = e as ApiException ?? new ApiException(400, "InvalidRequest", "发至服务器的请求无效。");
				response.StatusCode = error.Status;
				var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new ErrorInfo { Code = error.Code, Message = error.Message }));
				response.ContentType = "application/json";
				response.OutputStream.Write(data, 0, data.Length);
			}
			finally
			{
				response.Close();
			}
		}

		private object Route(Request r)
		{
			var path = r.Path;
			if (r.Method == "GET")
			{
				if (path == "/api/Account/Captcha") return Captcha(r);
				if (path == "/api/User/Sync") return Sync(Auth(r));
				if (path == "/api/User/QRCode") return UserLink(Auth(r));
				if (path.StartsWith("/api/ChatGroup/QRCode/")) return GroupLink(Auth(r), r.Id);
				if (path.StartsWith("/api/School/Classes/")) return Classes(Auth(r), r.Id);
				if (path.StartsWith("/api/Notification/Responses/")) return Responses(Auth(r), r.Id);
				if (path.StartsWith("/api/AppLink/")) return DecodeLink(Auth(r), path.Substring("/api/AppLink/".Length));
				if (path.StartsWith("/api/file/") || path.StartsWith("/api/media/")) return Download(r);
			}
			else if (r.Method == "POST")
			{
				switch (path)
				{
					case "/api/App/ErrorReport":
						Log($"[log] {r.Context.Request.Headers["AppId"]}: {r.Body.Length} bytes");
						return null;
					case "/api/Account/RegisterSMS": return SendSms(r, true);
					case "/api/Account/ResetPasswordSMS": return SendSms(r, false);
					case "/api/Account/Register": return Register(r.Json);
					case "/api/Account/ResetPassword": return ResetPassword(r.Json);
					case "/api/Account/Login": return Login(r.Json);
					case "/api/User/Nickname": return Nickname(Auth(r), r.Json);
					case "/api/User/Password": return Password(Auth(r), r.Json);
					case "/api/User/Avatar": return Avatar(Auth(r), r);
					case "/api/User/DeviceToken": return DeviceToken(Auth(r), r.As<DevicePushInfo>());
					case "/api/User/Logout": return Logout(Auth(r), r);
					case "/api/Contacts/Delete": return DeleteContact(Auth(r), r.Json);
					case "/api/Contacts/Accept": return AcceptFriendRequest(Auth(r), r.Json);
					case "/api/Session/Mute": return Mute(Auth(r), r.Json);
					case "/api/ChatGroup/Figure": return Figure(Auth(r), r.Json);
					case "/api/ChatGroup/RemoveMembers": return RemoveMembers(Auth(r), r.Json);
					case "/api/School/EnrollClass": return EnrollClass(Auth(r), r.Json);
					case "/api/School/AddTeacher": return AddTeacher(Auth(r), r.As<APIAddTeacher>());
					case "/api/Notification": return PostNotification(Auth(r), r.As<APISendNotification>());
					case "/api/Notification/Acknowledge": return Respond(Auth(r), r.Json, ResponseType.Received);
					case "/api/Notification/Read": return Respond(Auth(r), r.Json, ResponseType.Read);
					case "/api/Message/Retract": return Retract(Auth(r), r.Json);
					case "/api/file/upload": return Upload(Auth(r), r);
					case "/api/media/upload": return Upload(Auth(r), r);
					case "/api/File/CheckFileForwardState": return CheckForwardState(Auth(r), r.As<APICheckFileForwardState>());
				}
			}
			throw new ApiException(404, "InvalidRequest", "发至服务器的请求无效。");
		}

		private User Auth(Request r)
		{
			var key = r.Context.Request.Headers["SessionKey"];
			lock (store)
			{
				if (key != null && store.Sessions.TryGetValue(key, out var uid) && uid.ToString(CultureInfo.InvariantCulture) == r.Context.Request.Headers["Uid"])
				{
					return store.Users[uid];
				}
			}
			throw new ApiException(401, "NoPermission", "登录已失效，请重新登录。");
		}

		private static ApiException NoPermission() => new ApiException(403, "NoPermission", "当前用户无权执行此操作。");

		#region Account
		private object Captcha(Request r)
		{
			var id = r.Context.Request.Cookies["cid"]?.Value ?? Guid.NewGuid().ToString("N");
			r.Context.Response.SetCookie(new Cookie("cid", id, "/"));
			var code = RandomNumberGenerator.GetInt32(1000, 10000).ToString(CultureInfo.InvariantCulture);
			lock (store)
			{
				store.Captchas[id] = new Code { Value = code, Expires = DateTime.UtcNow.AddMinutes(10) };
			}
			Issue("captcha", code);
			return CaptchaImage;
		}

		/// <summary>
		/// The captcha is good once. Registering needs a new number, resetting a registered one.
		/// </summary>
		private object SendSms(Request r, bool register)
		{
			var body = r.Json;
			var mobile = (string)body["Mobile"];
			var id = r.Context.Request.Cookies["cid"]?.Value;
			string code;
			lock (store)
			{
				if (id == null || !store.Captchas.Remove(id, out var captcha) || captcha.Expires < DateTime.UtcNow
					|| !string.Equals(captcha.Value, ((string)body["Captcha"])?.Trim(), StringComparison.OrdinalIgnoreCase))
				{
					throw new ApiException(400, "SendVerifyCodeFailed", "图片验证码错误，请刷新后重试。");
				}
				if (mobile == null || mobile.Length != 11 || !mobile.All(char.IsDigit))
				{
					throw new ApiException(400, "SendVerifyCodeFailed", "手机号码格式不正确。");
				}
				var registered = store.FindByMobile(mobile) != null;
				if (register && registered)
				{
					throw new ApiException(400, "PhoneNumberAlreadyRegistered", "此手机号码已被注册，请使用重置密码功能。");
				}
				if (!register && !registered)
				{
					throw new ApiException(400, "PhoneNumberNotRegistered", "指定手机号尚未注册。");
				}
				code = RandomNumberGenerator.GetInt32(100000, 1000000).ToString(CultureInfo.InvariantCulture);
				store.SmsCodes[(register ? "register:" : "reset:") + mobile] = new Code { Value = code, Expires = DateTime.UtcNow.AddMinutes(10) };
			}
			Issue("SMS to " + mobile, code);
			return null;
		}

		private void UseSmsCode(string purpose, string mobile, string code)
		{
			if (!store.SmsCodes.TryGetValue(purpose + mobile, out var sms) || sms.Expires < DateTime.UtcNow || sms.Value != code?.Trim())
			{
				throw new ApiException(400, "InvalidRequest", "短信验证码错误或已过期。");
			}
			store.SmsCodes.Remove(purpose + mobile);
		}

		private object Register(JObject body)
		{
			var mobile = (string)body["Mobile"];
			var nickname = ((string)body["Nickname"])?.Trim();
			var password = (string)body["Password"];
			lock (store)
			{
				if (store.FindByMobile(mobile) != null)
				{
					throw new ApiException(400, "PhoneNumberAlreadyRegistered", "此手机号码已被注册，请使用重置密码功能。");
				}
				if (string.IsNullOrEmpty(nickname) || string.IsNullOrEmpty(password))
				{
					throw new ApiException(400, "InvalidRequest", "昵称和密码不能为空。");
				}
				UseSmsCode("register:", mobile, (string)body["Code"]);
				var user = new User { Uid = store.NextUid++, Mobile = mobile, Name = nickname };
				user.SetPassword(password);
				store.Users[user.Uid] = user;
			}
			return null;
		}

		/// <summary>
		/// Ends every session of the user, since whoever had them may not know the new password.
		/// </summary>
		private object ResetPassword(JObject body)
		{
			var mobile = (string)body["Mobile"];
			var password = (string)body["Password"];
			List<string> ended;
			lock (store)
			{
				var user = store.FindByMobile(mobile) ?? throw new ApiException(400, "PhoneNumberNotRegistered", "指定手机号尚未注册。");
				if (string.IsNullOrEmpty(password))
				{
					throw new ApiException(400, "InvalidRequest", "密码不能为空。");
				}
				UseSmsCode("reset:", mobile, (string)body["Code"]);
				user.SetPassword(password);
				ended = store.Sessions.Where(x => x.Value == user.Uid).Select(x => x.Key).ToList();
				ended.ForEach(x => store.Sessions.Remove(x));
			}
			ended.ForEach(relay.CloseSession);
			return null;
		}

		private object Login(JObject body)
		{
			lock (store)
			{
				var user = store.FindByMobile(((string)body["Username"])?.Trim());
				if (user == null || !user.CheckPassword((string)body["Password"]))
				{
					throw new ApiException(401, "InvalidRequest", "用户名或密码错误。");
				}
				var key = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
				store.Sessions[key] = user.Uid;
				return new APILoginResult { Uid = user.Uid, SessionKey = key };
			}
		}
		#endregion

		#region User
		/// <summary>
		/// The users whose clients show this user: contacts and fellow group members.
		/// </summary>
		private List<long> Related(User user)
		{
			return user.Contacts.Concat(store.Groups.Values.Where(g => g.Members.ContainsKey(user.Uid)).SelectMany(g => g.Members.Keys))
				.Append(user.Uid).Distinct().ToList();
		}

		private object Sync(User user)
		{
			lock (store)
			{
				var groups = store.Groups.Values.Where(g => g.Members.ContainsKey(user.Uid)).ToList();
				var notifications = store.Notifications.Values.Where(n => n.Responses.ContainsKey(user.Uid)).ToList();
				var requests = store.FriendRequests.TryGetValue(user.Uid, out var pending) ? pending.ToList() : new List<APIFriendRequest>();
				return new APISyncData
				{
					Me = user.ToApi(),
					Contacts = user.Contacts.ToList(),
					// Requesters too, so the requests show their names.
					Users = Related(user).Concat(requests.Select(x => x.Uid)).Distinct().Where(x => x != user.Uid).Select(x => store.Users[x].ToApi()).ToList(),
					MutedUsers = user.MutedUsers.ToList(),
					Groups = groups.Select(g =>
					{
						var self = g.Members[user.Uid];
						return new APISyncGroup
						{
							Info = new APIGroupChatInfo { GID = g.Gid, ChatGroupType = g.Type, Name = g.Name, School_ID = g.SchoolId, School_Class_ID = g.ClassId },
							Settings = new APIGroupChatSettings { MuteUtcTime = new List<SilentTimeSpan>() },
							Figure = new APIUserFigure { Muted = self.Muted, ShowName = self.ShowName },
							Members = g.Members.Values.Select(m => new APIGroupMember { Uid = m.Uid, Nickname = m.Nickname, IsAdmin = m.IsAdmin }).ToList()
						};
					}).ToList(),
					Schools = store.Schools.Values.Where(s => s.Members.ContainsKey(user.Uid))
						.Select(s => new APISchool { SchoolID = s.Id, DisplayName = s.Name, Roles = s.Members[user.Uid] }).ToList(),
					Notifications = notifications.Select(n => n.Info).ToList(),
					Responses = notifications.Select(n => n.Responses[user.Uid]).ToList(),
					FriendRequests = requests
				};
			}
		}

		private object Nickname(User user, JObject body)
		{
			var name = ((string)body["DisplayName"])?.Trim();
			if (string.IsNullOrEmpty(name))
			{
				throw new ApiException(400, "InvalidRequest", "昵称不能为空。");
			}
			List<long> related;
			lock (store)
			{
				user.Name = name;
				related = Related(user);
			}
			relay.Notify(related.Where(x => x != user.Uid), SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.UserFigureUpdated);
			return user.ToApi();
		}

		private object Password(User user, JObject body)
		{
			lock (store)
			{
				if (!user.CheckPassword((string)body["OldPassword"]))
				{
					return new APIResponse<object> { Success = false, Message = "原密码错误。" };
				}
				user.SetPassword((string)body["NewPassword"]);
			}
			return new APIResponse<object> { Success = true };
		}

		private object Avatar(User user, Request r)
		{
			var path = SaveFile(r.Body, r.Query("name"), null);
			List<long> related;
			lock (store)
			{
				user.AvatarUri = BaseUrl + "/api/media/" + path;
				related = Related(user);
			}
			relay.Notify(related.Where(x => x != user.Uid), SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.UserFigureUpdated);
			return user.ToApi();
		}

		private object DeviceToken(User user, DevicePushInfo device)
		{
			Log($"[push] {user.Mobile}: {device.Provider} {device.DeviceToken}");
			return null;
		}

		private object Logout(User user, Request r)
		{
			var key = r.Context.Request.Headers["SessionKey"];
			lock (store)
			{
				store.Sessions.Remove(key);
			}
			relay.CloseSession(key);
			return null;
		}

		private object DeleteContact(User user, JObject body)
		{
			var other = (long)body["Uid"];
			lock (store)
			{
				user.Contacts.Remove(other);
				if (store.Users.TryGetValue(other, out var contact))
				{
					contact.Contacts.Remove(user.Uid);
				}
			}
			relay.Notify(new[] { other }, SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.ContactUpdated);
			return null;
		}

		/// <summary>
		/// Makes the requester and the user contacts, as the back office does, which drops the request.
		/// </summary>
		private object AcceptFriendRequest(User user, JObject body)
		{
			var other = (long)body["Uid"];
			string mobile;
			lock (store)
			{
				if (!store.FriendRequests.TryGetValue(user.Uid, out var requests) || !requests.Any(x => x.Uid == other))
				{
					throw new ApiException(404, "InvalidRequest", "好友请求不存在。");
				}
				mobile = store.Users[other].Mobile;
			}
			MakeFriends(mobile, user.Mobile);
			return null;
		}

		private object Mute(User user, JObject body)
		{
			var id = (long)body["Id"];
			var mute = (bool)body["Mute"];
			lock (store)
			{
				if ((UidType)(int)body["Type"] == UidType.GroupChat)
				{
					MemberOf(user, id).Muted = (byte)(mute ? 1 : 0);
				}
				else if (mute)
				{
					user.MutedUsers.Add(id);
				}
				else
				{
					user.MutedUsers.Remove(id);
				}
			}
			return null;
		}
		#endregion

		#region Groups and schools
		private Member MemberOf(User user, long gid)
		{
			if (store.Groups.TryGetValue(gid, out var group) && group.Members.TryGetValue(user.Uid, out var member))
			{
				return member;
			}
			throw NoPermission();
		}

		/// <summary>
		/// The user's own settings in a group: only the fields given change.
		/// </summary>
		private object Figure(User user, JObject body)
		{
			var gid = (long)body["Gid"];
			List<long> others = null;
			lock (store)
			{
				var member = MemberOf(user, gid);
				if (body["ShowName"] != null)
				{
					member.ShowName = (byte)body["ShowName"];
				}
				if (body["Nickname"] != null)
				{
					member.Nickname = (string)body["Nickname"];
					others = store.Groups[gid].Members.Keys.Where(x => x != user.Uid).ToList();
				}
			}
			if (others != null)
			{
				relay.Notify(others, SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.ChatGroup_Member_Updated);
			}
			return null;
		}

		/// <summary>
		/// Anyone may remove themselves; removing others takes an admin.
		/// </summary>
		private object RemoveMembers(User user, JObject body)
		{
			var gid = (long)body["Gid"];
			var uids = body["Uids"].ToObject<List<long>>();
			List<long> remaining;
			lock (store)
			{
				var member = MemberOf(user, gid);
				if (!member.IsAdmin && uids.Any(x => x != user.Uid))
				{
					throw NoPermission();
				}
				var group = store.Groups[gid];
				uids.ForEach(x => group.Members.Remove(x));
				remaining = group.Members.Keys.ToList();
			}
			relay.Notify(uids.Where(x => x != user.Uid), SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.DeleteFromGroup);
			relay.Notify(remaining, SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.ChatGroup_Member_Updated);
			return null;
		}

		private School SchoolOf(User user, long schoolId)
		{
			if (store.Schools.TryGetValue(schoolId, out var school) && school.Members.ContainsKey(user.Uid))
			{
				return school;
			}
			throw NoPermission();
		}

		private object Classes(User user, long schoolId)
		{
			lock (store)
			{
				return SchoolOf(user, schoolId).Classes.ToList();
			}
		}

		/// <summary>
		/// Members of a school may join its classes' chats, once they confirm; anyone may join a plain
		/// group the same way while a link of that group issued here is still valid.
		/// </summary>
		private object EnrollClass(User user, JObject body)
		{
			var gid = (long)body["GroupChatID"];
			List<long> members;
			lock (store)
			{
				var linked = store.Links.Values.Any(l => l.Type == UidType.GroupChat && l.Id == gid && l.Expires >= DateTime.UtcNow);
				if (!store.Groups.TryGetValue(gid, out var group) || (group.SchoolId == null && !linked))
				{
					throw new ApiException(404, "InvalidRequest", "班级不存在。");
				}
				if (group.SchoolId != null) SchoolOf(user, group.SchoolId.Value);
				if (group.Members.ContainsKey(user.Uid))
				{
					return true;
				}
				if (!(bool)body["Confirmed"])
				{
					return false;
				}
				group.Members[user.Uid] = new Member { Uid = user.Uid };
				members = group.Members.Keys.ToList();
			}
			relay.Notify(members.Where(x => x != user.Uid), SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.ChatGroup_Member_Updated);
			return true;
		}

		private object AddTeacher(User user, APIAddTeacher request)
		{
			User teacher;
			lock (store)
			{
				var school = SchoolOf(user, request.SchoolID);
				if (!school.Members[user.Uid].HasFlag(UserRoleInSchool.Admin))
				{
					throw NoPermission();
				}
				teacher = (request.Uid != 0 ? store.Users.GetValueOrDefault(request.Uid) : store.FindByMobile(request.MobileNum?.Trim()))
					?? throw new ApiException(404, "PhoneNumberNotRegistered", "指定手机号尚未注册。");
				school.Members[teacher.Uid] = school.Members.GetValueOrDefault(teacher.Uid) | UserRoleInSchool.Teacher;
			}
			relay.Notify(new[] { teacher.Uid }, SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.SchoolUpdated);
			return null;
		}
		#endregion

		#region Announcements
		/// <summary>
		/// Goes to the receivers named and, when posted in a group, to all its members; each one's
		/// response starts as pending, the sender's too. Posted to people, it opens a group chat of them.
		/// </summary>
		private object PostNotification(User user, APISendNotification request)
		{
			Notification notification;
			lock (store)
			{
				var receivers = request.Receivers?.Select(x => x.Uid).Where(store.Users.ContainsKey).ToList() ?? new List<long>();
				var groupId = request.ChatGroup_ID;
				if (groupId != 0)
				{
					MemberOf(user, request.ChatGroup_ID);
					receivers.AddRange(store.Groups[request.ChatGroup_ID].Members.Keys);
				}
				else
				{
					var group = NewGroup(request.Title, ChatGroupType.ChatGroup_ZhiHui_Group, new[] { user.Uid });
					receivers.ForEach(x => group.Members[x] = new Member { Uid = x });
					groupId = group.Gid;
				}
				var id = store.NextMessageId();
				notification = new Notification
				{
					Info = new APINotificationDetailInfo
					{
						ID = store.NextNotificationId++,
						ChatGroup_ID = groupId,
						Sender = user.Uid,
						Title = request.Title,
						Content = request.Content,
						ContentType = (int)request.ContentType,
						CreatedTime = id,
						RequireConfirm = request.RequireConfirm
					}
				};
				foreach (var uid in receivers.Append(user.Uid).Distinct())
				{
					notification.Responses[uid] = new APIAnnouncementResponse { NotificationID = notification.Info.ID, Uid = uid, ResponseType = ResponseType.Pending, UpdatedTime = id };
				}
				store.Notifications[notification.Info.ID] = notification;
			}
			// The sender learns of the new group chat too.
			relay.Notify(notification.Responses.Keys.Where(x => x != user.Uid || request.ChatGroup_ID == 0), SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.ZhiHui_Message_Created);
			return notification.Info;
		}

		private Notification NotificationOf(User user, long id)
		{
			if (store.Notifications.TryGetValue(id, out var notification) && notification.Responses.ContainsKey(user.Uid))
			{
				return notification;
			}
			throw NoPermission();
		}

		/// <summary>
		/// Reading does not undo a confirmation.
		/// </summary>
		private object Respond(User user, JObject body, ResponseType type)
		{
			lock (store)
			{
				var response = NotificationOf(user, (long)body["Id"]).Responses[user.Uid];
				if (type == ResponseType.Received || response.ResponseType == ResponseType.Pending)
				{
					response.ResponseType = type;
					response.UpdatedTime = store.NextMessageId();
				}
				return response;
			}
		}

		private object Responses(User user, long id)
		{
			lock (store)
			{
				return NotificationOf(user, id).Responses.Values.ToList();
			}
		}
		#endregion

		#region Messages and files
		/// <summary>
		/// The sender, or an admin of the group, replaces a message with a notice that it was
		/// retracted; everyone in the conversation gets the notice under the message's id.
		/// Returns 0 when done, 1 when there is no such message, 2 when not allowed.
		/// </summary>
		private object Retract(User user, JObject body)
		{
			var id = (long)body["MessageId"];
			MessageForClient notice;
			IEnumerable<long> receivers;
			lock (store)
			{
				if (!store.Messages.TryGetValue(id, out var message) || message.Type != (byte)MessageType.InstantTextMessage)
				{
					return 1;
				}
				Group group = null;
				if (message.ReceiverType == (byte)UidType.GroupChat)
				{
					store.Groups.TryGetValue(message.ReceiverID, out group);
				}
				var allowed = message.SenderID == user.Uid || (group != null && group.Members.TryGetValue(user.Uid, out var member) && member.IsAdmin);
				if (!allowed)
				{
					return 2;
				}
				notice = ChatRelay.Notice(id, user.Uid, message.ReceiverID, (UidType)message.ReceiverType, SystemNotificationType.DeleteMessage,
					(long)SystemNotificationSubTypes.DeleteMessage.PlaceHolder, user.Name + " 撤回了一条消息");
				notice.TimeStamp = message.TimeStamp;
				store.Messages[id] = notice;
				receivers = group != null ? group.Members.Keys.ToList() : new[] { message.SenderID, message.ReceiverID }.Distinct();
			}
			foreach (var uid in receivers)
			{
				relay.Deliver(uid, new ChatFrame { Kind = ChatFrameKind.Message, Message = notice });
			}
			return 0;
		}

		private object Upload(User user, Request r)
		{
			return new APIUploadResult { Path = SaveFile(r.Body, r.Query("name"), r.Query("thumbOf")) };
		}

		/// <summary>
		/// A thumbnail is kept with the file it names; anything else gets a new path.
		/// </summary>
		private string SaveFile(byte[] data, string name, string thumbnailOf)
		{
			lock (store)
			{
				if (thumbnailOf != null)
				{
					if (!store.Files.TryGetValue(thumbnailOf, out var file))
					{
						throw new ApiException(400, "InvalidMediaInfo", "原始附件上传失败或已过期。");
					}
					file.Thumbnail = data;
					return thumbnailOf;
				}
				var path = Guid.NewGuid().ToString("N") + Path.GetExtension(name ?? string.Empty);
				store.Files[path] = new StoredFile { Data = data, Uploaded = DateTime.UtcNow };
				return path;
			}
		}

		private object Download(Request r)
		{
			var path = r.Path.Substring(r.Path.IndexOf('/', "/api/".Length) + 1);
			lock (store)
			{
				if (!store.Files.TryGetValue(path, out var file))
				{
					throw new ApiException(404, "FileNotFoundOrExpired", "原始附件上传失败或已过期。");
				}
				return r.Query("type") == "thumb" && file.Thumbnail != null ? file.Thumbnail : file.Data;
			}
		}

		/// <summary>
		/// Stored files may be forwarded for a week after their upload.
		/// </summary>
		private object CheckForwardState(User user, APICheckFileForwardState request)
		{
			var path = request.PathName ?? string.Empty;
			path = path.Substring(path.LastIndexOf('/') + 1);
			lock (store)
			{
				if (!store.Files.TryGetValue(path, out var file) || file.Uploaded + FileLifetime < DateTime.UtcNow)
				{
					throw new ApiException(404, "FileNotFoundOrExpired", "原始附件上传失败或已过期。");
				}
			}
			return null;
		}
		#endregion

		#region Links
		private APIResponse<APIAppLink> NewLink(UidType type, long id, string kind)
		{
			var code = Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant();
			var expires = DateTime.UtcNow + LinkLifetime;
			store.Links[code] = new Link { Type = type, Id = id, Expires = expires };
			return new APIResponse<APIAppLink> { Success = true, Result = new APIAppLink { AppLink = AppLinkBase + "/" + kind + "/" + code, ExpireTime = expires.ToFileTimeUtc() } };
		}

		private object UserLink(User user)
		{
			lock (store)
			{
				return NewLink(UidType.User, user.Uid, "u");
			}
		}

		private object GroupLink(User user, long gid)
		{
			lock (store)
			{
				if (!store.Groups.TryGetValue(gid, out var group) || !group.Members.ContainsKey(user.Uid))
				{
					return new APIResponse<APIAppLink> { Success = false, Message = "当前用户无权执行此操作。" };
				}
				return NewLink(UidType.GroupChat, gid, "g");
			}
		}

		private object DecodeLink(User user, string code)
		{
			lock (store)
			{
				if (!store.Links.TryGetValue(code, out var link) || link.Expires < DateTime.UtcNow)
				{
					throw new ApiException(404, "BadAppLink", "此二维码已失效，请扫描最新生成的二维码。");
				}
				var decoded = new APIDecodedLink { Id = code, Type = link.Type };
				if (link.Type == UidType.User && store.Users.TryGetValue(link.Id, out var target))
				{
					decoded.User = new AppLink_UserInfo_V2 { User_ID = target.Uid, UserName = target.Mobile, DisplayName = target.Name, Avatar = target.AvatarUri };
				}
				else if (store.Groups.TryGetValue(link.Id, out var group))
				{
					var school = group.SchoolId == null ? null : store.Schools[group.SchoolId.Value];
					decoded.Group = new AppLink_ChatGroupInfo_V2 { Chat_Group_ID = group.Gid, Name = group.Name, School_ID = school?.Id, School_Name = school?.Name };
				}
				else
				{
					throw new ApiException(404, "BadAppLink", "此二维码已失效，请扫描最新生成的二维码。");
				}
				return decoded;
			}
		}
		#endregion
	}
}
