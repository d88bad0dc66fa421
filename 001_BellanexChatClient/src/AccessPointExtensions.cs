/*
 * Asks FileAPI whether an attachment can be forwarded, reducing full URLs to relative paths first;
 * a completed call means true, and any exception from it is logged and yields false.
 */
using AccessPoint.API.V1.Models;
using Bellanex.AccessPoint.WebAPI;
using System;
using System.Threading.Tasks;

namespace Bellanex.ChatClient
{
	public static class AccessPointExtensions
	{
		public static async Task<bool> IsAttachmentAccessibleAsync(this FileAPI api, string relativePath)
		{
			// A null path throws here, outside the try block, so it is not reported as false.
			if (relativePath.Contains("://"))
			{
				relativePath = relativePath.Replace(Helpers.UserFileStorage, string.Empty);
			}

			try
			{
				await api.CheckFileForwardStateAsync(new APICheckFileForwardState { PathName = relativePath, Type = 1 });
				return true;
			}
			catch (Exception ex)
			{
				Logger.Warn(ex, $"Exception occurred when checking for attachment validity of \"{relativePath}\". Depends on the exception this may be a network error or an acceptable response.");
				return false;
			}
		}

		private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
	}
}
