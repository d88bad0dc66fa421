// Stands in for the chat service: the data it keeps, in memory.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.Chat.Common.Protocol;
using Bellanex.Interfaces;

namespace ChatServer
{
	internal class User
	{
		public long Uid;
		public string Mobile;
		public string Name;
		public string AvatarUri;
		public byte[] Salt;
		public byte[] Hash;
		public readonly HashSet<long> Contacts = new HashSet<long>();
		public readonly HashSet<long> MutedUsers = new HashSet<long>();

		public void SetPassword(string password)
		{
			Salt = RandomNumberGenerator.GetBytes(16);
			Hash = HashPassword(password, Salt);
		}

		public bool CheckPassword(string password)
		{
			return password != null && CryptographicOperations.FixedTimeEquals(Hash, HashPassword(password, Salt));
		}

		private static byte[] HashPassword(string password, byte[] salt)
		{
			return Rfc2898DeriveBytes.Pbkdf2(password, salt, 100000, HashAlgorithmName.SHA256, 32);
		}

		public APIUserInfo ToApi()
		{
			return new APIUserInfo { Uid = Uid, Name = Mobile, DisplayName = Name, AvatarUri = AvatarUri, MobileNum = Mobile };
		}
	}

	internal class Member
	{
		public long Uid;
		public string Nickname;
		public bool IsAdmin;
		public byte Muted;
		public byte ShowName = 1;
	}

	internal class Group
	{
		public long Gid;
		public string Name;
		public ChatGroupType Type;
		public long? SchoolId;
		public long? ClassId;
		public readonly Dictionary<long, Member> Members = new Dictionary<long, Member>();
	}

	internal class School
	{
		public long Id;
		public string Name;
		public readonly Dictionary<long, UserRoleInSchool> Members = new Dictionary<long, UserRoleInSchool>();
		public readonly List<APIRespClassInfo> Classes = new List<APIRespClassInfo>();
	}

	internal class Notification
	{
		public APINotificationDetailInfo Info;
		public readonly Dictionary<long, APIAnnouncementResponse> Responses = new Dictionary<long, APIAnnouncementResponse>();
	}

	internal class StoredFile
	{
		public byte[] Data;
		public byte[] Thumbnail;
		public DateTime Uploaded;
	}

	internal class Link
	{
		public UidType Type;
		public long Id;
		public DateTime Expires;
	}

	internal class Code
	{
		public string Value;
		public DateTime Expires;
	}

	/// <summary>
	/// Everything the service knows; guarded by locking the store itself.
	/// </summary>
	internal class Store
	{
		public readonly Dictionary<long, User> Users = new Dictionary<long, User>();
		public readonly Dictionary<string, long> Sessions = new Dictionary<string, long>();
		public readonly Dictionary<long, Group> Groups = new Dictionary<long, Group>();
		public readonly Dictionary<long, School> Schools = new Dictionary<long, School>();
		public readonly Dictionary<long, Notification> Notifications = new Dictionary<long, Notification>();
		public readonly Dictionary<long, MessageForClient> Messages = new Dictionary<long, MessageForClient>();
		public readonly Dictionary<string, StoredFile> Files = new Dictionary<string, StoredFile>();
		public readonly Dictionary<string, Link> Links = new Dictionary<string, Link>();
		public readonly Dictionary<string, Code> Captchas = new Dictionary<string, Code>();
		public readonly Dictionary<string, Code> SmsCodes = new Dictionary<string, Code>();
		/// <summary>
		/// Pending friend requests by receiver.
		/// </summary>
		public readonly Dictionary<long, List<APIFriendRequest>> FriendRequests = new Dictionary<long, List<APIFriendRequest>>();
		public long NextUid = 100001;
		public long NextGid = 200001;
		public long NextSchoolId = 300001;
		public long NextClassId = 400001;
		public long NextNotificationId = 500001;
		private long lastId;

		/// <summary>
		/// Server ids are the receive time as a UTC file time, made unique.
		/// </summary>
		public long NextMessageId()
		{
			lastId = Math.Max(DateTime.UtcNow.ToFileTimeUtc(), lastId + 1);
			return lastId;
		}

		public User FindByMobile(string mobile)
		{
			foreach (var user in Users.Values)
			{
				if (user.Mobile == mobile)
				{
					return user;
				}
			}
			return null;
		}
	}
}
