#pragma warning disable 1591

namespace RENVILIN.Client.Android {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "10.2.0.16")]
	public class Resource {
		
		public class Id {
			
			// aapt resource value: 2131362258
			public const int home_icon = 2131362258;
			
			// aapt resource value: 2131362259
			public const int home_badge = 2131362259;
			
			// aapt resource value: 2131362260
			public const int home_title = 2131362260;
			
			// aapt resource value: 2131362261
			public const int home_preview = 2131362261;
			
			// aapt resource value: 2131362262
			public const int home_time = 2131362262;
			
			// aapt resource value: 2131362049
			public const int Banner = 2131362049;
			
			// aapt resource value: 2131362050
			public const int LoginUsername = 2131362050;
			
			// aapt resource value: 2131362051
			public const int LoginPassword = 2131362051;
			
			// aapt resource value: 2131362052
			public const int LoginButton = 2131362052;
			
			// aapt resource value: 2131362053
			public const int LoginProgress = 2131362053;
			
			// aapt resource value: 2131362054
			public const int RegisterButton = 2131362054;
			
			// aapt resource value: 2131362055
			public const int ResetButton = 2131362055;
			
			// aapt resource value: 2131362056
			public const int Copyright = 2131362056;
			
			// aapt resource value: 2131362090
			public const int message_nickname = 2131362090;
			
			// aapt resource value: 2131362091
			public const int message_profile = 2131362091;
			
			// aapt resource value: 2131362204
			public const int message_content = 2131362204;
			
			// aapt resource value: 2131362097
			public const int message_status = 2131362097;
			
			// aapt resource value: 2131362098
			public const int message_resend = 2131362098;
			
			// aapt resource value: 2131362293
			public const int ContactCard = 2131362293;
			
			// aapt resource value: 2131362294
			public const int ProfilePicture = 2131362294;
			
			// aapt resource value: 2131362295
			public const int ProfileNickname = 2131362295;
			
			// aapt resource value: 2131362296
			public const int ProfileMobile = 2131362296;
			
			// aapt resource value: 2131362297
			public const int ProfileBarcode = 2131362297;
			
			// aapt resource value: 2131362298
			public const int OptionsList = 2131362298;
			
			// aapt resource value: 2131362041
			public const int message = 2131362041;
			
			// aapt resource value: 2131362318
			public const int message_guideline = 2131362318;
			
			// aapt resource value: 2131362319
			public const int video_play = 2131362319;
			
			// aapt resource value: 2131362064
			public const int RegisterUsername = 2131362064;
			
			// aapt resource value: 2131362065
			public const int RegisterCaptcha = 2131362065;
			
			// aapt resource value: 2131362066
			public const int RegisterTFA = 2131362066;
			
			// aapt resource value: 2131362067
			public const int RegisterCaptchaImage = 2131362067;
			
			// aapt resource value: 2131362068
			public const int RegisterPassword = 2131362068;
			
			// aapt resource value: 2131362069
			public const int RegisterSMSButton = 2131362069;
			
			// aapt resource value: 2131362070
			public const int RegisterNickname = 2131362070;
			
			// aapt resource value: 2131362071
			public const int RegisterProgress = 2131362071;
			
			// aapt resource value: 2131362209
			public const int ReloadableRefresher = 2131362209;
			
			// aapt resource value: 2131362210
			public const int ReloadableTable = 2131362210;
			
			// aapt resource value: 2131362211
			public const int empty_list = 2131362211;
			
			// aapt resource value: 2131362212
			public const int EmptyText = 2131362212;
			
			// aapt resource value: 2131362213
			public const int fast_scroller = 2131362213;
			
			// aapt resource value: 2131362384
			public const int ReplyPostAnnouncement = 2131362384;
			
			// aapt resource value: 2131362385
			public const int ReplyEditor = 2131362385;
			
			// aapt resource value: 2131362386
			public const int ReplyVoice = 2131362386;
			
			// aapt resource value: 2131362387
			public const int ReplyAttachment = 2131362387;
			
			// aapt resource value: 2131362388
			public const int ReplyEmoji = 2131362388;
			
			// aapt resource value: 2131362389
			public const int ReplySend = 2131362389;
			
			// aapt resource value: 2131362397
			public const int SearchKeyword = 2131362397;
			
			// aapt resource value: 2131362399
			public const int SearchResults = 2131362399;
			
			// aapt resource value: 2131362398
			public const int SearchResultHeader = 2131362398;
			
			// aapt resource value: 2131362263
			public const int ProfileIcon = 2131362263;
			
			// aapt resource value: 2131362458
			public const int ProfileUsername = 2131362458;
		}
	}
}
#pragma warning restore 1591
