using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.AppLink;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;

namespace Bellanex.ChatClient
{
	public partial class ViewModelClient
	{
		#region Sync
		// Fetch and save run under one lock, so an older answer is never saved over a newer one or a local delete.
		private readonly object syncLock = new object();

		/// <summary>
		/// Replaces the cached user data with the service's, keeping what only this device knows
		/// (routes, remark names, whether an announcement is expanded).
		/// </summary>
		private void Sync()
		{
			lock (syncLock)
			{
				SyncLocked();
			}
		}

		private void SyncLocked()
		{
			var data = api.Send<APISyncData>(HttpMethod.Get, "/api/User/Sync");
			var newAnnouncements = new List<ZhihuiInfo>();
			lock (db)
			{
				db.RunInTransaction(() =>
				{
					foreach (var user in data.Users.Append(data.Me))
					{
						var info = SaveApiUser(user);
						info.Mute = (byte)(data.MutedUsers.Contains(user.Uid) ? 1 : 0);
						db.Update(info);
					}

					db.DeleteAll<ContactItem>();
					foreach (var user in data.Users.Where(x => data.Contacts.Contains(x.Uid)))
					{
						db.Insert(ContactItem.FromWebResponse(user));
					}

					var groups = data.Groups.Select(x => x.Info.GID).ToList();
					foreach (var left in db.Table<ChatGroupInfo>().ToList().Where(x => !groups.Contains(x.GID)))
					{
						RemoveGroup(left.GID);
					}
					foreach (var group in data.Groups)
					{
						var info = ChatGroupInfo.FromWebResponse(group.Info, group.Settings, group.Figure);
						info.Status = ChatGroupStatus.Normal;
						db.InsertOrReplace(info);
						db.Execute("DELETE FROM GroupMembers WHERE Gid = ?", info.GID);
						db.InsertAll(group.Members.Select(x => new GroupMember { Gid = info.GID, Uid = x.Uid, Nickname = x.Nickname, IsAdmin = x.IsAdmin }), false);
					}

					db.DeleteAll<School>();
					db.InsertAll(data.Schools.Select(School.FromWebResponse), false);

					foreach (var notification in data.Notifications)
					{
						var info = ZhihuiInfo.FromWebResponse(notification);
						var cached = db.Find<ZhihuiInfo>(info.ZhihuiID);
						if (cached != null)
						{
							info.Expand = cached.Expand;
						}
						else
						{
							newAnnouncements.Add(info);
						}
						db.InsertOrReplace(info);
					}
					foreach (var response in data.Responses)
					{
						SaveResponse(response);
					}

					db.DeleteAll<AddFriendsRequest>();
					db.InsertAll(data.FriendRequests.Select(x => new AddFriendsRequest { Uid = x.Uid, Introduce = x.Introduce, RequestTime = x.RequestTime }), false);
				});
			}
			foreach (var info in newAnnouncements.OrderBy(x => x.Timestamp))
			{
				MyHomePage.Update(0, (int)HomePageItem.ItemType.System, "公告", info.Title, info.Timestamp, info.SenderUid != Uid);
			}
			Raise(ViewModelEventType.Contact);
			Raise(ViewModelEventType.Home);
			Raise(ViewModelEventType.SelfChanged, GetUserInfoFromLocalCache(Uid));
		}

		private UserInfo SaveApiUser(APIUserInfo user)
		{
			var info = UserInfo.FromWebResponse(user);
			var cached = db.Find<UserInfo>(user.Uid);
			if (cached != null)
			{
				info.RouteBy = cached.RouteBy;
				info.RemarkName = cached.RemarkName;
				info.IsthereRemarkName = cached.IsthereRemarkName;
				info.Mute = cached.Mute;
			}
			info.PhoneticName = TinyPinyin.PinyinConverter.ToStandardPinyin(info.DisplayName, string.Empty);
			db.InsertOrReplace(info);
			return info;
		}

		/// <summary>
		/// Reads outside a sync, which replaces some tables within one transaction.
		/// </summary>
		private T Locked<T>(Func<T> read)
		{
			lock (db)
			{
				return read();
			}
		}

		private void RemoveGroup(long gid)
		{
			db.Delete<ChatGroupInfo>(gid);
			db.Execute("DELETE FROM GroupMembers WHERE Gid = ?", gid);
			MyHomePage.DeleteHomePageItem(gid, (int)UidType.GroupChat);
		}
		#endregion

		#region Users and contacts
		public UserInfo GetUserInfoFromLocalCache(long uid) => Locked(() => db.Find<UserInfo>(uid));

		public void SaveUserInfo(UserInfo info) => db.InsertOrReplace(info);

