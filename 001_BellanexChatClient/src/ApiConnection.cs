using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Bellanex.AccessPoint.API;
using Bellanex.ChatClient.Resources;
using Newtonsoft.Json;

namespace Bellanex.ChatClient
{
	/// <summary>
	/// JSON over HTTP to the chat service. A refused request throws ChatClientException with the
	/// service's message; a request that could not be made throws it with a network message.
	/// </summary>
	internal sealed class ApiConnection
	{
		private readonly HttpClient http;
		private readonly long uid;
		private readonly string sessionKey;

		public string Server { get; }

		public ApiConnection(string server, long uid = 0, string sessionKey = null)
		{
			Server = server.TrimEnd('/');
			this.uid = uid;
			this.sessionKey = sessionKey;
			// The cookie links a captcha to the SMS request that names it.
			http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { Timeout = TimeSpan.FromSeconds(60) };
		}

		public T Send<T>(HttpMethod method, string path, object body = null, long uid = 0, string sessionKey = null)
		{
			return SendAsync<T>(method, path, body, uid, sessionKey).GetAwaiter().GetResult();
		}

		public async Task<T> SendAsync<T>(HttpMethod method, string path, object body = null, long uid = 0, string sessionKey = null)
		{
			var content = body == null ? null : new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
			var text = Encoding.UTF8.GetString(await SendRawAsync(method, path, content, uid, sessionKey).ConfigureAwait(false));
			return JsonConvert.DeserializeObject<T>(text);
		}

		/// <summary>
		/// Sends the stream as the request body; progress gets the percentage sent.
		/// </summary>
		public async Task<T> UploadAsync<T>(string path, Stream data, Action<int> progress = null, long uid = 0, string sessionKey = null)
		{
			var text = Encoding.UTF8.GetString(await SendRawAsync(HttpMethod.Post, path, new ProgressContent(data, progress), uid, sessionKey).ConfigureAwait(false));
			return JsonConvert.DeserializeObject<T>(text);
		}

		public async Task<byte[]> SendRawAsync(HttpMethod method, string path, HttpContent content = null, long uid = 0, string sessionKey = null)
		{
			var request = new HttpRequestMessage(method, Server + path) { Content = content };
			var key = sessionKey ?? this.sessionKey;
			if (key != null)
			{
				request.Headers.Add("Uid", (sessionKey != null ? uid : this.uid).ToString(CultureInfo.InvariantCulture));
				request.Headers.Add("SessionKey", key);
			}
			HttpResponseMessage response;
			byte[] data;
			try
			{
				response = await http.SendAsync(request).ConfigureAwait(false);
				data = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
			}
			catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is IOException)
			{
				throw new ChatClientException(Errors.NetworkError, e);
			}
			if (!response.IsSuccessStatusCode)
			{
				ErrorInfo error = null;
				try
				{
					error = JsonConvert.DeserializeObject<ErrorInfo>(Encoding.UTF8.GetString(data));
				}
				catch (JsonException)
				{
				}
				throw new ChatClientException((int)response.StatusCode, error?.Message ?? Errors.ServerError);
			}
			return data;
		}

		private sealed class ProgressContent : HttpContent
		{
			private readonly Stream source;
			private readonly Action<int> progress;

			public ProgressContent(Stream source, Action<int> progress)
			{
				this.source = source;
				this.progress = progress;
			}

			protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
			{
				var buffer = new byte[64 * 1024];
				long sent = 0;
				int read;
				var last = -1;
				while ((read = await source.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
				{
					await stream.WriteAsync(buffer, 0, read).ConfigureAwait(false);
					sent += read;
					var percentage = source.Length == 0 ? 100 : (int)(sent * 100 / source.Length);
					if (percentage != last)
					{
						last = percentage;
						progress?.Invoke(percentage);
					}
				}
			}

			protected override bool TryComputeLength(out long length)
			{
				length = source.Length;
				return true;
			}
		}
	}
}
