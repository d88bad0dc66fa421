using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Chat.Common;
using ChatServer;
using Xunit;

namespace Bellanex.Tests.Client
{
    /// <summary>
    /// The chat service stand-in on free loopback ports, and users registered through WebApis.
    /// </summary>
    public sealed class ChatFixture : IDisposable
    {
        public const string Password = "secret1";
        private int next;

        public ChatService Server { get; } = new ChatService { Log = _ => { } };

        public ChatFixture()
        {
            Server.Start(0, 0);
            MsgPackInit.Init();
            WebApis.InitWebAPI(Server.BaseUrl);
        }

        public string Config => $"{{\"APIServer\":\"{Server.BaseUrl}\",\"ChatServer\":\"127.0.0.1\",\"ChatPort\":{Server.ChatPort}}}";

        public ViewModelClient NewClient() => new ViewModelClient(new TestPlatform(Config));

        /// <summary>
        /// Captcha, SMS code, registration: the codes are the ones the service logs.
        /// </summary>
        public string Register(string nickname = "用户")
        {
            var mobile = "139" + Interlocked.Increment(ref next).ToString("D8");
            WebApis.GetCaptcha();
            WebApis.AccountSendRegisterSMS(Server.LastIssuedCode, mobile);
            WebApis.AccountRegister(nickname, Server.LastIssuedCode, mobile, Password);
            return mobile;
        }

        public ViewModelClient Login(string mobile)
        {
            var client = NewClient();
            client.Connect(mobile, Password);
            client.SaveLogin(mobile, Password);
            return client;
        }

        public (ViewModelClient, ViewModelClient, string) Friends()
        {
            string a = Register("甲"), b = Register("乙");
            Server.MakeFriends(a, b);
            return (Login(a), Login(b), a);
        }

        public void Dispose() => Server.Stop();

        /// <summary>
        /// The argument of the next event of the type that matches.
        /// </summary>
        public static Task<object> Next(ViewModelClient client, ViewModelEventType type, Func<object, bool> match = null)
        {
            var result = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
            ViewModelEventHandler handler = null;
            handler = (c, t, arg) =>
            {
                if (t == type && (match == null || match(arg)))
                {
                    client.NewEvent -= handler;
                    result.TrySetResult(arg);
                }
            };
            client.NewEvent += handler;
            return result.Task.WaitAsync(TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// For changes that arrive through a background sync.
        /// </summary>
        public static async Task Eventually(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
            {
                await Task.Delay(100);
            }
            Assert.True(condition());
        }
    }

    [CollectionDefinition("Chat", DisableParallelization = true)]
    public class ChatCollection : ICollectionFixture<ChatFixture>
    {
    }
}
