using System.Collections.Generic;
using Bellanex.Interfaces;
using Xunit;

namespace Bellanex.Tests
{
    public class EqualityTests
    {
        [Fact]
        public void DevicePushInfoComparesPlatformProviderAndToken()
        {
            var a = new DevicePushInfo { Platform = Platform.Android, Provider = "jpush", DeviceToken = "t1" };
            var same = new DevicePushInfo { Platform = Platform.Android, Provider = "jpush", DeviceToken = "t1" };
            Assert.True(a.Equals(same));
            Assert.Equal(a.GetHashCode(), same.GetHashCode());
            Assert.Single(new HashSet<DevicePushInfo> { a, same });
            Assert.False(a.Equals(new DevicePushInfo { Platform = Platform.IOS, Provider = "jpush", DeviceToken = "t1" }));
            Assert.False(a.Equals(new DevicePushInfo { Platform = Platform.Android, Provider = "jpush", DeviceToken = "t2" }));
            Assert.False(a.Equals(null));
            // A provider set to null is stored as "", which differs from one never set.
            Assert.False(new DevicePushInfo { Provider = null }.Equals(new DevicePushInfo()));
        }

        [Fact]
        public void ObjectIdWorksAsDictionaryKey()
        {
            var seen = new Dictionary<ObjectID, string> { [new ObjectID { Uid = 5, UidType = 1 }] = "group" };
            Assert.Equal("group", seen[new ObjectID { Uid = 5, UidType = 1 }]);
            Assert.False(seen.ContainsKey(new ObjectID { Uid = 5, UidType = 0 }));
            Assert.False(new ObjectID().Equals("not an id"));
        }
    }
}
