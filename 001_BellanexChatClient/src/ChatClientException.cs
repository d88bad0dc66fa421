/*
 * Exception for chat client errors that can carry a numeric code, kept in HResult, and an inner
 * exception; the protected constructor serves serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Bellanex.ChatClient
{
	[Serializable]
	public class ChatClientException : Exception
	{
		public ChatClientException(int code, string message) : base(message)
		{
			// Only the code-taking constructors set HResult; the others keep the base default.
			base.HResult = code;
		}

		public ChatClientException(int code, string message, Exception innerException) : base(message, innerException)
		{
			base.HResult = code;
		}

		public ChatClientException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public ChatClientException(string message) : base(message)
		{
		}

		protected ChatClientException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
