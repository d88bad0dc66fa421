/*
 * Inserts system timestamp messages into a message list. GenerateTimestamp builds a type 2 message
 * whose JSON content carries a short time string, and AddTimestamps places one wherever
 * consecutive messages are more than six minutes apart, plus one after the last.
 */
using System;
using System.Collections.Generic;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Newtonsoft.Json;
namespace Bellanex.Client.AndroidClient.Utilities
{
    // Defines various assumptions made about the structure of messages.
    internal static class MessageHelpers
    {
        #region Timestamps
        /// <summary>
        /// The list is changed in place and returned, and it is read as newest first. For example,
        /// 10:20, 10:10, 10:08 becomes 10:20, marker 10:20, 10:10, 10:08, marker 10:08; a gap of
        /// exactly six minutes adds nothing.
        /// </summary>
        public static IEnumerable<SQLiteChatMessage> AddTimestamps(this IList<SQLiteChatMessage> messages)
        {
            if (messages.Count == 0)
            {
                return messages;
            }
            var latestStamp = DateTime.FromFileTimeUtc(messages[0].TimeStamp);
            for (var i = 1; i < messages.Count; ++i)
            {
                var current = DateTime.FromFileTimeUtc(messages[i].TimeStamp);
                if (latestStamp - current > TimeSpan.FromMinutes(6))
                {
                    messages.Insert(i, GenerateTimestamp(latestStamp));
                    // Steps past the inserted marker so that i again points at the message just
                    // compared.
                    ++i;
                }
                latestStamp = current;
            }
            messages.Add(GenerateTimestamp(latestStamp));
            return messages;
        }

        public static SQLiteChatMessage GenerateTimestamp(DateTime timestamp)
        {
            var fileTime = timestamp.ToFileTimeUtc();
            var text = CommonFunctions.GetHomePageShortTimeString(timestamp);
            // InstanceReceiveTime is set one tick earlier than the marker's TimeStamp.
            return new SQLiteChatMessage
            {
                Type = SystemMessageType,
                Content = JsonConvert.SerializeObject(new SystemNotificationMessage
                {
                    Prompt = text
                }),
                TimeStamp = timestamp.ToFileTimeUtc(),
                InstanceReceiveTime = fileTime - 1
            };
        }

        private const byte SystemMessageType = 2;
        #endregion
    }
}
