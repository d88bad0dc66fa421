/*
 * Combinable school role flags and byte-backed id kinds.
 */
using System;

namespace Bellanex.Interfaces
{
    /// <summary>
    /// Each role is a distinct bit, so the roles combine; for example, Teacher | Parent gives 5.
    /// </summary>
    [Flags]
    public enum UserRoleInSchool
    {
        None = 0,
        Teacher = 1,
        Student = 2,
        Parent = 4,
        Admin = 8,
    }

    public enum UidType : byte
    {
        User = 0,
        GroupChat = 1,
        School = 2,
        SchoolClass = 3,
        Zhihui = 4
    }
}
