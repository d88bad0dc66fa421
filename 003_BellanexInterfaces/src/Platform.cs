/*
 * Client platforms; Windows is zero, which is also the default value.
 */
namespace Bellanex.Interfaces
{
    public enum Platform
    {
        Windows = 0, 
        IOS = 1,
        Android = 2
    }
}
