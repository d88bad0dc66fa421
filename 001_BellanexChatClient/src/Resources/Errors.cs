namespace Bellanex.ChatClient.Resources
{
	/// <summary>
	/// Error texts, in the form of a resource designer class.
	/// </summary>
	public static class Errors
	{
		/// <summary>
		/// {0} is the host name.
		/// </summary>
		public static string DNSLookupFailed => "无法解析服务器地址：{0}";
		public static string NetworkError => "无法连接服务器，请检查网络连接。";
		public static string ServerError => "服务器出错，请稍后重试。";
		public static string ConnectionFailed => "无法连接聊天服务器。";
		public static string LoginExpired => "登录已失效，请重新登录。";
		public static string NotLoggedIn => "尚未登录。";
		public static string InvalidAppLink => "无法识别此链接或二维码。";
	}
}
