#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient
{
	public partial class Resource
	{
		
		public partial class String
		{
			
			// aapt resource value: 0x7f119000
			public const int mipush_app_id = 2131857408;
			
			// aapt resource value: 0x7f119001
			public const int mipush_app_key = 2131857409;
		}
	}
}
#pragma warning restore 1591
