using System;
using System.IO;
using MessagePack;

namespace Bellanex.Chat.Common.Protocol
{
	public enum ChatFrameKind : byte
	{
		Auth = 1,       // client: Uid, SessionKey
		AuthResult = 2, // server: Success
		Post = 3,       // client: Message, ClientTrackID, RouteBy, IsForward
		Message = 4,    // server: Message; ClientTrackID is set on the echo of the receiver's own post
		Read = 5,       // client: ServerId
		Rejected = 6,   // server: ClientTrackID of a post that was refused
	}

	/// <summary>
	/// One unit of the chat connection: a 4-byte big-endian length, then the frame in MessagePack.
	/// </summary>
	public class ChatFrame
	{
		public ChatFrameKind Kind { get; set; }
		public long Uid { get; set; }
		public string SessionKey { get; set; }
		public bool Success { get; set; }
		public MessageForClient Message { get; set; }
		public long ClientTrackID { get; set; }
		public long RouteBy { get; set; }
		public byte IsForward { get; set; }
		public long ServerId { get; set; }

		public static void Write(Stream stream, ChatFrame frame)
		{
			var body = MessagePackSerializer.Serialize(frame);
			var data = new byte[body.Length + 4];
			data[0] = (byte)(body.Length >> 24);
			data[1] = (byte)(body.Length >> 16);
			data[2] = (byte)(body.Length >> 8);
			data[3] = (byte)body.Length;
			Buffer.BlockCopy(body, 0, data, 4, body.Length);
			stream.Write(data, 0, data.Length);
			stream.Flush();
		}

		/// <summary>
		/// Returns null when the stream ends before a whole frame.
		/// </summary>
		public static ChatFrame Read(Stream stream)
		{
			var head = ReadExactly(stream, 4);
			if (head == null)
			{
				return null;
			}
			var length = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
			if (length < 0 || length > MaxFrame)
			{
				throw new InvalidDataException("Frame too large.");
			}
			var body = ReadExactly(stream, length);
			return body == null ? null : MessagePackSerializer.Deserialize<ChatFrame>(body);
		}

		private static byte[] ReadExactly(Stream stream, int count)
		{
			var buffer = new byte[count];
			var read = 0;
			while (read < count)
			{
				var n = stream.Read(buffer, read, count - read);
				if (n <= 0)
				{
					return null;
				}
				read += n;
			}
			return buffer;
		}

		private const int MaxFrame = 16 * 1024 * 1024;
	}
}
