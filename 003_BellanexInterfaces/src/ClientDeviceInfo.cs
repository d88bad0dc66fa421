/*
 * Plain public string fields describing a client device; nothing here fills or checks them.
 */
using System;

namespace Bellanex.Interfaces
{
    public class ClientDeviceInfo
    {
        public string DeviceID;
        public string Model;
        public string Version;
        public string VersionNumber;
        public string Platform;
        public string Idiom;
    }
}
