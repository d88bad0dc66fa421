/*
 * Holds a notification's type and subtype as longs, plus prompt text.
 */
using System;

namespace Bellanex.Interfaces
{
    public class SystemNotificationMessage
    {
        public long Type;
        public long SubType;
        public string Prompt;
    }
}
