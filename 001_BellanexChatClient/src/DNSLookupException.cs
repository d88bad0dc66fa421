/*
 * Serializable exception that carries only a message string to the base Exception.
 */
using System;

namespace Bellanex.ChatClient
{
	[System.Serializable]
	public class DNSLookupException : Exception
	{
		public DNSLookupException(string message)
			: base(message)
		{

		}

		/// <summary>
		/// Standard deserialization constructor; the base Exception restores the stored message and
		/// state.
		/// </summary>
		protected DNSLookupException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
