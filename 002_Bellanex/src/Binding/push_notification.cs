namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with push_notification.axml
	/// </summary>
	internal sealed class push_notification : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// This layout holds two alternative arrangements, push_notification_style_default and
		/// push_notification_style_1, each with its own icon, date, title and content views.
		/// Filling one set leaves the other's views untouched.
		/// </summary>
		global::Android.Widget.RelativeLayout __push_root_view;
		
		global::Android.Widget.ImageView __push_notification_bg;
		
		global::Android.Widget.RelativeLayout __push_notification_style_default;
		
		global::Android.Widget.LinearLayout __push_notification_layout_lefttop;
		
		global::Android.Widget.ImageView __push_notification_small_icon;
		
		/// <summary>
		/// Framework widget types are used here; an AppCompat subclass inflated in their place
		/// still casts to them.
		/// </summary>
		global::Android.Widget.TextView __push_notification_title;
		
		global::Android.Widget.TextView __push_notification_dot;
		
		global::Android.Widget.TextView __push_notification_date;
		
		global::Android.Widget.ImageView __push_notification_big_icon;
		
		global::Android.Widget.TextView __push_notification_sub_title;
		
		global::Android.Widget.TextView __push_notification_content;
		
		global::Android.Widget.TextView __push_notification_content_one_line;
		
		global::Android.Widget.RelativeLayout __push_notification_style_1;
		
		global::Android.Widget.ImageView __push_notification_style_1_big_icon;
		
		global::Android.Widget.TextView __push_notification_style_1_date;
		
		global::Android.Widget.TextView __push_notification_style_1_title;
		
		global::Android.Widget.TextView __push_notification_style_1_content;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public push_notification (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public push_notification (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.RelativeLayout" /> for the view found at ID <c>@id/push_root_view</c>.
		/// </summary>
		public global::Android.Widget.RelativeLayout push_root_view {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_root_view, ref __push_root_view);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.ImageView" /> for the view found at ID <c>@id/push_notification_bg</c>.
		/// </summary>
		public global::Android.Widget.ImageView push_notification_bg {
			get {
				// The background image is separate from both style containers.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_bg, ref __push_notification_bg);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.RelativeLayout" /> for the view found at ID <c>@id/push_notification_style_default</c>.
		/// </summary>
		public global::Android.Widget.RelativeLayout push_notification_style_default {
			get {
				// The children of this container are looked up directly by their own IDs, not
				// through this property, so hiding the container does not change what the child
				// getters return.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_style_default, ref __push_notification_style_default);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.LinearLayout" /> for the view found at ID <c>@id/push_notification_layout_lefttop</c>.
		/// </summary>
		public global::Android.Widget.LinearLayout push_notification_layout_lefttop {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_layout_lefttop, ref __push_notification_layout_lefttop);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.ImageView" /> for the view found at ID <c>@id/push_notification_small_icon</c>.
		/// </summary>
		public global::Android.Widget.ImageView push_notification_small_icon {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_small_icon, ref __push_notification_small_icon);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_title</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_title {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_title, ref __push_notification_title);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_dot</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_dot {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_dot, ref __push_notification_dot);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_date</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_date {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_date, ref __push_notification_date);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.ImageView" /> for the view found at ID <c>@id/push_notification_big_icon</c>.
		/// </summary>
		public global::Android.Widget.ImageView push_notification_big_icon {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_big_icon, ref __push_notification_big_icon);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_sub_title</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_sub_title {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_sub_title, ref __push_notification_sub_title);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_content</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_content {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_content, ref __push_notification_content);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_content_one_line</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_content_one_line {
			get {
				// content and content_one_line are two separate TextViews in the same style; this
				// binding does not choose which one is shown.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_content_one_line, ref __push_notification_content_one_line);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.RelativeLayout" /> for the view found at ID <c>@id/push_notification_style_1</c>.
		/// </summary>
		public global::Android.Widget.RelativeLayout push_notification_style_1 {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_style_1, ref __push_notification_style_1);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.ImageView" /> for the view found at ID <c>@id/push_notification_style_1_big_icon</c>.
		/// </summary>
		public global::Android.Widget.ImageView push_notification_style_1_big_icon {
			get {
				// Style 1 IDs carry the style_1 prefix. The lookup for push_notification_big_icon
				// never returns this view, and this lookup never returns that one.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_style_1_big_icon, ref __push_notification_style_1_big_icon);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_style_1_date</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_style_1_date {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_style_1_date, ref __push_notification_style_1_date);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_style_1_title</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_style_1_title {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_style_1_title, ref __push_notification_style_1_title);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/push_notification_style_1_content</c>.
		/// </summary>
		public global::Android.Widget.TextView push_notification_style_1_content {
			get {
				// Every getter here maps to its own ID, so adding a third style means new fields,
				// properties and IDs, not reuse of these.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.push_notification_style_1_content, ref __push_notification_style_1_content);
			}
		}
	}
}
