using System.IO;
using System.Text;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Xunit;

namespace Bellanex.Tests
{
    public class WebImageCacheTests
    {
        [Fact]
        public async Task ImageIsDownloadedOnceThenServedFromCache()
        {
            var image = Encoding.ASCII.GetBytes("not really a png");
            using var server = new LoopbackServer((path, body) => (200, image));
            using var cache = new WebImageCache(Directory.CreateTempSubdirectory("bellanex").FullName);
            var url = server.Url + "/img/a.png";

            Assert.Null(cache.GetImage(url, null, null));
            var file = await cache.GetImageAsync(url);
            Assert.Equal(image, File.ReadAllBytes(file));
            Assert.False(File.Exists(file + ".tmp"));

            Assert.Equal(file, await cache.GetImageAsync(url));
            Assert.Equal(file, cache.GetImage(url, null, null));
            Assert.Single(server.Requests);
        }

        [Fact]
        public async Task MissingImageFailsAndIsNotCached()
        {
            using var server = new LoopbackServer((path, body) => (404, new byte[0]));
            using var cache = new WebImageCache(Directory.CreateTempSubdirectory("bellanex").FullName);
            var url = server.Url + "/img/gone.png";

            await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => cache.GetImageAsync(url));
            Assert.Null(cache.GetImage(url, null, null));
        }
    }
}
