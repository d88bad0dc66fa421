namespace Bellanex.AppLink
{
	/// <summary>
	/// The user card carried by a decoded app link or QR code.
	/// </summary>
	public class AppLink_UserInfo_V2
	{
		public long User_ID { get; set; }
		public string UserName { get; set; }
		public string DisplayName { get; set; }
		public string Avatar { get; set; }
	}

	public class AppLink_ChatGroupInfo_V1
	{
		public long Chat_Group_ID { get; set; }
		public string Name { get; set; }
		public string Avatar { get; set; }
	}

	/// <summary>
	/// A group card with its school; School_ID is null for a group outside a school.
	/// </summary>
	public class AppLink_ChatGroupInfo_V2
	{
		public long Chat_Group_ID { get; set; }
		public string Name { get; set; }
		public string Avatar { get; set; }
		public long? School_ID { get; set; }
		public string School_Name { get; set; }
		public string School_Avatar { get; set; }
	}
}
