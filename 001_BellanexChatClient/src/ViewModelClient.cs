using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using AccessPoint.API.V1.Models;
using Bellanex.AccessPoint.WebAPI;
using Bellanex.Chat.Common.Protocol;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Newtonsoft.Json;
using NLog;
using SQLite;

namespace Bellanex.ChatClient
{
	/// <summary>
	/// The client of one user: login, the realtime connection, and the local cache in SQLite under
	/// the platform's root folder. Changes are told through NewEvent and MessageDeleted, which may
	/// be raised on background threads.
	/// </summary>
	public partial class ViewModelClient
	{
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

		private readonly IPlatformInfo platform;
		private readonly ClientConfig config;
		private readonly SQLiteConnection db;
		private readonly string loginPath;
		private readonly object connectLock = new object();
		private LoginInfo login;
		private ApiConnection api;
		private ChatConnection connection;
		private DevicePushInfo pushInfo;

		public event ViewModelEventHandler NewEvent;
		public event EventHandler<MessageDeletedEventArgs> MessageDeleted;

		public long Uid { get; private set; }
		public string SessionKey { get; private set; }
		public AccessPointClient AccessPointClient { get; private set; }
		public HomePage MyHomePage { get; }

		public ViewModelClient(IPlatformInfo platform)
		{
			this.platform = platform;
			config = ClientConfig.LoadFromString(platform.GetClientConfig());
			api = new ApiConnection(config.GetNotLoggedInAPIServer());
			Helpers.UserFileStorage = api.Server + "/api/file/";
			Helpers.UserMediaFileStorage = api.Server + "/api/media/";
			var root = platform.GetRootFolder();
			loginPath = Path.Combine(root, "Login.json");
			db = new SQLiteConnection(Path.Combine(root, "Bellanex.db"), SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex);
			db.CreateTable<SendingQueue>();
			db.CreateTable<SQLiteChatMessage>();
			db.CreateTable<UserInfo>();
			db.CreateTable<HomePageItem>();
			db.CreateTable<ContactItem>();
			db.CreateTable<School>();
			db.CreateTable<ZhihuiInfo>();
			db.CreateTable<ChatGroupInfo>();
			db.CreateTable<GroupMember>();
			db.CreateTable<Draft>();
			db.CreateTable<AddFriendsRequest>();
			db.CreateTable<AnnouncementUserResponse>();
			db.CreateTable<VM.Version>();
			MyHomePage = new HomePage(db);

			if (File.Exists(loginPath))
			{
				login = JsonConvert.DeserializeObject<LoginInfo>(File.ReadAllText(loginPath));
				Uid = login?.Uid ?? 0;
			}
			GlobalConfig.GetConfiguration().VMClient = this;
		}

		#region Account
		/// <summary>
		/// Logs in, loads the user's data and opens the realtime connection. Blocks; a wrong
		/// password throws ChatClientException.
		/// </summary>
		public void Connect(string username, string password)
		{
			lock (connectLock)
			{
				Disconnect();
				Login(username, password);
				Sync();
				OpenConnection();
			}
		}

		/// <summary>
		/// Connects with the saved login unless already connected; in the background when asked.
		/// </summary>
		public void Connect(bool background)
		{
			var saved = login;
			if (saved == null || connection?.IsOpen == true)
			{
				return;
			}
			Run(() => Connect(saved.Username, saved.Password), !background);
		}

		/// <summary>
		/// Drops and reopens the connection, waiting for it when blocking. With relogin a new
		/// session is taken with the saved login first.
		/// </summary>
		public void ReConnect(bool blocking, bool relogin = false)
		{
			Run(() =>
			{
				lock (connectLock)
				{
					Disconnect();
					if (relogin || SessionKey == null)
					{
						var saved = login ?? throw new ChatClientException(Resources.Errors.NotLoggedIn);
						Login(saved.Username, saved.Password);
					}
					Sync();
					OpenConnection();
				}
			}, blocking);
		}

		public void CheckConnection()
		{
			if (login != null && connection?.IsOpen != true)
			{
				ReConnect(false);
			}
		}

		public bool IsLoginExist() => login != null;

