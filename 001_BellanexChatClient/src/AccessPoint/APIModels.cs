using System.Collections.Generic;
using Bellanex.Interfaces;

namespace AccessPoint.API.Models
{
	/// <summary>
	/// How the server knows the member or recipient: Nothing for a plain uid, the others name the
	/// link (RelationshipVia holds its id, RelationshipViaStr a mobile number or ID text).
	/// </summary>
	public enum APIRelationshipVia
	{
		Nothing = 0,
		Friend,
		Group,
		Anonymous,
		Teacher,
		GroupMember,
		GroupPerson,
		GroupMemberViaID,
		Mobile,
		Pilot,
	}

	public enum APIUserContentType
	{
		Text = 1,
	}

	public enum APIUserType
	{
	}

	public class APICreateGroupChatItem
	{
		public long Uid { get; set; }
		public int UidType { get; set; }
		public APIRelationshipVia Relationship { get; set; }
		public long RelationshipVia { get; set; }
		public string RelationshipViaStr { get; set; }
		public bool IsAdmin { get; set; }
	}

	public class APIAddUserToChatGroup
	{
		public long UserID { get; set; }
		/// <summary>
		/// 1 joins as admin, 0 as member.
		/// </summary>
		public byte JoinType { get; set; }
		public APIRelationshipVia Relationship { get; set; }
		public long RelationshipVia { get; set; }
		public string RelationshipViaStr { get; set; }
	}

	public class APIUserInfo
	{
		public long Uid { get; set; }
		public string Name { get; set; }
		public string DisplayName { get; set; }
		public string AvatarUri { get; set; }
		public string MobileNum { get; set; }
	}

	public class APISchool
	{
		public long SchoolID { get; set; }
		public string DisplayName { get; set; }
		public UserRoleInSchool Roles { get; set; }
	}

	public class APIRespClassInfo
	{
		public long ClassID { get; set; }
		public long GroupChatID { get; set; }
		public long School_ID { get; set; }
		public string ClassName { get; set; }
		public string AvatarUri { get; set; }
	}

	public class APIGroupChatInfo
	{
		public long GID { get; set; }
		public ChatGroupType ChatGroupType { get; set; }
		public string Name { get; set; }
		public string Avatar { get; set; }
		public long? School_ID { get; set; }
		public long? School_Class_ID { get; set; }
		public long? ZhiHui_ID { get; set; }
	}

	public class APIGroupChatSettings
	{
		public bool MuteButAdmin { get; set; }
		public bool RejectButAdmin { get; set; }
		public long AddUserPolicy { get; set; }
		public List<SilentTimeSpan> MuteUtcTime { get; set; }
	}

	/// <summary>
	/// The current user's own settings for one group.
	/// </summary>
	public class APIUserFigure
	{
		public string DisplayName { get; set; }
		public byte Muted { get; set; }
		public byte ShowName { get; set; }
	}

	public class APINotificationDetailInfo
	{
		public long ID { get; set; }
		public long ChatGroup_ID { get; set; }
		public long Sender { get; set; }
		public string Title { get; set; }
		public string Content { get; set; }
		public int ContentType { get; set; }
		/// <summary>
		/// Windows file time, UTC.
		/// </summary>
		public long CreatedTime { get; set; }
		public byte RequireConfirm { get; set; }
	}

	/// <summary>
	/// The Expecting* times are UTC file times; -1 asks for no such reminder.
	/// </summary>
	public class APISendNotification
	{
		public string Title { get; set; }
		public string Content { get; set; }
		public APIUserContentType ContentType { get; set; }
		public List<APICreateGroupChatItem> Receivers { get; set; }
		public byte RequireConfirm { get; set; }
		public long ExpectingInAppPromtTime { get; set; }
		public long ExpectingSMSPromtTime { get; set; }
		public long ExpectingPhoneCallTime { get; set; }
		public long ChatGroup_ID { get; set; }
	}
}
