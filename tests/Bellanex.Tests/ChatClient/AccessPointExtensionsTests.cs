using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Bellanex.AccessPoint.WebAPI;
using Bellanex.ChatClient;
using Xunit;

namespace Bellanex.Tests
{
    public class AccessPointExtensionsTests
    {
        [Fact]
        public async Task AttachmentIsAccessibleOnlyWhenTheServerAgrees()
        {
            using var server = new LoopbackServer((path, body) => body.Contains("\"kept.png\"")
                ? (200, new byte[0])
                : (404, Encoding.UTF8.GetBytes("{\"Code\":\"FileNotFoundOrExpired\",\"Message\":\"gone\"}")));
            var api = new FileAPI(server.Url);

            Assert.True(await api.IsAttachmentAccessibleAsync(Helpers.UserFileStorage + "kept.png"));
            Assert.False(await api.IsAttachmentAccessibleAsync("old.png"));
            Assert.All(server.Requests, r => Assert.Equal("/api/File/CheckFileForwardState", r.Path));
            Assert.Contains("\"PathName\":\"kept.png\",\"Type\":1", server.Requests.First().Body);
        }
    }
}
