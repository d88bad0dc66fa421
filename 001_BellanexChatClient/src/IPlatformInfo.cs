using Bellanex.Interfaces;

namespace Bellanex.ChatClient
{
    /// <summary>
    /// What the host platform gives the client: the settings text, a writable root folder and the
    /// device description.
    /// </summary>
    public interface IPlatformInfo
    {
        string GetClientConfig();
        string GetRootFolder();
        ClientDeviceInfo GetClientDeviceInfo();
    }
}
