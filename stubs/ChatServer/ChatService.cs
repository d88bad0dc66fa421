// Stands in for the chat service: starts its HTTP API and realtime connection on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using AccessPoint.API.V1.Models;
using Bellanex.Chat.Common.Protocol;
using Bellanex.Interfaces;
using Chat.Common;

namespace ChatServer
{
	/// <summary>
	/// The chat service on this machine. Codes it would send by SMS or draw as a captcha are
	/// written to Log instead. The public methods after Start do what the service's back office
	/// does: make contacts, schools, classes and groups.
	/// </summary>
	public partial class ChatService
	{
		private readonly Store store = new Store();
		private HttpListener http;
		private ChatRelay relay;

		public int HttpPort { get; private set; }
		public int ChatPort => relay.Port;
		public string BaseUrl => "http://127.0.0.1:" + HttpPort.ToString(CultureInfo.InvariantCulture);
		public Action<string> Log { get; set; } = Console.WriteLine;
		/// <summary>
		/// The last captcha or SMS code issued.
		/// </summary>
		public string LastIssuedCode { get; private set; }

		/// <summary>
		/// Port 0 takes a free port.
		/// </summary>
		public void Start(int httpPort, int chatPort)
		{
			MsgPackInit.Init();
			relay = new ChatRelay(store, chatPort);
			relay.Start();
			HttpPort = httpPort != 0 ? httpPort : FreePort();
			http = new HttpListener();
			http.Prefixes.Add(BaseUrl + "/");
			http.Start();
			Task.Run(ServeHttp);
		}

		public void Stop()
		{
			http?.Close();
			relay?.Stop();
		}

		private static int FreePort()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		private void Issue(string what, string code)
		{
			LastIssuedCode = code;
			Log($"[{what}] {code}");
		}

		#region Back office
		public void MakeFriends(string mobileA, string mobileB)
		{
			User a, b;
			lock (store)
			{
				a = Registered(mobileA);
				b = Registered(mobileB);
				a.Contacts.Add(b.Uid);
				b.Contacts.Add(a.Uid);
				if (store.FriendRequests.TryGetValue(b.Uid, out var requests))
				{
					requests.RemoveAll(x => x.Uid == a.Uid);
				}
				if (store.FriendRequests.TryGetValue(a.Uid, out requests))
				{
					requests.RemoveAll(x => x.Uid == b.Uid);
				}
			}
			relay.Notify(new[] { a.Uid, b.Uid }, SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.ContactUpdated);
		}

		public void SendFriendRequest(string fromMobile, string toMobile, string introduce)
		{
			User from, to;
			long id;
			lock (store)
			{
				from = Registered(fromMobile);
				to = Registered(toMobile);
				if (!store.FriendRequests.TryGetValue(to.Uid, out var requests))
				{
					store.FriendRequests[to.Uid] = requests = new List<APIFriendRequest>();
				}
				id = store.NextMessageId();
				requests.RemoveAll(x => x.Uid == from.Uid);
				requests.Add(new APIFriendRequest { Uid = from.Uid, Introduce = introduce, RequestTime = id });
			}
			relay.Deliver(to.Uid, new ChatFrame
			{
				Kind = ChatFrameKind.Message,
				Message = ChatRelay.Notice(id, from.Uid, to.Uid, UidType.User, SystemNotificationType.AddFriendsRequest, 0, introduce)
			});
		}

		/// <summary>
		/// The admin is also a teacher of the new school.
		/// </summary>
		public long CreateSchool(string name, string adminMobile)
		{
			School school;
			lock (store)
			{
				var admin = Registered(adminMobile);
				school = new School { Id = store.NextSchoolId++, Name = name };
				school.Members[admin.Uid] = UserRoleInSchool.Admin | UserRoleInSchool.Teacher;
				store.Schools[school.Id] = school;
			}
			relay.Notify(school.Members.Keys, SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.SchoolCreated);
			return school.Id;
		}

		/// <summary>
		/// A class comes with its group chat, run by the school's admins. Returns the chat's id.
		/// </summary>
		public long AddClass(long schoolId, string className)
		{
			long gid;
			lock (store)
			{
				var school = store.Schools[schoolId];
				var admins = school.Members.Where(x => x.Value.HasFlag(UserRoleInSchool.Admin)).Select(x => x.Key);
				var group = NewGroup(className, ChatGroupType.ChatGroup_SchoolClass, admins);
				group.SchoolId = schoolId;
				group.ClassId = store.NextClassId++;
				school.Classes.Add(new AccessPoint.API.Models.APIRespClassInfo { ClassID = group.ClassId.Value, GroupChatID = group.Gid, School_ID = schoolId, ClassName = className });
				gid = group.Gid;
			}
			relay.Notify(store.Groups[gid].Members.Keys, SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.ChatGroup_Member_Updated);
			PostCreated(gid);
			return gid;
		}

		/// <summary>
		/// The first member is the group's admin.
		/// </summary>
		public long CreateGroup(string name, params string[] mobiles)
		{
			Group group;
			lock (store)
			{
				var users = mobiles.Select(Registered).ToList();
				group = NewGroup(name, ChatGroupType.ChatGroup_Public, users.Take(1).Select(x => x.Uid));
				foreach (var user in users.Skip(1))
				{
					group.Members[user.Uid] = new Member { Uid = user.Uid };
				}
			}
			relay.Notify(group.Members.Keys, SystemNotificationType.StatusUpdated, SystemNotificationSubTypes.StatusUpdated.ChatGroup_Member_Updated);
			PostCreated(group.Gid);
			return group.Gid;
		}

		/// <summary>
		/// The "group created" prompt in the new group's chat, which puts the chat in the members' lists.
		/// </summary>
		private void PostCreated(long gid)
		{
			MessageForClient notice;
			List<long> members;
			lock (store)
			{
				var id = store.NextMessageId();
				notice = ChatRelay.Notice(id, 0, gid, UidType.GroupChat, SystemNotificationType.Prompt, (long)SystemNotificationType_Prompt_SubType.GroupChatCreated, "群聊创建成功");
				store.Messages[id] = notice;
				members = store.Groups[gid].Members.Keys.ToList();
			}
			foreach (var uid in members)
			{
				relay.Deliver(uid, new ChatFrame { Kind = ChatFrameKind.Message, Message = notice });
			}
		}

		private Group NewGroup(string name, ChatGroupType type, IEnumerable<long> admins)
		{
			var group = new Group { Gid = store.NextGid++, Name = name, Type = type };
			foreach (var uid in admins)
			{
				group.Members[uid] = new Member { Uid = uid, IsAdmin = true };
			}
			store.Groups[group.Gid] = group;
			return group;
		}

		private User Registered(string mobile)
		{
			return store.FindByMobile(mobile) ?? throw new ArgumentException("No user has the mobile number " + mobile + ".");
		}
		#endregion
	}
}
