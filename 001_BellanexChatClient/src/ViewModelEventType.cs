namespace Bellanex.ChatClient
{
	/// <summary>
	/// What changed in the client. The argument that goes with each is noted beside it.
	/// </summary>
	public enum ViewModelEventType
	{
		Home,                   // none
		Contact,                // none
		SelfChanged,            // UserInfo
		SessionMessageReceived, // List<SQLiteChatMessage>
		ProgressUpdated,        // ProgressUpdatedEventArgs
		MessageResend,          // long client track id
		ImageUploaded,          // ViewModelEventImageUpload
	}

	public delegate void ViewModelEventHandler(ViewModelClient client, ViewModelEventType type, object arg);
}
