/*
 * Extension methods on ViewModelClient: one sends a teacher-add request for each invitation and
 * counts how many succeed, and the other lists a group's members except the current user;
 * UserComparer matches UserInfo objects by Uid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Models;
namespace Bellanex.Client.AndroidClient.Utilities
{
    // Defines convenient methods for use in Bellanex.Client.AndroidClient.
    public static class ClientHelpers
    {
        #region Client Actions

        public static async Task<int> AddInstructors(this ViewModelClient client, long schoolId, params Invitation[] invitees)
        {
            // Invitations are sent one at a time, and a failed request is swallowed and not
            // counted, so three invitees with one failure return 2.
            var count = 0;
            foreach (var invitee in invitees)
            {
                try
                {
                    await client.AccessPointClient.School.AddTeacherAsync(Invitation.ToAddInstructorRequest(invitee, schoolId))
                        .ConfigureAwait(false);
                    ++count;
                }
                catch { }
            }

            return count;
        }

        public static List<GroupMember> GetOtherGroupMembers(this ViewModelClient client, long groupId)
        {
            // Drops the current user and any member whose Uid is 99999 or lower.
            return client.GetGroupMembersInfo(groupId).Where(x => x.Uid != client.Uid && x.Uid > 99999).ToList();
        }

        #endregion
    }

    public class UserComparer : IEqualityComparer<UserInfo>
    {
        /// <summary>
        /// Two null users compare equal, since both sides yield a null Uid.
        /// </summary>
        public bool Equals(UserInfo x, UserInfo y) => x?.Uid == y?.Uid;

        public int GetHashCode(UserInfo obj) => obj.Uid.GetHashCode();
    }
}
