/*
 * Maps chat session kinds to API relationship values and builds member entries for a create-group
 * request. It also converts daily time windows between local time and UTC milliseconds of the day,
 * pulls phone numbers from text and formats byte counts. TimeSpanToUtc and TimesOfDayFromUtc both
 * use the machine's current UTC offset, and TimeToUTCOffset passes only a DateTime's hour and
 * minute to the former.
 */
using System;
using System.Collections.Generic;
using AccessPoint.API.Models;
using TinyPinyin;
using Bellanex.Interfaces;
using System.Text.RegularExpressions;
using Bellanex.ChatClient.VM;

namespace Bellanex.ChatClient
{
    /// <summary>
    /// 通用工具函数
    /// </summary>
    public static class Helpers
    {

        public static string UserFileStorage = "https://api.chatservice.example/api/file/";
        public static string UserMediaFileStorage = "https://api.chatservice.example/api/media/";

        /// <summary>
        /// A user session gives Friend without a voucher and Group with one. A group chat gives
        /// Anonymous without one and Teacher for a school voucher, and any other mix throws
        /// InvalidOperationException.
        /// </summary>
        public static APIRelationshipVia RelationshipFromSessionType(UidType sessionType, long voucher = 0, UidType voucherType = UidType.User)
        {
            if (sessionType == UidType.User)
            {
                if (voucher == 0)
                {
                    return APIRelationshipVia.Friend;
                }
                else
                {
                    return APIRelationshipVia.Group;
                }
            }
            else if (sessionType == UidType.GroupChat)
            {
                if (voucher == 0)
                {
                    return APIRelationshipVia.Anonymous;
                }
                else if (voucherType == UidType.School)
                {
                    return APIRelationshipVia.Teacher;
                }
            }
            throw new InvalidOperationException();
        }


        /// <summary>
        /// A member known only by mobile number has Uid 0 and RelationshipVia -1, with the number
        /// in RelationshipViaStr. The builders below set a real Uid, and the teacher one passes the
        /// school id as RelationshipVia.
        /// </summary>
        public static APICreateGroupChatItem GroupMemberFromMobile(string mobileNumber, bool isAdmin = false)
        {
            return new APICreateGroupChatItem
            {
                Uid = 0,
                UidType = (int)UidType.User,
                Relationship = APIRelationshipVia.GroupPerson,
                RelationshipVia = -1,
                RelationshipViaStr = mobileNumber,
                IsAdmin = isAdmin
            };
        }

        public static APICreateGroupChatItem GroupMemberFromTeacher(long userId, long schoolId, bool isAdmin = false)
        {
            return new APICreateGroupChatItem
            {
                Uid = userId,
                UidType = (int)UidType.User,
                Relationship = APIRelationshipVia.Teacher,
                RelationshipVia = schoolId,
                RelationshipViaStr = string.Empty,
                IsAdmin = isAdmin
            };
        }

        public static APICreateGroupChatItem GroupMemberFromContact(ContactItem contact, bool isAdmin = false)
        {
            return new APICreateGroupChatItem
            {
                Uid = contact.Uid,
                UidType = (int)UidType.User,
                Relationship = APIRelationshipVia.Friend,
                RelationshipVia = -1,
                RelationshipViaStr = string.Empty,
                IsAdmin = isAdmin
            };
        }

        public static List<Tuple<int, int>> TimeSpanToUtc(TimeSpan start, TimeSpan end)
        {
            // Subtracting the offset turns local times into UTC, and negative results wrap forward
            // one day. At UTC+8, 06:00 gives -7,200,000, which becomes 79,200,000.
            var offset = DateTimeOffset.Now.Offset;
            var startMs = (int)(start - offset).TotalMilliseconds;
            var endMs = (int)(end - offset).TotalMilliseconds;
            if (startMs < 0)
            {
                startMs += 86400000;
            }
            if (endMs < 0)
            {
                endMs += 86400000;
            }
            // Equal ends mean the whole day, and an end at UTC midnight becomes 86,400,000. At
            // UTC+8, 06:00 to 18:00 gives a start of 79,200,000 and an end of 36,000,000, which
            // splits into 79,200,000-86,400,000 plus 0-36,000,000.
            if (startMs == endMs)
            {
                return new List<Tuple<int, int>> { Tuple.Create(0, 86400000) };
            }
            if (endMs == 0)
            {
                return new List<Tuple<int, int>> { Tuple.Create(startMs, 86400000) };
            }
            if (startMs > endMs)
            {
                return new List<Tuple<int, int>> { Tuple.Create(startMs, 86400000), Tuple.Create(0, endMs) };
            }
            return new List<Tuple<int, int>> { Tuple.Create(startMs, endMs) };
        }


