/*
 * Declares an internal exception type whose three constructors pass any message and inner
 * exception straight to Exception.
 */
using System;

namespace Bellanex.ChatClient
{
    class DeadEndException : Exception
    {
        public DeadEndException()
        {
        }

        public DeadEndException(string message)
        : base(message)
        {
        }

        public DeadEndException(string message, Exception innerException)
        : base(message, innerException)
        {
        }
    }
}
