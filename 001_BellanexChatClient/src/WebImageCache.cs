/*
 * Disk cache for files downloaded over HTTP, stored under a name derived from a hash of the URL
 * plus an optional extension. A lookup that misses queues a request onto an ActionBlock that runs
 * at most two downloads at once. Each download is written to a ".tmp" file and renamed into place
 * when complete, and the result is reported through the request's callbacks; GetImageAsync turns
 * those callbacks into an awaitable task. Temp-file creation and renames are serialized with a
 * lock on the instance. DownloadFile and GetHttp share the same HttpClient but bypass the queue.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Bellanex.ChatClient
{
	/// <summary>
	/// One queued download; Tag is handed back unchanged to the callbacks and Ext is appended to
	/// the cache file name.
	/// </summary>
	public class WebImageRequest
	{
		public string Url;
		public Action<string, object> CallBack;
		public Action<Exception, object> ErrorCallBack;
		public Action<long, long> ProgressCallBack;//current download/upload size,total
		public object Tag;
		public string Ext;
	}
	public class WebImageCache : IDisposable
	{
		private string _CacheFolder;
		private System.Threading.Tasks.Dataflow.ActionBlock<WebImageRequest> ActionQueue;
		public HttpClient _client;
		public WebImageCache(string CacheFolder)
		{
			_CacheFolder = CacheFolder;
			ActionQueue = new System.Threading.Tasks.Dataflow.ActionBlock<WebImageRequest>(_ProcessReq, new System.Threading.Tasks.Dataflow.ExecutionDataflowBlockOptions() { MaxDegreeOfParallelism = 2 });
			// The 15-second timeout applies to each HTTP attempt separately.
			_client = new HttpClient() { Timeout = new TimeSpan(0, 0, 15) };
		}
		/// <summary>
		/// Returns null when a leftover temp file cannot be deleted, so callers must check the
		/// result before writing.
		/// </summary>
		private FileStream GetTempFile(string filename)
		{
			var tmpfilename = filename + ".tmp";
			bool deleteFailed = false;
			FileStream fs = null;
			lock (this)
			{
				if (File.Exists(tmpfilename))
				{
					try
					{
						File.Delete(tmpfilename);
					}
					catch (Exception)
					{
						deleteFailed = true;
					}
				}

				if (!deleteFailed)
				{
					fs = File.Open(tmpfilename, FileMode.CreateNew);
				}
			}
			return fs;
		}
		private void CloseTempFile(FileStream fileStream, string filename)
		{
			var tmpfilename = filename + ".tmp";
			lock (this)
			{
				// The stream is closed before the rename so no open handle on the temp file blocks
				// the move.
				fileStream.Close();
				fileStream.Dispose();
				File.Move(tmpfilename, filename);
			}
		}
		public void SaveImage(string url, byte[] data)
		{
			// Saved without an extension, so only lookups with an empty ext find this file; if a
			// cached copy exists or no temp file could be made, the data is dropped.
			var filename = Path.Combine(_CacheFolder, CalculateMD5Hash(url));
			if (File.Exists(filename))
			{
				return;// already exists
			}
			var fileStream = GetTempFile(filename);
			if (fileStream != null)
			{
				fileStream.Write(data, 0, data.Length);
				CloseTempFile(fileStream, filename);
			}
		}
		/// <summary>
		/// A file already cached under the url and ext is replaced when force is set, otherwise it
		/// is kept and the file is not moved.
		/// </summary>
		public void MoveToCache(string url, string file, bool force = true, string ext = null)
		{
			// A null ext appends nothing to the name.
			var filename = Path.Combine(_CacheFolder, CalculateMD5Hash(url)) + ext;
			lock (this)
			{
				if (File.Exists(filename))
				{
					if (force)
					{
						File.Delete(filename);
					}
					else
					{
						return;
					}
				}
				File.Move(file, filename);
			}
		}
		/// <summary>
		/// Returns the path at once on a cache hit; on a miss it returns null, and only when
		/// finishcb is given is a download queued whose callback later receives the path.
		/// </summary>
		public string GetImage(string url, Action<string, object> finishcb, object arg, Action<Exception, object> errorcb = null, Action<long, long> ProgressAction = null, string ext = "")
		{
			var filename = Path.Combine(_CacheFolder, this.CalculateMD5Hash(url)) + ext;
			if (File.Exists(filename))
			{
				return filename;
			}
			else
			{
				if (finishcb == null)
				{
					return null;
				}
				// callback model
				var req = new WebImageRequest { CallBack = finishcb, ErrorCallBack = errorcb, ProgressCallBack = ProgressAction, Url = url, Tag = arg, Ext = ext };
				ActionQueue.Post(req);
				return null;
			}
		}
		public async Task<string> GetImageAsync(string url, Action<long, long> ProgressAction = null, string ext = "")
		{
			var filename = Path.Combine(_CacheFolder, this.CalculateMD5Hash(url)) + ext;
			if (File.Exists(filename))
			{
				return filename;
			}
			else
			{
				var task = new TaskCompletionSource<string>();
				var req = new WebImageRequest { CallBack = GetImageAsyncFinishCallBack, ErrorCallBack = GetImageAsyncErrorCallBack, ProgressCallBack = ProgressAction, Url = url, Tag = task, Ext = ext };
				ActionQueue.Post(req);
				return await task.Task;
			}
		}
		/// <summary>
		/// The result is set on a separate task so the awaiting caller's continuation does not run
		/// inside the queue worker.
		/// </summary>
		private void GetImageAsyncFinishCallBack(string path, object tag)
		{
			var completion = (TaskCompletionSource<string>)tag;
			Task.Run(() =>
			{
				completion?.SetResult(path);
			});
		}
		private void GetImageAsyncErrorCallBack(Exception error, object tag)
		{
			var completion = (TaskCompletionSource<string>)tag;
			Task.Run(() =>
			{
				completion?.SetException(error);
			});
		}

		/// <summary>
		/// Produces 32 hex characters of the MD5 of the UTF-8 URL, then the hex of the two
		/// characters before the last one. For a URL ending in ".png", "pn" adds "706E", giving 36
		/// characters. The URL must be at least 3 characters long.
		/// </summary>
		private string CalculateMD5Hash(string input)
		{
			// step 1, calculate MD5 hash from input
			MD5 md5 = System.Security.Cryptography.MD5.Create();
			byte[] inputBytes = Encoding.UTF8.GetBytes(input);
			byte[] hash = md5.ComputeHash(inputBytes);

			// step 2, convert byte array to hex string
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < hash.Length; i++)
			{
				sb.Append(hash[i].ToString("X2"));
			}
			inputBytes = Encoding.UTF8.GetBytes(input.Substring(input.Length - 3, 2));

			for (int i = 0; i < inputBytes.Length; i++)
			{
				sb.Append(inputBytes[i].ToString("X2"));
			}
			return sb.ToString();
		}
		/// <summary>
		/// Only the HTTP client is released; the action queue is left as is.
		/// </summary>
		public void Dispose()
		{
			_client?.Dispose();
			_client = null;
		}
		private async Task _ProcessReq(WebImageRequest req)
		{
			try
			{
				var filename = Path.Combine(_CacheFolder, CalculateMD5Hash(req.Url)) + req.Ext;
				// The file may have been cached after this request was queued, e.g. by a duplicate
				// request, so it is returned without downloading.
				if (File.Exists(filename))
				{
					try
					{
						req.CallBack?.Invoke(filename, req.Tag);
						return;
					}
					catch
					{
						return;
					}
				}
				var tmpfilename = filename + ".tmp";
				bool retry = false;
				FileStream fileStream = null;
				// A leftover .tmp is first opened alone, then renamed to a unique name and deleted,
				// so a failure shows the file is still held open elsewhere and the request is retried.
				lock (this)
				{
					if (File.Exists(tmpfilename))
					{
						try
						{
							File.Open(tmpfilename, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
							var tmpfilenameb = filename + Guid.NewGuid().ToString("N");
							File.Move(tmpfilename, tmpfilenameb);
							File.Delete(tmpfilenameb);
						}
						catch (Exception)
						{
							//被占用
							retry = true;
						}
					}
					if (!retry)
					{
						fileStream = File.Open(tmpfilename, FileMode.CreateNew, FileAccess.Write, FileShare.None);
					}
				}
				// The temp file is held elsewhere, so the same request goes back to the end of the
				// queue after a second's wait, repeating until the file is free.
				if (retry)
				{
					await Task.Delay(1000);
					ActionQueue.Post(req);
					return;
				}
				#region 下载图片
				Exception exception = null;
				// Up to three attempts: 404 stops at once, other failure statuses and exceptions
				// try again.
				for (int i = 0; i < 3; i++)
				{
					try
					{
						using (HttpResponseMessage response = await _client.GetAsync(req.Url))
						{
							if (response.StatusCode == HttpStatusCode.NotFound)
							{
								exception = new HttpRequestException(response.ReasonPhrase, null, response.StatusCode);
								break;//图片不存在,不用继续尝试
							}
							if (!response.IsSuccessStatusCode)
							{
								exception = new HttpRequestException(response.ReasonPhrase, null, response.StatusCode);
								continue;
							}
							using (Stream strm = await response.Content.ReadAsStreamAsync())
							{
								var buffer = new byte[1024];
								while (strm.CanRead)
								{
									int read = await strm.ReadAsync(buffer, 0, 1024);
									if (read == 0)
									{
										//读完了
										break;
									}
									await fileStream.WriteAsync(buffer, 0, read);
									try
									{
										// Exceptions from the progress callback are swallowed so
										// they cannot abort the download.
										req.ProgressCallBack?.Invoke(fileStream.Position, strm.Length);
									}
									catch (Exception)
									{
									}
								}
							}
						}
						exception = null;
						break;
					}
					catch (Exception ex)
					{
						exception = ex;
						// Rewinds so the next attempt writes from the start of the temp file.
						fileStream.Seek(0, SeekOrigin.Begin);
					}
				}
				#endregion
				if (exception != null)
				{
					// The temp file stays on disk after a failure; the next request for the URL
					// removes it through the leftover check above.
					fileStream.Close();
					fileStream.Dispose();
					// FAILD
					try
					{
						req.ErrorCallBack?.Invoke(exception, req.Tag);
						return;
					}
					catch
					{
						return;
					}
				}
				// The rename is tried three times, 300 ms apart; if every try fails, the last
				// error is thrown to the outer handler.
				for (int i = 0; i < 3; i++)
				{
					try
					{
						lock (this)
						{
							fileStream?.Close();
							fileStream?.Dispose();
							fileStream = null;
							File.Move(tmpfilename, filename);
						}
						try
						{
							req.CallBack?.Invoke(filename, req.Tag);
							return;
						}
						catch
						{
							return;
						}
					}
					catch (Exception ex)
					{
						exception = ex;
						await Task.Delay(300);
					}
				}
				throw exception;
			}
			catch (Exception ex)
			{
				// Every failure ends in the error callback, and its own exceptions are swallowed,
				// because an ActionBlock stops processing once its delegate throws.
				try
				{
					req.ErrorCallBack?.Invoke(ex, req.Tag);
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Downloads straight to path without the queue, retrying up to five times and throwing the
		/// last error if all fail.
		/// </summary>
		public async Task DownloadFile(string url, string path, Action<long, long> ProgressAction = null)
		{
			var tmpfilename = path + ".tmp";
			if (File.Exists(tmpfilename))
			{
				//本地文件被占用
				try
				{
					File.Delete(tmpfilename);
				}
				catch (Exception)
				{
					//被占用
					throw new ChatClientException("本地文件被占用，请杀掉App后重试");
				}
			}
			// Create truncates, so each call starts from an empty temp file.
			FileStream fileStream = File.Create(tmpfilename);
			Exception exception = null;
			#region 下载图片
			for (int i = 0; i < 5; i++)
			{
				try
				{
					using (Stream strm = await _client.GetStreamAsync(url))
					{
						var buffer = new byte[1024];
						while (strm.CanRead)
						{
							int read = await strm.ReadAsync(buffer, 0, 1024);
							if (read == 0)
							{
								//读完了
								break;
							}
							await fileStream.WriteAsync(buffer, 0, read);
							try
							{
								ProgressAction?.Invoke(fileStream.Position, strm.Length);
							}
							catch (Exception)
							{
							}
						}
					}
					exception = null;
					break;
				}
				catch (Exception ex)
				{
					exception = ex;
					fileStream.Seek(0, SeekOrigin.Begin);
				}
			}
			#endregion
			fileStream.Close();
			fileStream.Dispose();
			if (exception != null) { throw exception; }
			// Only reached after a successful attempt.
			File.Move(tmpfilename, path);
		}
		/// <summary>
		/// Returns the body on success and null on any non-success status.
		/// </summary>
		public async Task<string> GetHttp(string url)
		{
			var resp = await _client.GetAsync(url);
			if (resp.IsSuccessStatusCode)
			{
				return await resp.Content.ReadAsStringAsync();
			}
			else
			{
				return null;
			}
		}
	}
}
