/*
 * Sends NLog records to a server in batches, using static state shared by every instance. Write
 * adds rendered text to a buffer capped at 1000 entries and signals a single-threaded action
 * block. Each signal drains the whole buffer into one CRLF-joined POST with an AppId header, so
 * later signals find the buffer empty and return.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using NLog;
using NLog.Targets;

namespace Bellanex.ChatClient
{
    public sealed class RenvilinNlogTarget : TargetWithLayout
    {
        public static string ApiAddress;
        public static string AppId;
        private static ActionBlock<int> sendingQueue;
        private static List<string> logs;
        private static HttpClient httpClient;

        static RenvilinNlogTarget()
        {
            sendingQueue = new ActionBlock<int>(SendLogToServer, new ExecutionDataflowBlockOptions { BoundedCapacity = 1000, MaxDegreeOfParallelism = 1 });
            logs = new List<string>();
            httpClient = new HttpClient();
        }

        private static async Task SendLogToServer(int signal)
        {
            try
            {
                string stringContent;
                lock (logs)
                {
                    if (logs.Count == 0)
                    {
                        return;
                    }
                    stringContent = string.Join("\r\n", logs);
                    logs.Clear();
                }
                var content = new StringContent(stringContent);
                content.Headers?.Add("AppId", AppId);
                // Failures are swallowed, and the batch has already been cleared, so it is lost.
                await httpClient.PostAsync(ApiAddress, content).ConfigureAwait(false);
            }
            catch
            {
            }
        }

        public RenvilinNlogTarget(string apiServer)
        {
            ApiAddress = apiServer + "/api/App/ErrorReport";
            // The layout writes the time, the uppercase level, the logger and the quoted message.
            // An exception line follows, with inner exceptions up to ten levels, each after "=> ".
            Layout = "${longdate} [${level:uppercase=true}] ${logger}: \"${message}\"" + Environment.NewLine +
            "=> ${exception:format=Type,Message,StackTrace:separator=" + Environment.NewLine + ":innerExceptionSeparator=" + Environment.NewLine + "=> :maxInnerExceptionLevel=10}" + Environment.NewLine;
        }
        protected override void Write(LogEventInfo logEvent)
        {
            var msg = Layout.Render(logEvent);
            lock (logs)
            {
                if (logs.Count < 1000)
                {
                    logs.Add(msg);
                }
            }
            // Post returns false once 1000 signals are pending, but the text is already buffered
            // and goes out with the next drain.
            sendingQueue.Post(0);

        }

    }
}
