using Newtonsoft.Json;

namespace Bellanex.ChatClient
{
    /// <summary>
    /// The client's settings, read from JSON such as
    /// {"APIServer": "http://127.0.0.1:5080", "ChatServer": "127.0.0.1", "ChatPort": 5081}.
    /// </summary>
    public class ClientConfig
    {
        /// <summary>
        /// Base URL of the web API, with scheme and without a trailing slash.
        /// </summary>
        public string APIServer { get; set; }
        /// <summary>
        /// Host and port of the realtime chat connection.
        /// </summary>
        public string ChatServer { get; set; }
        public int ChatPort { get; set; }

        public static ClientConfig LoadFromString(string text)
        {
            return JsonConvert.DeserializeObject<ClientConfig>(text);
        }

        public string GetNotLoggedInAPIServer()
        {
            return APIServer;
        }
    }
}
