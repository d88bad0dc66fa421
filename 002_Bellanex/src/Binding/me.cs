/*
 * Binds a profile page layout: a CardView, the profile picture, nickname and mobile texts, a
 * barcode image and a RecyclerView named OptionsList. Callers build it over an Activity or a View
 * and read the properties as needed. Each one resolves through the inherited FindView with the
 * Resource.Id constant of the same name.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class me : LayoutBinding
	{
		Android.Support.V7.Widget.CardView __ContactCard;
		Android.Support.V7.Widget.AppCompatImageView __ProfilePicture;
		Android.Support.V7.Widget.AppCompatTextView __ProfileNickname;
		Android.Support.V7.Widget.AppCompatTextView __ProfileMobile;
		Android.Support.V7.Widget.AppCompatImageView __ProfileBarcode;
		Android.Support.V7.Widget.RecyclerView __OptionsList;

		[Preserve (Conditional = true)]
		public me (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public me (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.CardView ContactCard {
			get {
				return FindView (Resource.Id.ContactCard, ref __ContactCard);
			}
		}

		/// <summary>
		/// ProfilePicture and ProfileBarcode are both AppCompatImageView and differ only in their
		/// Resource.Id constants.
		/// </summary>
		public Android.Support.V7.Widget.AppCompatImageView ProfilePicture {
			get {
				return FindView (Resource.Id.ProfilePicture, ref __ProfilePicture);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView ProfileNickname {
			get {
				return FindView (Resource.Id.ProfileNickname, ref __ProfileNickname);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView ProfileMobile {
			get {
				return FindView (Resource.Id.ProfileMobile, ref __ProfileMobile);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView ProfileBarcode {
			get {
				return FindView (Resource.Id.ProfileBarcode, ref __ProfileBarcode);
			}
		}

		/// <summary>
		/// OptionsList returns the RecyclerView itself. Its adapter and items are set by whoever
		/// reads it.
		/// </summary>
		public Android.Support.V7.Widget.RecyclerView OptionsList {
			get {
				return FindView (Resource.Id.OptionsList, ref __OptionsList);
			}
		}
	}
}
