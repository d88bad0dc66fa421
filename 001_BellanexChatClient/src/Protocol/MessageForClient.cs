using MessagePack;

namespace Bellanex.Chat.Common.Protocol
{
	/// <summary>
	/// A chat message as the server pushes it to a client over the realtime connection.
	/// </summary>
	[MessagePackObject]
	public class MessageForClient
	{
		[Key(0)]
		public byte Type { get; set; }
		[Key(1)]
		public byte CompositedContent { get; set; }
		[Key(2)]
		public byte[] Content { get; set; }
		[Key(3)]
		public long SenderID { get; set; }
		[Key(4)]
		public byte SenderType { get; set; }
		[Key(5)]
		public long ReceiverID { get; set; }
		[Key(6)]
		public byte ReceiverType { get; set; }
		/// <summary>
		/// Windows file time, UTC.
		/// </summary>
		[Key(7)]
		public long TimeStamp { get; set; }
		[Key(8)]
		public long InstanceReceiveTime { get; set; }
	}
}
