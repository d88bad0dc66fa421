using MessagePack;
using MessagePack.Resolvers;

namespace Chat.Common
{
	public static class MsgPackInit
	{
		/// <summary>
		/// The frames of the chat connection carry plain classes without MessagePack attributes, so
		/// they are read and written by member name.
		/// </summary>
		public static void Init()
		{
			MessagePackSerializer.DefaultOptions = MessagePackSerializerOptions.Standard.WithResolver(ContractlessStandardResolver.Instance);
		}
	}
}
