using System;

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
}
