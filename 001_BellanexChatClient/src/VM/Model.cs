/*
 * Local storage model for the chat client. Most classes are SQLite-Net row types whose attributes
 * set the table name, primary key and single or composite unique indexes. Static factories build
 * rows from web API responses, app link records and incoming client messages, copying only the
 * fields each source carries and leaving the rest at their defaults. Properties marked Ignore,
 * such as the display names, are computed on read from stored fields and never written to a
 * column. The last few classes carry no table attributes and describe message payloads such as
 * quotes, files, media and voice.
 */
using Bellanex.AccessPoint.API;
using Bellanex.Chat.Common.Protocol;
using Bellanex.Interfaces;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bellanex.ChatClient.VM
{
	/// <summary>
	/// One row per outgoing item, keyed by ClientTrackID, so inserting a second item with the same
	/// track ID conflicts with or replaces the first; the receiver columns are indexed for lookups
	/// by destination.
	/// </summary>
	[Table("SendingQueue")]
	public class SendingQueue
	{
		[Indexed]
		public long ReceiverID { get; set; }
		[Indexed]
		public byte ReceiverType { get; set; }
		public string Content { get; set; }
		public byte CompositedType { get; set; }
		public byte FileStatus { get; set; }
		public int Reserved1 { get; set; }
		public string Reserved2 { get; set; }
		public string ExtraInfo { get; set; }
		public long Routeby { get; set; }
		[PrimaryKey]
		public long ClientTrackID { get; set; }
		public long SentBytes { get; set; }
		public long TotalBytes { get; set; }
	}
	[Table("MessageSequence")]
	public class MessageSequence
	{
		/// <summary>
		/// LowerBound is the key, so two ranges starting at the same value cannot both be stored.
		/// </summary>
		[PrimaryKey]
		public long LowerBound { get; set; }
		public long UpperBound { get; set; }
	}

	/// <summary>
	/// With no Table attribute, SQLite-Net names the table after the class. InstanceReceiveTime is
	/// the primary key, so two messages sharing that value collide on insert.
	/// </summary>
	public class SQLiteChatMessage
	{
		public byte Type { get; set; }
		public byte CompositedContent { get; set; }
		public string Content { get; set; }
		public long SenderID { get; set; }
		public byte SenderType { get; set; }
		public long ReceiverID { get; set; }
		public byte ReceiverType { get; set; }
		[Indexed]
		public long SessionID { get; set; }
		[Indexed]
		public byte SessionType { get; set; }
		[Indexed]
		public int Status { get; set; }
		[Indexed]
		public long ClientTrackID { get; set; }
		[Indexed]
		public long TimeStamp { get; set; }
		[PrimaryKey]
		public long InstanceReceiveTime { get; set; }
		public long PreviousMessage { get; set; }

		/// <summary>
		/// Session, status, track and previous-message fields are not copied and stay zero, so the
		/// caller must fill them before the row is usable in indexed session queries.
		/// </summary>
		public static SQLiteChatMessage FromClientMessage(MessageForClient response)
		{
			var item = new SQLiteChatMessage
			{
				InstanceReceiveTime = response.InstanceReceiveTime,
				CompositedContent = response.CompositedContent,
				ReceiverID = response.ReceiverID,
				ReceiverType = response.ReceiverType,
				SenderID = response.SenderID,
				SenderType = response.SenderType,
				TimeStamp = response.TimeStamp,
				Type = response.Type
			};
			// If decoding throws, for example when Content is null, the row still gets stored with
			// a fixed notice text in place of the body.
			try
			{
				item.Content = Encoding.UTF8.GetString(response.Content);
			}
			catch
			{
				item.Content = "〔系统提示〕" + Environment.NewLine + "当前版本不支持此消息格式，请升级客户端后查看！";
			}
			return item;
		}
	}
	[Table("UserInfoCache")]
	public class UserInfo
	{
		/// <summary>
		/// Keyed by user ID, so one cached profile per user.
		/// </summary>
		[PrimaryKey]
		/// <summary>
		/// 用户ID
		/// </summary>
		public long Uid { get; set; }
		public string Name { get; set; }
		[Ignore]
		public string DisplayName
		{
			get
			{
				// The remark flag picks the source, not the remark's content: with
				// IsthereRemarkName true and RemarkName "", the result is the fixed default name
				// rather than OriginalDisplayName.
				var name = IsthereRemarkName ? RemarkName : OriginalDisplayName;
				return string.IsNullOrEmpty(name) ? "云桥用户" : name;
			}
		}
		/// <summary>
		/// 用户是否设置了备注昵称
		/// </summary>
		public bool IsthereRemarkName { get; set; }
		/// <summary>
		///用户设置的备注昵称
		/// </summary>
		public string RemarkName { get; set; }
		public byte Mute { get; set; }
		public string OriginalDisplayName { get; set; }
		public string AvatarUri { get; set; }
		public long RouteBy { get; set; }
		public string PhoneticName { get; set; }

		/// <summary>
		/// Only ID, names and avatar are mapped; remark, mute, route and phonetic fields stay at
		/// their defaults.
		/// </summary>
		public static UserInfo FromWebResponse(global::AccessPoint.API.Models.APIUserInfo response)
		{
			return new UserInfo
			{
				Uid = response.Uid,
				Name = response.Name,
				OriginalDisplayName = response.DisplayName,
				AvatarUri = response.AvatarUri
			};
		}
		public static UserInfo FromAppLink(Bellanex.AppLink.AppLink_UserInfo_V2 info)
		{
			return new UserInfo
			{
				Name = info.UserName,
				OriginalDisplayName = info.DisplayName,
				Uid = info.User_ID,
				AvatarUri = info.Avatar
			};
		}
	}
	[Table("HomePage")]
	public class HomePageItem
	{
		/// <summary>
		/// Types 0 and 1 are chat rows (UidType.User, UidType.GroupChat); these are folder rows.
		/// </summary>
		public enum ItemType
		{
			Group = 2,
			System = 3,
		}
		/// <summary>
		/// The unique pair (Type, TypedID) allows one home page row per typed ID. With no primary
		/// key declared, this index is the only constraint an insert-or-replace can conflict on.
		/// </summary>
		[Indexed(Name = "HomePage_Index", Unique = true, Order = 1)]
		public int Type { get; set; }
		[Indexed(Name = "HomePage_Index", Unique = true, Order = 2)]
		public long TypedID { get; set; }
		/// <summary>
		/// The parent pair is indexed but not unique, so many rows may share a parent; both parts
		/// default to -1 unless assigned.
		/// </summary>
		[Indexed(Name = "HomePage_Parent", Order = 1)]
		public int ParentType { get; set; } = -1;
		[Indexed(Name = "HomePage_Parent", Order = 2)]
		public long ParentID { get; set; } = -1;
		public string Title { get; set; }
		public string Content { get; set; }
		/// <summary>
		/// UpdateTime and ContentPriority are indexed separately for ordering and filtering.
		/// </summary>
		[Indexed]
		public long UpdateTime { get; set; }
		public int Score { get; set; }
		public bool IsScoreHighlight { get; set; }
		public string HighlightInContent { get; set; }
		[Indexed]
		public short ContentPriority { get; set; }
	}
	[Table("Contacts")]
	public class ContactItem
	{
		[PrimaryKey]
		public long Uid { get; set; }
		/// <summary>
		/// 电话号码
		/// </summary>
		public string MobilePhone { get; set; }
		/// <summary>
		/// Copies only the ID and the mobile number from the web user record.
		/// </summary>
		public static ContactItem FromWebResponse(global::AccessPoint.API.Models.APIUserInfo user)
		{
			return new ContactItem
			{
				Uid = user.Uid,
				MobilePhone = user.MobileNum
			};
		}
	}
	[Table("School")]
	public class School
	{
		[PrimaryKey]
		public long SchooldID { get; set; }
		public string DisplayName { get; set; }
		/// <summary>
		/// Roles is filled by FromWebResponse only; FromAppLink leaves it at its default.
		/// </summary>
		public UserRoleInSchool Roles { get; set; }
		/// <summary>
		/// 学校头像Url
		/// </summary>
		public string Avatar { get; set; }

		public static School FromWebResponse(global::AccessPoint.API.Models.APISchool response)
		{
			return new School
			{
				SchooldID = response.SchoolID,
				DisplayName = response.DisplayName,
				Roles = response.Roles
			};
		}
		public static School FromAppLink(Bellanex.AppLink.AppLink_ChatGroupInfo_V2 info)
		{
			return new School
			{
				SchooldID = info.School_ID ?? -1,
				DisplayName = info.School_Name,
				Avatar = info.School_Avatar
			};
		}
	}
	[Table("ZhihuiInfo")]
	public class ZhihuiInfo
	{
		/// <summary>
		/// 政慧ID
		/// </summary>
		[PrimaryKey]
		public long ZhihuiID { get; set; }
		/// <summary>
		/// 用于指定群/讨论组ID
		/// </summary>
		[Indexed]
		public long ChatId { get; set; }
		/// <summary>
		/// 政慧标题
		/// </summary>
		public string Title { get; set; }
		/// <summary>
		/// 政慧正文
		/// </summary>
		public string Content { get; set; }
		/// <summary>
		/// 政慧发送时间
		/// </summary>
		public long Timestamp { get; set; }
		/// <summary>
		/// 消息发送者UID
		/// </summary>
		public long SenderUid { get; set; }
		/// <summary>
		/// 消息类型：1：普通文本 2：关闭群聊消息 3：打开群聊消息
		/// </summary>
		public int ContentType { get; set; }
		/// <summary>
		/// 政慧是否要求并不强制群成员确认
		/// </summary>
		public bool RequiresConfirmation { get; set; }

		/// <summary>
		/// 用于控制当前政慧的展开/收起状态
		/// </summary>
		public int Expand { get; set; } = 1;
		/// <summary>
		/// Web响应转为本地数据
		/// </summary>
		/// <param name="response"></param>
		/// <returns></returns>
		public static ZhihuiInfo FromWebResponse(global::AccessPoint.API.Models.APINotificationDetailInfo response)
		{
			// RequireConfirm maps to true only when it equals 1; any other value gives false.
			// Expand is not set here and keeps its default of 1.
			return new ZhihuiInfo
			{
				ZhihuiID = response.ID,
				ChatId = response.ChatGroup_ID,
				SenderUid = response.Sender,
				Title = response.Title,
				Content = response.Content,
				ContentType = response.ContentType,
				Timestamp = response.CreatedTime,
				RequiresConfirmation = response.RequireConfirm == 1
			};
		}
		/// <summary>
		/// 用政慧产生消息
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		public static MessageZhihui ToMessage(ZhihuiInfo info)
		{
			// Content must be non-null because its length is read; text longer than 320 characters
			// is cut, so a 500-character body becomes its first 320.
			return new MessageZhihui
			{
				Title = info.Title,
				Content = info.Content.Length > 320 ? info.Content.Substring(0, 320) : info.Content,
				Type = info.ContentType,
				GroupChatID = info.ChatId,
				ZhihuiId = info.ZhihuiID
			};
		}
	}
	[Table("GInfo")]
	public class ChatGroupInfo
	{
		/// <summary>
		/// Keyed by group ID; the factories below produce rows that replace each other on the same
		/// GID.
		/// </summary>
		[PrimaryKey]
		public long GID { get; set; }
		[Ignore]
		public string Name
		{
			get
			{
				// Same rule as the user display name: a set remark flag with an empty remark
				// yields the fixed default group name, not OriginalName.
				var name = IsthereRemarkName ? RemarkName : OriginalName;
				return string.IsNullOrEmpty(name) ? "群聊" : name;
			}
		}
		public bool IsthereRemarkName { get; set; }
		/// <summary>
		///用户设置的备注昵称
		/// </summary>
		public string RemarkName { get; set; }
		public byte Mute { get; set; }
		public byte ShowName { get; set; }
		public string OriginalName { get; set; }
		public string Avatar { get; set; }
		public ChatGroupType ChatGroupType { get; set; }
		public long? School_ID { get; set; }
		public long? School_Class_ID { get; set; }
		public bool IsGroupPushDisabled { get; set; }
		public int GroupPushDisabledStartAt { get; set; }
		public int GroupPushDisabledEndAt { get; set; }
		public bool IsMessagingRestricted { get; set; }
		public long? ZhihuiId { get; set; }
		public ChatGroupStatus Status { get; set; }
		public long Version { get; set; }
		public long AddUserPolicy { get; set; }

		public static ChatGroupInfo FromWebResponse(global::AccessPoint.API.Models.APIGroupChatInfo response)
		{
			return new ChatGroupInfo
			{
				GID = response.GID,
				ChatGroupType = response.ChatGroupType,
				OriginalName = response.Name,
				Avatar = response.Avatar,
				School_ID = response.School_ID,
				School_Class_ID = response.School_Class_ID,
				ZhihuiId = response.ZhiHui_ID
			};
		}
		/// <summary>
		/// Merges three sources into one row: the group record, the group-wide settings and the
		/// current user's own preferences for this group.
		/// </summary>
		public static ChatGroupInfo FromWebResponse(global::AccessPoint.API.Models.APIGroupChatInfo info,
			global::AccessPoint.API.Models.APIGroupChatSettings settings,
			global::AccessPoint.API.Models.APIUserFigure userPreferences)
		{
			var item = new ChatGroupInfo
			{
				GID = info.GID,
				ChatGroupType = info.ChatGroupType,
				OriginalName = info.Name,
				Avatar = info.Avatar,
				School_ID = info.School_ID,
				School_Class_ID = info.School_Class_ID,
				ZhihuiId = info.ZhiHui_ID,

				RemarkName = userPreferences.DisplayName,
				IsthereRemarkName = !string.IsNullOrWhiteSpace(userPreferences.DisplayName),
				Mute = userPreferences.Muted,
				ShowName = userPreferences.ShowName,

				IsGroupPushDisabled = settings.MuteButAdmin,
				IsMessagingRestricted = settings.RejectButAdmin,
				AddUserPolicy=settings.AddUserPolicy
			};
			// A null list makes the lifted comparison false, the same as an empty list.
			if (settings.MuteUtcTime?.Count > 0)
			{
				// Several windows collapse into one span: the first window's start and the last
				// window's end, e.g. windows 1000-2000 and 5000-6000 give 1000 and 6000.
				item.GroupPushDisabledStartAt = settings.MuteUtcTime[0].FromMillisecond;
				item.GroupPushDisabledEndAt = settings.MuteUtcTime.Last().ToMillisecond;
			}
			else
			{
				// Zero for both bounds is what stored rows get when no mute window is defined.
				item.GroupPushDisabledStartAt = 0;
				item.GroupPushDisabledEndAt = 0;
			}
			return item;
		}
		/// <summary>
		/// Rows from app links are marked Cached; the V1 record carries no school ID, so School_ID
		/// stays null.
		/// </summary>
		public static ChatGroupInfo FromAppLink(Bellanex.AppLink.AppLink_ChatGroupInfo_V1 info)
		{
			return new ChatGroupInfo()
			{
				GID = info.Chat_Group_ID,
				OriginalName = info.Name,
				Avatar = info.Avatar,
				Status = ChatGroupStatus.Cached
			};
		}
		public static ChatGroupInfo FromAppLink(Bellanex.AppLink.AppLink_ChatGroupInfo_V2 info)
		{
			return new ChatGroupInfo()
			{
				GID = info.Chat_Group_ID,
				OriginalName = info.Name,
				Avatar = info.Avatar,
				School_ID = info.School_ID,
				Status = ChatGroupStatus.Cached
			};
		}
	}
	[Table("GroupMembers")]
	public class GroupMember
	{
		/// <summary>
		/// Unique on (Gid, Uid): a user appears at most once per group.
		/// </summary>
		[Indexed(Name = "GroupMember_Index", Unique = true, Order = 1)]
		public long Gid { get; set; }
		[Indexed(Name = "GroupMember_Index", Unique = true, Order = 2)]
		public long Uid { get; set; }
		public string Nickname { get; set; }
		public bool IsAdmin { get; set; }
		public byte Role { get; set; }
	}
	[Table("Drafts")]
	public class Draft
	{
		/// <summary>
		/// Unique on (SessionId, SessionType): at most one draft per conversation.
		/// </summary>
		[Indexed(Name = "Draft_Index", Unique = true, Order = 1)]
		public long SessionId { get; set; }
		[Indexed(Name = "Draft_Index", Unique = true, Order = 2)]
		public byte SessionType { get; set; }
		public string Message { get; set; }
		public byte CompositedType { get; set; }
	}
	[Table("AddFriendsRequests")]
	public class AddFriendsRequest
	{
		/// <summary>
		/// Keyed by requesting user, so a newer request from the same user replaces the older row.
		/// </summary>
		[PrimaryKey]
		public long Uid { get; set; }
		public string Introduce { get; set; }
		public long InstanceReceiveTime { get; set; }
		public long PreviousInstanceTime { get; set; }
		[Indexed]
		public long RequestTime { get; set; }
		public int Status { get; set; }
	}
	[Table("AnnouncementFeedback")]
	public class AnnouncementUserResponse
	{
		/// <summary>
		/// Unique on (AnnouncementId, UserId): one response per user per announcement; LastUpdated
		/// starts at -1 until assigned.
		/// </summary>
		[Indexed(Name = "AnnouncementFeedback_Index", Unique = true, Order = 1)]
		public long AnnouncementId { get; set; }
		[Indexed(Name = "AnnouncementFeedback_Index", Unique = true, Order = 2)]
		public long UserId { get; set; }
		public ResponseType ResponseType { get; set; }
		public long LastUpdated { get; set; } = -1;
	}
	[Table("Properties")]
	public class Version
	{
		/// <summary>
		/// Stored in the Properties table, one row per Release value, holding separate counters for
		/// database, contacts, groups and schools.
		/// </summary>
		[PrimaryKey]
		public int Release { get; set; }
		public long Database { get; set; }
		public long Contacts { get; set; }
		public long Groups { get; set; }
		public long Schools { get; set; }
	}
	[Table("Prompts")]
	public class PromptNum
	{
		/// <summary>
		/// One unread count per Catalog value.
		/// </summary>
		[PrimaryKey]
		public int Catalog { get; set; }
		/// <summary>
		/// 未读数量
		/// </summary>
		public int PromptNumber { get; set; }
	}

	public class QuoteMessage
	{
		/// <summary>
		/// Serialized by Json.NET under the name "Ref" rather than the property name.
		/// </summary>
		[JsonProperty("Ref")]
		public long ReferencedMessageId { get; set; }
		public string Reply { get; set; }
	}

	public class WebsitePreviewMessage
	{
		public Uri Website { get; set; }
		public string Title { get; set; }
		public string Summary { get; set; }
	}

	public class UserFile
	{
		public string Name { get; set; }
		public string Ext { get; set; }
		public string Url { get; set; }
	}
	public class MessageFileBundle
	{
		public List<UserFile> Files { get; set; }
	}

	public class MessageImage
	{
		public int Type { get; set; }
		/// <summary>
		/// The thumbnail bytes travel inside the payload itself, next to the URL of the full media.
		/// </summary>
		public byte[] Thumbnail { get; set; }
		public string MediaUrl { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
	}
	
	public class Media
	{
		public MediaType Type { get; set; }
		public string Url { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
	}
	public class MessageMediaBundle
	{
		public List<Media> Media { get; set; }
	}
	
	public class MessageVoice
	{
		public string Tag { get; set; }
		public string Url { get; set; }
		public double Seconds { get; set; }
	}
}
