/*
 * Start and end bounds of a span, each held as int milliseconds.
 */
namespace Bellanex.Interfaces
{
    public class SilentTimeSpan
    {
        public int FromMillisecond;
        public int ToMillisecond;
    }
}
