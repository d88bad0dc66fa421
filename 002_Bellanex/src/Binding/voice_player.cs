namespace Binding
{
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class voice_player : LayoutBinding
	{
		Android.Widget.SeekBar __AudioProgress;
		Android.Widget.ImageButton __AudioPlay;
		Android.Support.V7.Widget.AppCompatTextView __Duration;
		Android.Support.V7.Widget.AppCompatTextView __Timestamp;

		[Preserve (Conditional = true)]
		public voice_player (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public voice_player (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Widget.SeekBar AudioProgress {
			get {
				return FindView (Resource.Id.AudioProgress, ref __AudioProgress);
			}
		}

		public Android.Widget.ImageButton AudioPlay {
			get {
				return FindView (Resource.Id.AudioPlay, ref __AudioPlay);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView Duration {
			get {
				return FindView (Resource.Id.Duration, ref __Duration);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView Timestamp {
			get {
				return FindView (Resource.Id.Timestamp, ref __Timestamp);
			}
		}
	}
}
