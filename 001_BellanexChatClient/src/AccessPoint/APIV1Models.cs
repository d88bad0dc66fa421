using System;
using System.Collections.Generic;
using AccessPoint.API.Models;
using Bellanex.AppLink;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;

namespace AccessPoint.API.V1.Models
{
	public class APICheckFileForwardState
	{
		public string PathName { get; set; }
		/// <summary>
		/// 1 for a chat attachment.
		/// </summary>
		public int Type { get; set; }
	}

	/// <summary>
	/// MASTER, the school admin, is the same bit as UserRoleInSchool.Admin.
	/// </summary>
	[Flags]
	public enum SchoolMemberType
	{
		MASTER = 8,
	}

	public class APIUserInfoInSchool
	{
		public long Uid { get; set; }
		public string MobileNum { get; set; }
		public SchoolMemberType UserRoleInSchool { get; set; }
	}

	public class APIResponse<T>
	{
		public bool Success { get; set; }
		public string Message { get; set; }
		public T Result { get; set; }
	}

	public class APILoginResult
	{
		public long Uid { get; set; }
		public string SessionKey { get; set; }
	}

	public class APIUploadResult
	{
		public string Path { get; set; }
	}

	public class APIAppLink
	{
		public string AppLink { get; set; }
		/// <summary>
		/// UTC file time.
		/// </summary>
		public long ExpireTime { get; set; }
	}

	public class APIDecodedLink
	{
		public string Id { get; set; }
		public UidType Type { get; set; }
		public AppLink_UserInfo_V2 User { get; set; }
		public AppLink_ChatGroupInfo_V2 Group { get; set; }
	}

	/// <summary>
	/// Adds a teacher to a school, named by user id or, with Uid 0, by mobile number.
	/// </summary>
	public class APIAddTeacher
	{
		public long SchoolID { get; set; }
		public long Uid { get; set; }
		public string MobileNum { get; set; }
		public string Name { get; set; }
		public APIRelationshipVia Relationship { get; set; }
		public long RelationshipVia { get; set; }
	}

	public class APIGroupMember
	{
		public long Uid { get; set; }
		public string Nickname { get; set; }
		public bool IsAdmin { get; set; }
	}

	public class APISyncGroup
	{
		public APIGroupChatInfo Info { get; set; }
		public APIGroupChatSettings Settings { get; set; }
		public APIUserFigure Figure { get; set; }
		public List<APIGroupMember> Members { get; set; }
	}

	public class APIFriendRequest
	{
		public long Uid { get; set; }
		public string Introduce { get; set; }
		public long RequestTime { get; set; }
	}

	public class APIAnnouncementResponse
	{
		public long NotificationID { get; set; }
		public long Uid { get; set; }
		public ResponseType ResponseType { get; set; }
		public long UpdatedTime { get; set; }
	}

	/// <summary>
	/// Everything the client keeps about the logged-in user.
	/// </summary>
	public class APISyncData
	{
		public APIUserInfo Me { get; set; }
		public List<long> Contacts { get; set; }
		/// <summary>
		/// Contacts, the members of the user's groups and the users asking to be contacts.
		/// </summary>
		public List<APIUserInfo> Users { get; set; }
		public List<long> MutedUsers { get; set; }
		public List<APISyncGroup> Groups { get; set; }
		public List<APISchool> Schools { get; set; }
		public List<APINotificationDetailInfo> Notifications { get; set; }
		/// <summary>
		/// The user's own responses to the notifications above.
		/// </summary>
		public List<APIAnnouncementResponse> Responses { get; set; }
		public List<APIFriendRequest> FriendRequests { get; set; }
	}
}
