using System;
using System.Collections.Generic;
using AccessPoint.API.Models;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Xunit;

namespace Bellanex.Tests
{
    public class HelpersTests
    {
        private static readonly TimeSpan Offset = DateTimeOffset.Now.Offset;

        [Fact]
        public void DoNotDisturbWindowGoesToUtcAndBack()
        {
            Assert.Equal(new List<Tuple<int, int>> { Tuple.Create(3600000, 32400000) },
                Helpers.TimeSpanToUtc(Offset + TimeSpan.FromHours(1), Offset + TimeSpan.FromHours(9)));
            // A window across UTC midnight is split in two; equal ends mean the whole day.
            Assert.Equal(new List<Tuple<int, int>> { Tuple.Create(79200000, 86400000), Tuple.Create(0, 7200000) },
                Helpers.TimeSpanToUtc(Offset + TimeSpan.FromHours(22), Offset + TimeSpan.FromHours(2)));
            Assert.Equal(new List<Tuple<int, int>> { Tuple.Create(0, 86400000) },
                Helpers.TimeSpanToUtc(TimeSpan.FromHours(5), TimeSpan.FromHours(5)));

            Helpers.TimesOfDayFromUtc(79200000, 7200000, out var start, out var end, out var isNextDay);
            Assert.True(isNextDay);
            Assert.Equal(Local(TimeSpan.FromHours(22)), start);
            Assert.Equal(Local(TimeSpan.FromHours(2)), end);
        }

        private static TimeSpan Local(TimeSpan utc)
        {
            var local = utc + Offset;
            return local < TimeSpan.Zero ? local + TimeSpan.FromDays(1) : local;
        }

        [Fact]
        public void PhoneNumbersAreFoundInText()
        {
            var text = "call 138-1234-5678 or 139 8765 4321, not a13700001111x";
            Assert.Equal(new List<string> { "138-1234-5678", "139 8765 4321" }, Helpers.PhoneNumbersFromText(text));
            Assert.Equal(new List<string> { "13700001111" }, Helpers.PhoneNumbersFromText2(text));
        }

        [Theory]
        [InlineData(1000, "1000 B")]
        [InlineData(1500, "1 KB")]
        [InlineData(2500000, "2 MB")]
        [InlineData(3000000000, "3 GB")]
        [InlineData(1000000000001000, "超级大，不要下")]
        public void FileDisplaySizeUsesThousands(long bytes, string expected)
        {
            Assert.Equal(expected, Helpers.GetFileDisplaySize(bytes));
        }

        [Fact]
        public void RelationshipFollowsSessionAndVoucher()
        {
            Assert.Equal(APIRelationshipVia.Friend, Helpers.RelationshipFromSessionType(UidType.User));
            Assert.Equal(APIRelationshipVia.Group, Helpers.RelationshipFromSessionType(UidType.User, 7));
            Assert.Equal(APIRelationshipVia.Anonymous, Helpers.RelationshipFromSessionType(UidType.GroupChat));
            Assert.Equal(APIRelationshipVia.Teacher, Helpers.RelationshipFromSessionType(UidType.GroupChat, 7, UidType.School));
            Assert.Throws<InvalidOperationException>(() => Helpers.RelationshipFromSessionType(UidType.GroupChat, 7, UidType.User));
            Assert.Throws<InvalidOperationException>(() => Helpers.RelationshipFromSessionType(UidType.School));
        }

        [Fact]
        public void GroupMembersAreBuiltFromMobileTeacherAndContact()
        {
            var mobile = Helpers.GroupMemberFromMobile("13812345678", true);
            Assert.Equal((0L, APIRelationshipVia.GroupPerson, -1L, "13812345678", true),
                (mobile.Uid, mobile.Relationship, mobile.RelationshipVia, mobile.RelationshipViaStr, mobile.IsAdmin));

            var teacher = Helpers.GroupMemberFromTeacher(42, 9);
            Assert.Equal((42L, APIRelationshipVia.Teacher, 9L, string.Empty, false),
                (teacher.Uid, teacher.Relationship, teacher.RelationshipVia, teacher.RelationshipViaStr, teacher.IsAdmin));

            var contact = Helpers.GroupMemberFromContact(new ContactItem { Uid = 5, MobilePhone = "13800000000" });
            Assert.Equal((5L, APIRelationshipVia.Friend, -1L, string.Empty),
                (contact.Uid, contact.Relationship, contact.RelationshipVia, contact.RelationshipViaStr));
            Assert.All(new[] { mobile, teacher, contact }, m => Assert.Equal((int)UidType.User, m.UidType));
        }
    }
}