		/// <summary>
		/// The remark name, then the nickname in the given group, then the user's own name. With
		/// original only the user's own name.
		/// </summary>
		public string GetUserDisplayName(long uid, long sessionId = 0, bool original = false)
		{
			var user = GetUserInfoFromLocalCache(uid) ?? new UserInfo { Uid = uid };
			if (original)
			{
				return string.IsNullOrEmpty(user.OriginalDisplayName) ? new UserInfo().DisplayName : user.OriginalDisplayName;
			}
			if (!user.IsthereRemarkName)
			{
				var nickname = GetGroupMemberInfo(sessionId, uid)?.Nickname;
				if (!string.IsNullOrEmpty(nickname))
				{
					return nickname;
				}
			}
			return user.DisplayName;
		}

		/// <summary>
		/// Messages to this user go through the given voucher (a group or school both are in).
		/// </summary>
		public void AddRoutingOnTeacher(UserInfo user, long voucher)
		{
			user.RouteBy = voucher;
			db.InsertOrReplace(user);
		}

		public List<UserInfo> GetContactsList()
		{
			return Locked(() => db.Query<UserInfo>("SELECT u.* FROM UserInfoCache u JOIN Contacts c ON c.Uid = u.Uid"));
		}

		/// <summary>
		/// Pulls the contacts and their status; the time is kept as the last sync of contacts.
		/// </summary>
		public void UpdateContactsListStatus(long fileTimeUtc)
		{
			Sync();
			var version = db.Find<VM.Version>(0) ?? new VM.Version();
			version.Contacts = fileTimeUtc;
			db.InsertOrReplace(version);
		}

		public int GetPendingFriendRequestsCount() => Locked(() => db.Table<AddFriendsRequest>().Count(x => x.Status == 0));

		/// <summary>
		/// The pending friend requests, newest first.
		/// </summary>
		public List<AddFriendsRequest> GetPendingFriendRequests()
		{
			return Locked(() => db.Table<AddFriendsRequest>().Where(x => x.Status == 0).OrderByDescending(x => x.RequestTime).ToList());
		}

		/// <summary>
		/// The service makes the requester a contact and drops the request; the sync brings both here.
		/// </summary>
		public async Task AcceptFriendRequest(long uid)
		{
			await api.SendAsync<object>(HttpMethod.Post, "/api/Contacts/Accept", new { Uid = uid }).ConfigureAwait(false);
			Sync();
		}

		public async Task DeleteContact(long uid)
		{
			await api.SendAsync<object>(HttpMethod.Post, "/api/Contacts/Delete", new { Uid = uid }).ConfigureAwait(false);
			lock (syncLock)
			{
				db.Delete<ContactItem>(uid);
			}
			Raise(ViewModelEventType.Contact);
		}
		#endregion

		#region Groups
		public ChatGroupInfo GetChatGroupInfoFromLocalCache(long gid) => Locked(() => db.Find<ChatGroupInfo>(gid));

		public List<GroupMember> GetGroupMembersInfo(long gid) => Locked(() => db.Table<GroupMember>().Where(x => x.Gid == gid).ToList());

		public GroupMember GetGroupMemberInfo(long gid, long uid) => Locked(() => db.Table<GroupMember>().FirstOrDefault(x => x.Gid == gid && x.Uid == uid));

		public bool IsUserAdmin(long sessionId, long uid) => GetGroupMemberInfo(sessionId, uid)?.IsAdmin == true;

		public void SetInGroupNickname(long gid, string nickname)
		{
			api.Send<object>(HttpMethod.Post, "/api/ChatGroup/Figure", new { Gid = gid, Nickname = nickname });
			db.Execute("UPDATE GroupMembers SET Nickname = ? WHERE Gid = ? AND Uid = ?", nickname, gid, Uid);
		}

		public void MuteSession(long sessionId, UidType sessionType, bool mute)
		{
			api.Send<object>(HttpMethod.Post, "/api/Session/Mute", new { Id = sessionId, Type = sessionType, Mute = mute });
			var table = sessionType == UidType.GroupChat ? "GInfo SET Mute = ? WHERE GID = ?" : "UserInfoCache SET Mute = ? WHERE Uid = ?";
			db.Execute("UPDATE " + table, mute ? 1 : 0, sessionId);
		}

		public ChatGroupInfo ToggleSenderNames(long gid, bool show)
		{
			api.Send<object>(HttpMethod.Post, "/api/ChatGroup/Figure", new { Gid = gid, ShowName = show ? 1 : 0 });
			db.Execute("UPDATE GInfo SET ShowName = ? WHERE GID = ?", show ? 1 : 0, gid);
			return GetChatGroupInfoFromLocalCache(gid);
		}

		/// <summary>
		/// Removing oneself leaves the group, which then goes from this device too.
		/// </summary>
		public void RemoveGroupMembers(long gid, long[] uids)
		{
			api.Send<object>(HttpMethod.Post, "/api/ChatGroup/RemoveMembers", new { Gid = gid, Uids = uids });
			if (uids.Contains(Uid))
			{
				RemoveGroup(gid);
				Raise(ViewModelEventType.Home);
			}
			else
			{
				foreach (var uid in uids)
				{
					db.Execute("DELETE FROM GroupMembers WHERE Gid = ? AND Uid = ?", gid, uid);
				}
			}
		}
		#endregion