		public bool HasLoggedIn() => SessionKey != null;

		public void SaveLogin(string username, string password, long uid = 0, string displayName = null)
		{
			login = new LoginInfo
			{
				Username = username,
				Password = password,
				Uid = uid != 0 ? uid : Uid,
				DisplayName = displayName ?? GetUserInfoFromLocalCache(Uid)?.OriginalDisplayName
			};
			File.WriteAllText(loginPath, JsonConvert.SerializeObject(login));
		}

		/// <summary>
		/// Ends the session on the service and drops this device's push registration; the saved
		/// login is removed even when the service cannot be reached.
		/// </summary>
		public void Logout(Platform platform, string pushProvider)
		{
			try
			{
				if (SessionKey != null)
				{
					api.Send<object>(HttpMethod.Post, "/api/User/Logout", new DevicePushInfo { Platform = platform, Provider = pushProvider, DeviceToken = pushInfo?.DeviceToken });
				}
			}
			finally
			{
				Disconnect();
				login = null;
				File.Delete(loginPath);
				Uid = 0;
				SessionKey = null;
				AccessPointClient = null;
			}
		}

		public async Task<bool> ChangeAccountPassword(string oldPassword, string newPassword)
		{
			var result = await api.SendAsync<APIResponse<object>>(HttpMethod.Post, "/api/User/Password", new { OldPassword = oldPassword, NewPassword = newPassword }).ConfigureAwait(false);
			return result.Success;
		}

		public UserInfo ChangeAccountNickname(string newNickname)
		{
			var user = SaveApiUser(api.Send<global::AccessPoint.API.Models.APIUserInfo>(HttpMethod.Post, "/api/User/Nickname", new { DisplayName = newNickname }));
			Raise(ViewModelEventType.SelfChanged, user);
			return user;
		}

		public void SetDeviceToken(Platform platform, string token, string provider)
		{
			var info = new DevicePushInfo { Platform = platform, DeviceToken = token, Provider = provider };
			api.Send<object>(HttpMethod.Post, "/api/User/DeviceToken", info);
			pushInfo = info;
		}
		#endregion

		#region Connection
		private void Login(string username, string password)
		{
			var result = new ApiConnection(config.GetNotLoggedInAPIServer()).Send<APILoginResult>(HttpMethod.Post, "/api/Account/Login",
				new { Username = username, Password = password, Device = platform.GetClientDeviceInfo() });
			Uid = result.Uid;
			SessionKey = result.SessionKey;
			api = new ApiConnection(config.GetNotLoggedInAPIServer(), Uid, SessionKey);
			AccessPointClient = new AccessPointClient(config.GetNotLoggedInAPIServer(), Uid, SessionKey);
		}

		private void OpenConnection()
		{
			connection = ChatConnection.Open(config.ChatServer, config.ChatPort, Uid, SessionKey, OnFrame, closed =>
			{
				Interlocked.CompareExchange(ref connection, null, closed);
			});
		}

		private void Disconnect()
		{
			var current = Interlocked.Exchange(ref connection, null);
			current?.Close();
		}

		private void OnFrame(ChatFrame frame)
		{
			switch (frame.Kind)
			{
				case ChatFrameKind.Message:
					OnMessage(frame.Message, frame.ClientTrackID);
					break;
				case ChatFrameKind.Rejected:
					MarkFailed(frame.ClientTrackID);
					break;
			}
		}

		/// <summary>
		/// Runs the work here when blocking, otherwise on the pool with failures only logged.
		/// </summary>
		private static void Run(Action work, bool blocking)
		{
			if (blocking)
			{
				work();
				return;
			}
			Task.Run(work).ContinueWith(t => Logger.Warn(t.Exception, "Background connect failed."), TaskContinuationOptions.OnlyOnFaulted);
		}

		private void Raise(ViewModelEventType type, object arg = null)
		{
			NewEvent?.Invoke(this, type, arg);
		}
		#endregion

		private class LoginInfo
		{
			public string Username { get; set; }
			public string Password { get; set; }
			public long Uid { get; set; }
			public string DisplayName { get; set; }
		}
	}
}
