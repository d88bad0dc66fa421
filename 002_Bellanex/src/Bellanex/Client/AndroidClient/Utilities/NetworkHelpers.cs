/*
 * Checks connectivity with HEAD requests, first to the service host and then, after a one-second
 * pause, to a second public host, returning true on the first success status.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
namespace Bellanex.Client.AndroidClient.Utilities
{
    public static class NetworkHelpers
    {
        #region Ping
        public static async Task<bool> Ping()
        {
            var httpClient = new HttpClient();
            var headRequest = new HttpRequestMessage(HttpMethod.Head, new Uri("https://service.example/"));
            // Only HttpRequestException is caught: a non-success status or that exception moves on
            // to the second host, and any other exception reaches the caller.
            try
            {
                if ((await httpClient.SendAsync(headRequest).ConfigureAwait(true)).IsSuccessStatusCode)
                {
                    return true;
                }
            }
            catch (HttpRequestException) { }
            // Route failed, try another host
            await Task.Delay(TimeSpan.FromSeconds(1)).ConfigureAwait(true);
            headRequest = new HttpRequestMessage(HttpMethod.Head, new Uri("https://www.baidu.com/"));
            try
            {
                if ((await httpClient.SendAsync(headRequest).ConfigureAwait(true)).IsSuccessStatusCode)
                {
                    return true;
                }
            }
            catch (HttpRequestException) { }
            return false;
        }
        #endregion
    }
}
