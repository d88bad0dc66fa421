using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using AccessPoint.API.V1.Models;
using Bellanex.ChatClient;

namespace Bellanex.AccessPoint.WebAPI
{
	/// <summary>
	/// The web API of the chat service, bound to one login.
	/// </summary>
	public class AccessPointClient
	{
		public UserAPI User { get; }
		public ChatGroupAPI ChatGroup { get; }
		public SchoolAPI School { get; }
		public FileAPI File { get; }

		public AccessPointClient(string server, long uid, string sessionKey)
		{
			var api = new ApiConnection(server, uid, sessionKey);
			User = new UserAPI(api);
			ChatGroup = new ChatGroupAPI(api);
			School = new SchoolAPI(api);
			File = new FileAPI(server, uid, sessionKey);
		}
	}

	public class UserAPI
	{
		private readonly ApiConnection api;

		internal UserAPI(ApiConnection api) { this.api = api; }

		public Task<APIResponse<APIAppLink>> GetQRCodeLink()
		{
			return api.SendAsync<APIResponse<APIAppLink>>(HttpMethod.Get, "/api/User/QRCode");
		}
	}

	public class ChatGroupAPI
	{
		private readonly ApiConnection api;

		internal ChatGroupAPI(ApiConnection api) { this.api = api; }

		public Task<APIResponse<APIAppLink>> GetQRCodeLink(long chatGroupId)
		{
			return api.SendAsync<APIResponse<APIAppLink>>(HttpMethod.Get, "/api/ChatGroup/QRCode/" + chatGroupId.ToString(CultureInfo.InvariantCulture));
		}
	}

	public class SchoolAPI
	{
		private readonly ApiConnection api;

		internal SchoolAPI(ApiConnection api) { this.api = api; }

		public Task AddTeacherAsync(APIAddTeacher request)
		{
			return api.SendAsync<object>(HttpMethod.Post, "/api/School/AddTeacher", request);
		}
	}
}