		#region Schools
		public School GetSchool(long schoolId) => Locked(() => db.Find<School>(schoolId));

		public List<School> GetSchools() => Locked(() => db.Table<School>().ToList());

		/// <summary>
		/// Joins the chat of a school class. False means the user must confirm first.
		/// </summary>
		public async Task<bool> EnrollClass(long groupChatId, bool confirmed)
		{
			var joined = await api.SendAsync<bool>(HttpMethod.Post, "/api/School/EnrollClass", new { GroupChatID = groupChatId, Confirmed = confirmed }).ConfigureAwait(false);
			if (joined)
			{
				Sync();
			}
			return joined;
		}
		#endregion

		#region Announcements
		/// <summary>
		/// The latest announcement of a group chat.
		/// </summary>
		public ZhihuiInfo GetAnnouncementByChatId(long chatId)
		{
			return Locked(() => db.Table<ZhihuiInfo>().Where(x => x.ChatId == chatId).OrderByDescending(x => x.Timestamp).FirstOrDefault());
		}

		public ZhihuiInfo GetAnnouncementById(long zhihuiId) => Locked(() => db.Find<ZhihuiInfo>(zhihuiId));

		public ZhihuiInfo PostAnnouncement(APISendNotification request)
		{
			var info = ZhihuiInfo.FromWebResponse(api.Send<APINotificationDetailInfo>(HttpMethod.Post, "/api/Notification", request));
			db.InsertOrReplace(info);
			SaveResponse(new APIAnnouncementResponse { NotificationID = info.ZhihuiID, Uid = Uid, ResponseType = ResponseType.Pending });
			return info;
		}

		public void AcknowledgeAnnouncement(long zhihuiId)
		{
			SaveResponse(api.Send<APIAnnouncementResponse>(HttpMethod.Post, "/api/Notification/Acknowledge", new { Id = zhihuiId }));
		}

		public void MarkAnnouncementRead(long zhihuiId)
		{
			SaveResponse(api.Send<APIAnnouncementResponse>(HttpMethod.Post, "/api/Notification/Read", new { Id = zhihuiId }));
		}

		public List<AnnouncementUserResponse> GetAnnouncementResponses(long zhihuiId)
		{
			var responses = api.Send<List<APIAnnouncementResponse>>(HttpMethod.Get, "/api/Notification/Responses/" + zhihuiId.ToString(CultureInfo.InvariantCulture));
			return responses.Select(SaveResponse).ToList();
		}

		public ResponseType GetSelfResponse(long zhihuiId)
		{
			return db.Table<AnnouncementUserResponse>().FirstOrDefault(x => x.AnnouncementId == zhihuiId && x.UserId == Uid)?.ResponseType ?? ResponseType.Pending;
		}

		public void ToggleAnnouncementVisibility(long zhihuiId, bool expanded)
		{
			db.Execute("UPDATE ZhihuiInfo SET Expand = ? WHERE ZhihuiID = ?", expanded ? 1 : 0, zhihuiId);
		}

		private AnnouncementUserResponse SaveResponse(APIAnnouncementResponse response)
		{
			var row = new AnnouncementUserResponse { AnnouncementId = response.NotificationID, UserId = response.Uid, ResponseType = response.ResponseType, LastUpdated = response.UpdatedTime };
			db.InsertOrReplace(row);
			return row;
		}
		#endregion

		#region Links
		/// <summary>
		/// Resolves a scanned link: its id, and the user or group card it stands for.
		/// </summary>
		public async Task<(string, object)> DecodeLink(Uri link)
		{
			var code = link.Segments.Last().Trim('/');
			var decoded = await api.SendAsync<APIDecodedLink>(HttpMethod.Get, "/api/AppLink/" + Uri.EscapeDataString(code)).ConfigureAwait(false);
			return (decoded.Id, decoded.Type == UidType.User ? (object)decoded.User : decoded.Group);
		}

		public static UidType BarcodeLinkToUidType(object link)
		{
			switch (link)
			{
				case AppLink_UserInfo_V2 _:
					return UidType.User;
				case AppLink_ChatGroupInfo_V2 _:
					return UidType.GroupChat;
				default:
					throw new ChatClientException(Resources.Errors.InvalidAppLink);
			}
		}

		public UserInfo BarcodeLinkToUserInfo(object link)
		{
			var user = UserInfo.FromAppLink((AppLink_UserInfo_V2)link);
			if (GetUserInfoFromLocalCache(user.Uid) == null)
			{
				db.Insert(user);
			}
			return user;
		}

		public (ChatGroupInfo, School) BarcodeLinkToGroupInfo(object link)
		{
			var group = (AppLink_ChatGroupInfo_V2)link;
			return (ChatGroupInfo.FromAppLink(group), group.School_ID == null ? null : School.FromAppLink(group));
		}
		#endregion
	}
}
