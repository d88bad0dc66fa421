using System;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using AccessPoint.API.V1.Models;
using Bellanex.AccessPoint.API;
using Newtonsoft.Json;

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
		private static readonly HttpClient Http = new HttpClient();
		private readonly string server;
		private readonly long uid;
		private readonly string sessionKey;

		public FileAPI(string server, long uid = 0, string sessionKey = null)
		{
			this.server = server;
			this.uid = uid;
			this.sessionKey = sessionKey;
		}

		// POST <server>/api/File/CheckFileForwardState, JSON body, Uid/SessionKey headers when logged in: 2xx = forwardable, else an ErrorInfo JSON body.
		public async Task CheckFileForwardStateAsync(APICheckFileForwardState request)
		{
			var message = new HttpRequestMessage(HttpMethod.Post, server + "/api/File/CheckFileForwardState")
			{
				Content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json")
			};
			if (sessionKey != null)
			{
				message.Headers.Add("Uid", uid.ToString(CultureInfo.InvariantCulture));
				message.Headers.Add("SessionKey", sessionKey);
			}
			using (var response = await Http.SendAsync(message).ConfigureAwait(false))
			{
				if (response.IsSuccessStatusCode)
				{
					return;
				}
				var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
				ErrorInfo error = null;
				try
				{
					error = JsonConvert.DeserializeObject<ErrorInfo>(body);
				}
				catch (JsonException)
				{
				}
				throw new APICommonException(error ?? new ErrorInfo { Code = ((int)response.StatusCode).ToString(CultureInfo.InvariantCulture), Message = body });
			}
		}
	}
}
