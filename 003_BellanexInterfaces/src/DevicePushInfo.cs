namespace Bellanex.Interfaces
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class DevicePushInfo.
    /// </summary>
    public class DevicePushInfo : IEquatable<DevicePushInfo>
    {
        /// <summary>
        /// 平台
        /// </summary>
        public Platform Platform { get; set; }

        private string _provider;

        /// <summary>
        /// Android GCM: gcm;baidu;
        /// </summary>
        public string Provider
        {
            get { return _provider; }
            // Assigning null stores "" instead, but a Provider that was never assigned stays null,
            // and string.Compare does not treat null and "" as equal.
            set { _provider = value == null ? "" : value; }
        }

        /// <summary>
        /// 设备的唯一标识(IOS和WP是Token, Android是RegistrationId)
        /// </summary>
        public string DeviceToken { get; set; }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as DevicePushInfo);
        }

        /// <summary>
        /// Determines whether the specified <see cref="DevicePushInfo" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="DevicePushInfo" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="DevicePushInfo" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public bool Equals(DevicePushInfo other)
        {
            if (other == null)
                return false;

            // string.Compare returns 0 when both values are null, so two registrations with no
            // DeviceToken count as equal.
            if (Platform == other.Platform &&
                string.Compare(Provider, other.Provider) == 0 &&
                string.Compare(DeviceToken, other.DeviceToken) == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // Multiplication overflow is expected here and wraps around instead of throwing in a
            // checked build.
            unchecked
            {
                int hash = 1052656350;
                // Hash exactly the three values that Equals compares, so equal registrations land
                // in the same bucket of a set or dictionary.
                hash = hash * -1521134295 + Platform.GetHashCode();
                // The default comparer hashes null as 0 instead of throwing.
                hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Provider);
                hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(DeviceToken);
                return hash;
            }
        }
    }
}
