using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;

namespace Bellanex.ChatClient
{
	/// <summary>
	/// Calls that need no client: account set-up, and the few that take the session explicitly.
	/// Each blocks and throws ChatClientException with a message for the user.
	/// </summary>
	public static class WebApis
	{
		private static ApiConnection api;

		public static void InitWebAPI(string apiServer)
		{
			api = new ApiConnection(apiServer);
		}

		public static byte[] GetCaptcha()
		{
			return api.SendRawAsync(HttpMethod.Get, "/api/Account/Captcha").GetAwaiter().GetResult();
		}

		public static void AccountSendRegisterSMS(string captcha, string mobile)
		{
			api.Send<object>(HttpMethod.Post, "/api/Account/RegisterSMS", new { Captcha = captcha, Mobile = mobile });
		}

		public static void AccountRegister(string nickname, string smsCode, string mobile, string password)
		{
			api.Send<object>(HttpMethod.Post, "/api/Account/Register", new { Nickname = nickname, Code = smsCode, Mobile = mobile, Password = password });
		}

		public static void AccountSendResetPasswordSMS(string captcha, string mobile)
		{
			api.Send<object>(HttpMethod.Post, "/api/Account/ResetPasswordSMS", new { Captcha = captcha, Mobile = mobile });
		}

		public static void AccountResetPassword(string smsCode, string mobile, string newPassword)
		{
			api.Send<object>(HttpMethod.Post, "/api/Account/ResetPassword", new { Code = smsCode, Mobile = mobile, Password = newPassword });
		}

		/// <summary>
		/// Retracts a message. 0 means done; other values are the service's reason for refusing.
		/// </summary>
		public static int DeleteMessage(long serverMessageId, long uid, string sessionKey)
		{
			return api.Send<int>(HttpMethod.Post, "/api/Message/Retract", new { MessageId = serverMessageId }, uid, sessionKey);
		}

		public static APIUserInfo UploadUserAvatarImage(Stream image, string fileName, long uid, string sessionKey)
		{
			return api.UploadAsync<APIUserInfo>("/api/User/Avatar?name=" + Uri.EscapeDataString(fileName), image, null, uid, sessionKey).GetAwaiter().GetResult();
		}

		public static IEnumerable<APIRespClassInfo> GetClassList(long schoolId, long uid, string sessionKey)
		{
			return api.Send<List<APIRespClassInfo>>(HttpMethod.Get, "/api/School/Classes/" + schoolId.ToString(CultureInfo.InvariantCulture), null, uid, sessionKey);
		}
	}
}
