/*
 * Subtype values grouped under the notification type they belong to. Groups reuse small numbers,
 * so a value only has meaning together with SystemNotificationMessage.Type. Every group is
 * long-valued to match the long SubType field.
 */
namespace Bellanex.Interfaces
{
	public static class SystemNotificationSubTypes
    {
        public static class Prompt
        {
            public const long Chat_Group_Created = 1;
            public const long Chat_Group_Name_Change = 2;
            public const long Chat_Group_Member_Changed = 3;
        }

        /// <summary>
        /// This is an enum rather than a set of constants, so comparing it with the long SubType
        /// needs a cast.
        /// </summary>
        public enum ReceiverReject : long
        {
            Not_In_Chat_Group = 1,
            Chat_Group_NotAdmin = 2,
            NotFriends = 3,
        }

        public enum DeleteMessage : long
        {
            /// <summary>
            /// 删除默认的系统消息占位符
            /// </summary>
            PlaceHolder = 5,
        }

        /// <summary>
        /// Consecutive values from 1 to 10, each naming what was updated.
        /// </summary>
        public static class StatusUpdated
        {
            public const long ContactUpdated = 1;
            public const long SchoolUpdated = 2;
            public const long UserFigureUpdated = 3;
            public const long ChatGroup_Setting_Updated = 4;
            public const long ChatGroup_Member_Updated = 5;
            public const long ChatGroup_Avatar_Updated = 6;
            public const long ZhiHui_Message_Created = 7;
            public const long DeleteFromGroup = 8;
            public const long SchoolCreated = 9;
            public const long MyUserInfoUpdated = 10;
        }
    }
}
