using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Bellanex.ChatClient;
using NLog;
using Xunit;

namespace Bellanex.Tests
{
    public class CommonFunctionsTests
    {
        [Fact]
        public void CheckRegTrimsAndCutsValidFields()
        {
            string name = "  " + new string('名', 20) + " ", mobile = " 13812345678 ", captcha = " 4321 ", password = new string('p', 40);
            var message = CommonFunctions.CheckReg(ref name, ref mobile, ref captcha, ref password, out var code);
            Assert.Equal(string.Empty, message);
            Assert.Equal(0, code);
            Assert.Equal(new string('名', 16), name);
            Assert.Equal("13812345678", mobile);
            Assert.Equal("4321", captcha);
            Assert.Equal(32, password.Length);
        }

        [Theory]
        [InlineData("   ", "13812345678", "1", "secret", 1, "请输入昵称")]
        [InlineData("Ann", " ", "1", "secret", 2, "请输入11位手机号")]
        [InlineData("Ann", "1381234567", "1", "secret", 2, "手机号不是11位")]
        [InlineData("Ann", "13812345678", " ", "secret", 3, "请输入验证码")]
        [InlineData("Ann", "13812345678", "1", "abc", 4, "密码最少是4位")]
        public void CheckRegStopsAtFirstBadField(string name, string mobile, string captcha, string password, int expectedCode, string expectedMessage)
        {
            var message = CommonFunctions.CheckReg(ref name, ref mobile, ref captcha, ref password, out var code);
            Assert.Equal(expectedCode, code);
            Assert.Equal(expectedMessage, message);
        }

        [Fact]
        public void HomePageTimeTextDependsOnDay()
        {
            var now = DateTime.Now;
            Assert.Equal(now.ToString("HH:mm", CultureInfo.InvariantCulture), CommonFunctions.GetHomePageShortTimeString(now.ToUniversalTime()));

            var yesterday = now.AddDays(-1);
            var expected = yesterday.Year == now.Year
                ? "昨天 " + yesterday.ToString("HH:mm", CultureInfo.InvariantCulture)
                : yesterday.ToString("yyyy/M/d HH:mm", CultureInfo.InvariantCulture);
            Assert.Equal(expected, CommonFunctions.GetHomePageShortTimeString(yesterday.ToUniversalTime()));

            var earlier = new DateTime(2001, 3, 7, 9, 5, 0, DateTimeKind.Local);
            Assert.Equal("2001/3/7 09:05", CommonFunctions.GetHomePageShortTimeString(earlier.ToUniversalTime()));
        }

        [Fact]
        public void AppIdIsCreatedOnceAndKept()
        {
            var platform = new TestPlatform();
            var first = CommonFunctions.GetAppId(platform);
            Assert.Matches("^[0-9a-f]{32}$", first);
            Assert.Equal(first, File.ReadAllText(Path.Combine(platform.Root, "AppInsId.txt")));
            Assert.Equal(first, CommonFunctions.GetAppId(platform));
        }

        [Fact]
        public void InitLogSendsLogLinesToTheServerWithTheAppId()
        {
            using var server = new LoopbackServer((path, body) => (200, Array.Empty<byte>()));
            var platform = new TestPlatform("{\"APIServer\": \"" + server.Url + "\", \"ChatServer\": \"127.0.0.1\", \"ChatPort\": 1}");
            var marker = Guid.NewGuid().ToString("N");
            try
            {
                CommonFunctions.InitLog(platform);
                LogManager.GetLogger("Test").Info(marker);
                var deadline = DateTime.UtcNow.AddSeconds(10);
                while (!server.Requests.Any(r => r.Body.Contains(marker)) && DateTime.UtcNow < deadline)
                {
                    Thread.Sleep(50);
                }
            }
            finally
            {
                LogManager.Configuration = null;
            }
            var request = server.Requests.First(r => r.Body.Contains(marker));
            Assert.Equal("/api/App/ErrorReport", request.Path);
            Assert.Equal(CommonFunctions.GetAppId(platform), request.AppId);
            Assert.Contains("[INFO] Test: \"" + marker + "\"", request.Body);
        }
    }
}
