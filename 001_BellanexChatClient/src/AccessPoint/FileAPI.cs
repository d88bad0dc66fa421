using System;
using System.Net.Http;
using System.Threading.Tasks;
using AccessPoint.API.V1.Models;
using Bellanex.AccessPoint.API;
using Bellanex.ChatClient;

namespace Bellanex.AccessPoint.API
{
	/// <summary>
	/// The error body the API answers with a non-success status.
	/// </summary>
	public class ErrorInfo
	{
		public string Code { get; set; }
		public string Message { get; set; }
	}
}

namespace Bellanex.AccessPoint.WebAPI
{
	public class APICommonException : Exception
	{
		public ErrorInfo ErrorInfo { get; }

		public APICommonException(ErrorInfo errorInfo) : base(errorInfo.Message)
		{
			ErrorInfo = errorInfo;
		}
	}

	public class FileAPI
	{
		private readonly ApiConnection api;

		public FileAPI(string server, long uid = 0, string sessionKey = null)
		{
			api = new ApiConnection(server, uid, sessionKey);
		}

		/// <summary>
		/// Completes when the stored file may still be forwarded; throws otherwise.
		/// </summary>
		public Task CheckFileForwardStateAsync(APICheckFileForwardState request)
		{
			return api.SendAsync<object>(HttpMethod.Post, "/api/File/CheckFileForwardState", request);
		}
	}
}
