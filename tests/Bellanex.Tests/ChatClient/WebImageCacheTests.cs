using System;
using System.IO;
using System.Text;
using System.Threading;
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

        [Fact]
        public async Task SameImageAskedTwiceAtOnceIsDownloadedOnce()
        {
            var image = Encoding.ASCII.GetBytes("not really a png");
            using var server = new LoopbackServer((path, body) => { Thread.Sleep(500); return (200, image); });
            using var cache = new WebImageCache(Directory.CreateTempSubdirectory("bellanex").FullName);
            var url = server.Url + "/img/a.png";

            var first = cache.GetImageAsync(url);
            var second = cache.GetImageAsync(url);
            var file = await first.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(image, File.ReadAllBytes(file));
            Assert.Equal(file, await second.WaitAsync(TimeSpan.FromSeconds(10)));
            Assert.Single(server.Requests);
        }

        [Fact]
        public async Task ImageThatCannotBeStoredFails()
        {
            using var server = new LoopbackServer((path, body) => (200, Encoding.ASCII.GetBytes("png")));
            using var cache = new WebImageCache(Directory.CreateTempSubdirectory("bellanex").FullName);
            var url = server.Url + "/img/a.png";
            var file = await cache.GetImageAsync(url);
            File.Delete(file);
            Directory.CreateDirectory(file);

            await Assert.ThrowsAnyAsync<IOException>(() => cache.GetImageAsync(url).WaitAsync(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void MovedFileReplacesCachedOneWithSameExtension()
        {
            var folder = Directory.CreateTempSubdirectory("bellanex").FullName;
            using var cache = new WebImageCache(folder);
            var url = "http://127.0.0.1/img/a.png";
            foreach (var text in new[] { "one", "two" })
            {
                var file = Path.Combine(folder, text);
                File.WriteAllText(file, text);
                cache.MoveToCache(url, file, true, ".png");
            }

            Assert.Equal("two", File.ReadAllText(cache.GetImage(url, null, null, ext: ".png")));
        }
    }
}
