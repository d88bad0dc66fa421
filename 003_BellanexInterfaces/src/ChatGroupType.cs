/*
 * Categories of chat group, numbered from one to four.
 */
namespace Bellanex.Interfaces
{
    public enum ChatGroupType
    {
        ChatGroup_Public = 1,
        ChatGroup_School = 2,
        ChatGroup_SchoolClass = 3,
        ChatGroup_ZhiHui_Group = 4,
    }
}
