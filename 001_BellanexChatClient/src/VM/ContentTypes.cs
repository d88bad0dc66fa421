namespace Bellanex.ChatClient.VM
{
	/// <summary>
	/// Normal is 0, so a group read from the server without a status is active.
	/// </summary>
	public enum ChatGroupStatus
	{
		Normal = 0,
		Dispersed = 1,
		/// <summary>
		/// Only the card from an app link is known.
		/// </summary>
		Cached = 2,
	}

	/// <summary>
	/// A member's answer to an announcement: not opened, opened, confirmed.
	/// </summary>
	public enum ResponseType
	{
		Pending = 0,
		Read = 1,
		Received = 2,
	}

	/// <summary>
	/// Image is 1, as MessageImage.Type is written for pictures.
	/// </summary>
	public enum MediaType
	{
		Image = 1,
		Video = 2,
	}

	/// <summary>
	/// The JSON body of a CompositedMessageType.Zhihui message.
	/// </summary>
	public class MessageZhihui
	{
		public long ZhihuiId { get; set; }
		public long GroupChatID { get; set; }
		public string Title { get; set; }
		public string Content { get; set; }
		/// <summary>
		/// Same values as ZhihuiInfo.ContentType.
		/// </summary>
		public int Type { get; set; }
	}
}