        /// <summary>
        /// Adding the offset back converts UTC to local time, and negatives wrap forward one day.
        /// isNextDay compares the UTC inputs, so at UTC+8, 3,600,000 and 36,000,000 give 09:00 and
        /// 18:00 with isNextDay false.
        /// </summary>
        public static void TimesOfDayFromUtc(int startUtc, int endUtc, out TimeSpan start, out TimeSpan end, out bool isNextDay)
        {
            var offset = DateTimeOffset.Now.Offset;
            start = TimeSpan.FromMilliseconds(startUtc) + offset;
            end = TimeSpan.FromMilliseconds(endUtc) + offset;
            if (start < TimeSpan.Zero)
            {
                start += TimeSpan.FromDays(1);
            }
            if (end < TimeSpan.Zero)
            {
                end += TimeSpan.FromDays(1);
            }
            isNextDay = startUtc > endUtc;
        }

        public static (DateTime, DateTime) LocalTimeFromUtc(int startUtc, int endUtc)
        {
            var today = DateTime.Now;
            // Today's local date is treated as UTC midnight before conversion, so at UTC+8 an
            // input of 3,600,000 gives 09:00 today.
            var todayUtc = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0, DateTimeKind.Utc);
            var startUtcDt = todayUtc + TimeSpan.FromMilliseconds(startUtc);
            var endUtcDt = todayUtc + TimeSpan.FromMilliseconds(endUtc);
            return (startUtcDt.ToLocalTime(), endUtcDt.ToLocalTime());
        }

        public static List<Tuple<int, int>> TimeToUTCOffset(DateTime start, DateTime end)
        {
            var startTimeSpan = new TimeSpan(start.Hour, start.Minute, 0);
            var endTimeSpan = new TimeSpan(end.Hour, end.Minute, 0);
            return TimeSpanToUtc(startTimeSpan, endTimeSpan);
        }

        public static List<string> PhoneNumbersFromText(string text)
        {
            var result = new List<string>();
            // Matches 11 digits starting with 1 between word edges, optionally split after the
            // third and seventh digit by one hyphen or whitespace. Each match is kept with its
            // separators.
            var matches = Regex.Matches(text, @"\b1\d{2}[-\s]?\d{4}[-\s]?\d{4}\b");
            foreach (Match item in matches)
            {
                result.Add(item.Value);
            }
            return result;
        }

        public static List<string> PhoneNumbersFromText2(string text)
        {
            var result = new List<string>();
            // Without word boundaries, a longer run of digits still yields the 11 digits from its
            // first 1 that has ten digits after it.
            var matches = Regex.Matches(text, @"1\d{10}");
            foreach (Match item in matches)
            {
                result.Add(item.Value);
            }
            return result;
        }


        /// <summary>
        /// Steps of 1000 with integer division mean 1,500,000 bytes gives 1 MB and exactly 1000
        /// bytes stays 1000 B. Above 1000 GB a fixed text replaces the size.
        /// </summary>
        public static string GetFileDisplaySize(long bytes)
        {
            if (bytes > 1000)
            {
                var kb = bytes / 1000;
                if (bytes / 1000 > 1000)
                {
                    var mb = kb / 1000;
                    if (mb > 1000)
                    {
                        var gb = mb / 1000;
                        if (gb > 1000)
                        {
                            return "超级大，不要下";
                        }
                        else
                        {
                            return $"{gb} GB";
                        }
                    }
                    else
                    {
                        return $"{mb} MB";
                    }
                }
                else
                {
                    return $"{kb} KB";
                }
            }
            else
            {
                return $"{bytes} B";
            }
        }
    }
}
