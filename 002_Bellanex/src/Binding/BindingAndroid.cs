/*
 * Gives typed, named access to the widgets of twelve Android screens and list rows: announcement
 * editing and display, chat, group and institution creation, a numeric dialer, friend requests,
 * generic list items and tables, and group details. Each sealed class derives from LayoutBinding
 * and is built around either an Activity or an already-inflated View, with the constructor only
 * forwarding its arguments to the base class. Every widget is a read-only property that calls the
 * base FindView with an id from Resource.Id and its own private field passed by reference, so
 * nothing is looked up until a property is first read. Several classes reuse the same ids with
 * different widget types, so a binding must be built over the layout whose widgets match the types
 * it declares.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Android.Design;

namespace Binding
{
	/// <summary>
	/// Binds the announcement editor: two text input layouts for title and body, a confirmation
	/// checkbox, an alerts header, and three channel checkboxes (push, SMS, voice), where SMS and
	/// voice each have a paired note text view, plus a confirm button. The ids come from the
	/// AndroidClient resource class, so renaming an id in the layout means changing it here as
	/// well.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class announcement_editor : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Binds against an Activity: both arguments go straight to LayoutBinding, and the empty
		/// body means construction does no lookups. The item-not-found handler is optional and is
		/// passed on as null when omitted. Preserve with Conditional = true asks the Xamarin linker
		/// to keep this constructor only when the class itself is kept.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public announcement_editor (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Overload for a View root instead of an Activity, for example a view inflated by an
		/// adapter or fragment. It forwards to the same base constructor with the same optional
		/// handler, so both overloads differ only in the object the base class is given.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public announcement_editor (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		/// <summary>
		/// Backing slot for AnnouncementTitle; it is never assigned in this class, only handed to
		/// FindView by reference so that the base method can write the found view into it.
		/// </summary>
		global::Android.Support.Design.Widget.TextInputLayout __AnnouncementTitle;
		/// <summary>
		/// Here the AnnouncementTitle id is read as a TextInputLayout, while announcement_expanded
		/// reads the same id as an AppCompatTextView. The property's declared type is what callers
		/// get, so it has to agree with the widget the inflated layout defines under that id.
		/// </summary>
		public global::Android.Support.Design.Widget.TextInputLayout AnnouncementTitle { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.AnnouncementTitle, ref __AnnouncementTitle); } }

		global::Android.Support.Design.Widget.TextInputLayout __AnnouncementBody;
		/// <summary>
		/// Same pattern as the title: the body id is typed as a TextInputLayout here and as an
		/// AppCompatTextView in announcement_expanded.
		/// </summary>
		public global::Android.Support.Design.Widget.TextInputLayout AnnouncementBody { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.AnnouncementBody, ref __AnnouncementBody); } }

		global::Android.Support.V7.Widget.AppCompatCheckBox __ConfirmationCheckbox;
		/// <summary>
		/// A checkbox separate from the three channel checkboxes below; its state is read by
		/// whatever code owns this binding, not here.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatCheckBox ConfirmationCheckbox { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ConfirmationCheckbox, ref __ConfirmationCheckbox); } }

		global::Android.Support.V7.Widget.AppCompatTextView __AlertsHeader;
		/// <summary>
		/// A text view, not a control; it carries no state that this binding reads.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView AlertsHeader { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.AlertsHeader, ref __AlertsHeader); } }

		global::Android.Support.V7.Widget.AppCompatCheckBox __PushCheckbox;
		/// <summary>
		/// First of three channel checkboxes; each has its own id and field, so checking one has no
		/// effect on the others through this class.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatCheckBox PushCheckbox { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.PushCheckbox, ref __PushCheckbox); } }

		global::Android.Support.V7.Widget.AppCompatCheckBox __SMSCheckbox;
		/// <summary>
		/// Paired with SMSReviewNote below; any link between the checkbox and the note (such as
		/// showing the note when checked) lives in the calling code.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatCheckBox SMSCheckbox { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.SMSCheckbox, ref __SMSCheckbox); } }

		global::Android.Support.V7.Widget.AppCompatTextView __SMSReviewNote;
		/// <summary>
		/// Note text for the SMS option, looked up like every other member on first read of this
		/// property.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView SMSReviewNote { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.SMSReviewNote, ref __SMSReviewNote); } }

		global::Android.Support.V7.Widget.AppCompatCheckBox __VoiceCheckbox;
		/// <summary>
		/// Voice channel checkbox, bound the same way as push and SMS.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatCheckBox VoiceCheckbox { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.VoiceCheckbox, ref __VoiceCheckbox); } }

		global::Android.Support.V7.Widget.AppCompatTextView __VoiceReviewNote;
		/// <summary>
		/// Note text for the voice option, the counterpart of SMSReviewNote.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView VoiceReviewNote { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.VoiceReviewNote, ref __VoiceReviewNote); } }

		global::Android.Support.Design.Button.MaterialButton __ConfirmButton;
		/// <summary>
		/// MaterialButton from the design support library; click handlers are attached by the
		/// caller through this property.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton ConfirmButton { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ConfirmButton, ref __ConfirmButton); } }
	}

}

namespace Binding
{
	/// <summary>
	/// Binds the expanded view of one announcement: a CardView container, title and body as plain
	/// text views, and three MaterialButtons for viewing responses, hiding, and replying. Its title
	/// and body share ids with announcement_editor but use display types rather than input layouts.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class announcement_expanded : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; it forwards to LayoutBinding without doing any lookups, and
		/// the handler defaults to null.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public announcement_expanded (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor with the same forwarding and optional handler as the Activity
		/// overload.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public announcement_expanded (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.CardView __AnnouncementCard;
		/// <summary>
		/// The card that contains the rest of this layout's widgets; each of those is still found
		/// through its own id and is not read from the card.
		/// </summary>
		public global::Android.Support.V7.Widget.CardView AnnouncementCard { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.AnnouncementCard, ref __AnnouncementCard); } }

		global::Android.Support.V7.Widget.AppCompatTextView __AnnouncementTitle;
		/// <summary>
		/// Same id as the editor's title field, typed here as AppCompatTextView, so this binding
		/// fits only a layout that holds a text view under that id.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView AnnouncementTitle { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.AnnouncementTitle, ref __AnnouncementTitle); } }

		global::Android.Support.V7.Widget.AppCompatTextView __AnnouncementBody;
		/// <summary>
		/// Body as a text view; typed differently from the editor's input layout with the same id.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView AnnouncementBody { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.AnnouncementBody, ref __AnnouncementBody); } }

		global::Android.Support.Design.Button.MaterialButton __ViewResponses;
		/// <summary>
		/// Action buttons follow; their handlers are wired by the caller through these properties.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton ViewResponses { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ViewResponses, ref __ViewResponses); } }

		global::Android.Support.Design.Button.MaterialButton __HideButton;
		/// <summary>
		/// Hide action button, looked up on first read and then held in its field.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton HideButton { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.HideButton, ref __HideButton); } }

		global::Android.Support.Design.Button.MaterialButton __ReplyButton;
		/// <summary>
		/// Reply action button; the last member of this binding.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton ReplyButton { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ReplyButton, ref __ReplyButton); } }
	}

}

namespace Binding
{
	/// <summary>
	/// Binds one incoming announcement row: sender nickname and profile image, an announcement
	/// background and icon, and hint, title and body text views. The seven message_ ids and types
	/// match the first seven members of announcement_sent, so code that fills those seven views can
	/// do so the same way for either row.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class announcement_received : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; it only forwards its arguments, with the handler null
		/// unless supplied.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public announcement_received (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor, the likely choice for a row view; as with every constructor
		/// here, no widgets are searched at this point.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public announcement_received (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		/// <summary>
		/// The ids in this class share the message_ prefix and are the same ids that
		/// announcement_sent uses.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView message_nickname { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_nickname, ref __message_nickname); } }

		global::Android.Support.V7.Widget.AppCompatImageView __message_profile;
		public global::Android.Support.V7.Widget.AppCompatImageView message_profile { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_profile, ref __message_profile); } }

		global::Android.Support.V7.Widget.AppCompatImageView __message_announcement_background;
		/// <summary>
		/// Background image for the announcement area, separate from the icon below; both are
		/// AppCompatImageViews.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView message_announcement_background { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_background, ref __message_announcement_background); } }

		global::Android.Support.V7.Widget.AppCompatImageView __message_announcement_icon;
		public global::Android.Support.V7.Widget.AppCompatImageView message_announcement_icon { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_icon, ref __message_announcement_icon); } }

		global::Android.Support.V7.Widget.AppCompatTextView __message_announcement_hint;
		/// <summary>
		/// Hint text, distinct from the title and body that follow.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView message_announcement_hint { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_hint, ref __message_announcement_hint); } }

		global::Android.Support.V7.Widget.AppCompatTextView __message_announcement_title;
		public global::Android.Support.V7.Widget.AppCompatTextView message_announcement_title { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_title, ref __message_announcement_title); } }

		global::Android.Support.V7.Widget.AppCompatTextView __message_announcement_body;
		/// <summary>
		/// Body text; the last of the seven members shared with announcement_sent.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView message_announcement_body { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_body, ref __message_announcement_body); } }
	}

}

namespace Binding
{
	/// <summary>
	/// Binds one outgoing announcement row: the same seven message_ members as
	/// announcement_received, plus a ProgressBar (message_status) and a resend image
	/// (message_resend). Only these two extra members set this class apart from the received row.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class announcement_sent : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor that only forwards its arguments.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public announcement_sent (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor; the usual route for a row view inflated by a list adapter.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public announcement_sent (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		/// <summary>
		/// Same id and type as announcement_received.message_nickname; the two bindings are
		/// independent objects, each with its own field.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView message_nickname { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_nickname, ref __message_nickname); } }

		global::Android.Support.V7.Widget.AppCompatImageView __message_profile;
		public global::Android.Support.V7.Widget.AppCompatImageView message_profile { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_profile, ref __message_profile); } }

		global::Android.Support.V7.Widget.AppCompatImageView __message_announcement_background;
		public global::Android.Support.V7.Widget.AppCompatImageView message_announcement_background { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_background, ref __message_announcement_background); } }

		global::Android.Support.V7.Widget.AppCompatImageView __message_announcement_icon;
		public global::Android.Support.V7.Widget.AppCompatImageView message_announcement_icon { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_icon, ref __message_announcement_icon); } }

		global::Android.Support.V7.Widget.AppCompatTextView __message_announcement_hint;
		/// <summary>
		/// Hint, title and body below repeat the received-row members one for one.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView message_announcement_hint { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_hint, ref __message_announcement_hint); } }

		global::Android.Support.V7.Widget.AppCompatTextView __message_announcement_title;
		public global::Android.Support.V7.Widget.AppCompatTextView message_announcement_title { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_title, ref __message_announcement_title); } }

		global::Android.Support.V7.Widget.AppCompatTextView __message_announcement_body;
		public global::Android.Support.V7.Widget.AppCompatTextView message_announcement_body { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_announcement_body, ref __message_announcement_body); } }

		global::Android.Widget.ProgressBar __message_status;
		/// <summary>
		/// A plain Android.Widget.ProgressBar, not an AppCompat or support type, and present only
		/// in the sent row.
		/// </summary>
		public global::Android.Widget.ProgressBar message_status { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_status, ref __message_status); } }

		global::Android.Support.V7.Widget.AppCompatImageView __message_resend;
		/// <summary>
		/// Resend affordance as an image view; any click handling is attached by the caller.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView message_resend { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.message_resend, ref __message_resend); } }
	}
}

namespace Binding
{
	/// <summary>
	/// Binds the chat screen: the root ConstraintLayout, a Guideline, a divider view, a
	/// blocked-chat note, two FrameLayout containers for messages and the announcement, and a
	/// ConstraintLayout reply bar.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class chat : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; arguments go unchanged to LayoutBinding.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public chat (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor for a chat layout that has already been inflated.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public chat (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.Constraints.ConstraintLayout __ChatLayout;
		/// <summary>
		/// The root of the chat layout is itself reachable by id, so callers can adjust it without
		/// leaving this binding.
		/// </summary>
		public global::Android.Support.Constraints.ConstraintLayout ChatLayout { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ChatLayout, ref __ChatLayout); } }

		global::Android.Support.Constraints.Guideline __AnnouncementGuideline;
		/// <summary>
		/// Guideline is a ConstraintLayout helper rather than a drawn widget; callers that change
		/// it through this property move the widgets constrained to it.
		/// </summary>
		public global::Android.Support.Constraints.Guideline AnnouncementGuideline { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.AnnouncementGuideline, ref __AnnouncementGuideline); } }

		global::Android.Views.View __ChatDivider;
		/// <summary>
		/// Typed only as a plain View, so callers get no widget-specific members through this
		/// property.
		/// </summary>
		public global::Android.Views.View ChatDivider { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ChatDivider, ref __ChatDivider); } }

		global::Android.Support.V7.Widget.AppCompatTextView __ChatBlockedNote;
		/// <summary>
		/// Text view for the blocked-chat note; its text and visibility are decided by the caller.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView ChatBlockedNote { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ChatBlockedNote, ref __ChatBlockedNote); } }

		global::Android.Widget.FrameLayout __ChatMessages;
		/// <summary>
		/// A FrameLayout, so the messages area is a container that other views or fragments are
		/// placed into.
		/// </summary>
		public global::Android.Widget.FrameLayout ChatMessages { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ChatMessages, ref __ChatMessages); } }

		global::Android.Widget.FrameLayout __ChatAnnouncement;
		/// <summary>
		/// Second FrameLayout container, here for the announcement area, kept apart from the
		/// messages container.
		/// </summary>
		public global::Android.Widget.FrameLayout ChatAnnouncement { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ChatAnnouncement, ref __ChatAnnouncement); } }

		global::Android.Support.Constraints.ConstraintLayout __ChatReplyBar;
		/// <summary>
		/// The reply bar is a ConstraintLayout; widgets inside it have no properties in this
		/// binding.
		/// </summary>
		public global::Android.Support.Constraints.ConstraintLayout ChatReplyBar { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ChatReplyBar, ref __ChatReplyBar); } }
	}
}

namespace Binding
{
	/// <summary>
	/// Binds the create-group screen: a name input layout, two RecyclerViews for options and
	/// invitations, and a note text view between them.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class create_group : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor that only forwards its arguments.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public create_group (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor with the same optional not-found handler.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public create_group (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.Design.Widget.TextInputLayout __CreateGroupNameEditor;
		/// <summary>
		/// Group name entry as a TextInputLayout; the text is read through whatever edit field the
		/// layout places inside it.
		/// </summary>
		public global::Android.Support.Design.Widget.TextInputLayout CreateGroupNameEditor { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateGroupNameEditor, ref __CreateGroupNameEditor); } }

		global::Android.Support.V7.Widget.RecyclerView __CreateGroupOptionsList;
		/// <summary>
		/// The binding only finds the RecyclerView; adapters and layout managers are set by the
		/// caller.
		/// </summary>
		public global::Android.Support.V7.Widget.RecyclerView CreateGroupOptionsList { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateGroupOptionsList, ref __CreateGroupOptionsList); } }

		global::Android.Support.V7.Widget.AppCompatTextView __CreateGroupNote;
		public global::Android.Support.V7.Widget.AppCompatTextView CreateGroupNote { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateGroupNote, ref __CreateGroupNote); } }

		global::Android.Support.V7.Widget.RecyclerView __CreateGroupInvitationsList;
		/// <summary>
		/// Second, separate RecyclerView for invitations; it has its own field and lookup.
		/// </summary>
		public global::Android.Support.V7.Widget.RecyclerView CreateGroupInvitationsList { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateGroupInvitationsList, ref __CreateGroupInvitationsList); } }
	}
}

namespace Binding
{
	/// <summary>
	/// Binds the create-institution form: two radio buttons choosing between a new school and the
	/// user's school, a school name input, a checkbox for creating a new class, a class name input,
	/// and a ContentLoadingProgressBar.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class create_institution : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; it only forwards its arguments.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public create_institution (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor; like all the others, it does no lookups.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public create_institution (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatRadioButton __CreateInstitutionNewSchoolChoice;
		/// <summary>
		/// The two school choices are separate AppCompatRadioButtons, each with its own id; whether
		/// they are grouped is up to the layout.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatRadioButton CreateInstitutionNewSchoolChoice { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateInstitutionNewSchoolChoice, ref __CreateInstitutionNewSchoolChoice); } }

		global::Android.Support.V7.Widget.AppCompatRadioButton __CreateInstitutionMySchoolChoice;
		public global::Android.Support.V7.Widget.AppCompatRadioButton CreateInstitutionMySchoolChoice { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateInstitutionMySchoolChoice, ref __CreateInstitutionMySchoolChoice); } }

		global::Android.Support.Design.Widget.TextInputLayout __CreateInstitutionSchoolName;
		/// <summary>
		/// School name input; its enabling or showing against the radio choices is left to the
		/// caller.
		/// </summary>
		public global::Android.Support.Design.Widget.TextInputLayout CreateInstitutionSchoolName { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateInstitutionSchoolName, ref __CreateInstitutionSchoolName); } }

		global::Android.Support.V7.Widget.AppCompatCheckBox __CreateInstitutionNewClassChoice;
		/// <summary>
		/// A checkbox, unlike the school radio buttons, so it toggles on its own.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatCheckBox CreateInstitutionNewClassChoice { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateInstitutionNewClassChoice, ref __CreateInstitutionNewClassChoice); } }

		global::Android.Support.Design.Widget.TextInputLayout __CreateInstitutionClassName;
		public global::Android.Support.Design.Widget.TextInputLayout CreateInstitutionClassName { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateInstitutionClassName, ref __CreateInstitutionClassName); } }

		global::Android.Support.V4.Widget.ContentLoadingProgressBar __CreateInstitutionProgress;
		/// <summary>
		/// ContentLoadingProgressBar from support v4, rather than the plain ProgressBar used in
		/// announcement_sent.
		/// </summary>
		public global::Android.Support.V4.Widget.ContentLoadingProgressBar CreateInstitutionProgress { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.CreateInstitutionProgress, ref __CreateInstitutionProgress); } }
	}
}

namespace Binding
{
	/// <summary>
	/// Binds a numeric dialer screen: the root ConstraintLayout, a prompt, a ScrollView holding the
	/// entered numbers text, ten digit buttons, and Done and Delete buttons.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class dialer : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; it forwards without any lookups.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public dialer (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor, for an already-inflated dialer layout.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public dialer (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		/// <summary>
		/// The field and the resource id are both named dialer, but a C# member may not share its
		/// enclosing type's name, so the property below is dialer_View.
		/// </summary>
		global::Android.Support.Constraints.ConstraintLayout __dialer;
		/// <summary>
		/// Still resolves Resource.Id.dialer; only the property name differs from the id.
		/// </summary>
		public global::Android.Support.Constraints.ConstraintLayout dialer_View { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.dialer, ref __dialer); } }

		global::Android.Support.V7.Widget.AppCompatTextView __Prompt;
		/// <summary>
		/// Prompt text view placed above the number display.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView Prompt { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Prompt, ref __Prompt); } }

		global::Android.Widget.ScrollView __Scroller;
		/// <summary>
		/// ScrollView around the number display, so long input can be scrolled rather than cut off.
		/// </summary>
		public global::Android.Widget.ScrollView Scroller { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Scroller, ref __Scroller); } }

		global::Android.Support.V7.Widget.AppCompatTextView __Numbers;
		/// <summary>
		/// The numbers text view; digits are appended to it by the caller.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView Numbers { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Numbers, ref __Numbers); } }

		global::Android.Support.Design.Button.MaterialButton __One;
		/// <summary>
		/// Digit buttons One through Nine, then Zero, each with its own id and field; no digit
		/// value is attached here, so mapping a button to its digit is up to the caller.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton One { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.One, ref __One); } }

		global::Android.Support.Design.Button.MaterialButton __Two;
		public global::Android.Support.Design.Button.MaterialButton Two { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Two, ref __Two); } }

		global::Android.Support.Design.Button.MaterialButton __Three;
		public global::Android.Support.Design.Button.MaterialButton Three { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Three, ref __Three); } }

		global::Android.Support.Design.Button.MaterialButton __Four;
		public global::Android.Support.Design.Button.MaterialButton Four { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Four, ref __Four); } }

		global::Android.Support.Design.Button.MaterialButton __Five;
		public global::Android.Support.Design.Button.MaterialButton Five { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Five, ref __Five); } }

		global::Android.Support.Design.Button.MaterialButton __Six;
		public global::Android.Support.Design.Button.MaterialButton Six { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Six, ref __Six); } }

		global::Android.Support.Design.Button.MaterialButton __Seven;
		public global::Android.Support.Design.Button.MaterialButton Seven { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Seven, ref __Seven); } }

		global::Android.Support.Design.Button.MaterialButton __Eight;
		public global::Android.Support.Design.Button.MaterialButton Eight { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Eight, ref __Eight); } }

		global::Android.Support.Design.Button.MaterialButton __Nine;
		public global::Android.Support.Design.Button.MaterialButton Nine { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Nine, ref __Nine); } }

		global::Android.Support.Design.Button.MaterialButton __Done;
		/// <summary>
		/// Done sits between Nine and Zero in member order, the bottom-row order a keypad would
		/// have.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton Done { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Done, ref __Done); } }

		global::Android.Support.Design.Button.MaterialButton __Zero;
		public global::Android.Support.Design.Button.MaterialButton Zero { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Zero, ref __Zero); } }

		global::Android.Support.Design.Button.MaterialButton __Delete;
		/// <summary>
		/// Delete button; removing characters from Numbers is done by the caller's handler.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton Delete { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Delete, ref __Delete); } }
	}
}

namespace Binding
{
	/// <summary>
	/// Binds one friend-request row: a profile image, an accept button, and title and message text
	/// views.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class item_friend_request : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; it only forwards its arguments.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public item_friend_request (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor, for a row view inflated by an adapter.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public item_friend_request (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatImageView __ProfileIcon;
		public global::Android.Support.V7.Widget.AppCompatImageView ProfileIcon { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.ProfileIcon, ref __ProfileIcon); } }

		global::Android.Support.Design.Button.MaterialButton __AcceptButton;
		/// <summary>
		/// Only an accept button is bound; there is no decline control in this class.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton AcceptButton { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.AcceptButton, ref __AcceptButton); } }

		global::Android.Support.V7.Widget.AppCompatTextView __RequestTitle;
		public global::Android.Support.V7.Widget.AppCompatTextView RequestTitle { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.RequestTitle, ref __RequestTitle); } }

		global::Android.Support.V7.Widget.AppCompatTextView __RequestMessage;
		/// <summary>
		/// Message text, separate from the title above.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView RequestMessage { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.RequestMessage, ref __RequestMessage); } }
	}
}

namespace Binding
{
	/// <summary>
	/// Binds a generic list item: its root ConstraintLayout, an icon, a name, and a checkbox.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class item_generic : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; it forwards its arguments unchanged.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public item_generic (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor, the usual choice for a recycled row.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public item_generic (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.Constraints.ConstraintLayout __item;
		/// <summary>
		/// The row's root is exposed under the plain name item, so a caller can set click or
		/// selection state on the whole row.
		/// </summary>
		public global::Android.Support.Constraints.ConstraintLayout item { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.item, ref __item); } }

		global::Android.Support.V7.Widget.AppCompatImageView __item_icon;
		public global::Android.Support.V7.Widget.AppCompatImageView item_icon { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.item_icon, ref __item_icon); } }

		global::Android.Support.V7.Widget.AppCompatTextView __item_name;
		public global::Android.Support.V7.Widget.AppCompatTextView item_name { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.item_name, ref __item_name); } }

		global::Android.Support.V7.Widget.AppCompatCheckBox __item_check;
		/// <summary>
		/// Per-row checkbox; each binding instance has its own field, so two rows never share a
		/// checkbox.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatCheckBox item_check { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.item_check, ref __item_check); } }
	}
}

namespace Binding
{
	/// <summary>
	/// Binds a minimal table layout: a root FrameLayout and the RecyclerView inside it.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class generic_table : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; it only forwards.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public generic_table (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public generic_table (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Widget.FrameLayout __table_root;
		public global::Android.Widget.FrameLayout table_root { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.table_root, ref __table_root); } }

		global::Android.Support.V7.Widget.RecyclerView __table_recycler;
		/// <summary>
		/// The RecyclerView for the table; any adapter and layout manager are set by the caller.
		/// </summary>
		public global::Android.Support.V7.Widget.RecyclerView table_recycler { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.table_recycler, ref __table_recycler); } }
	}
}

namespace Binding
{
	/// <summary>
	/// Binds the group details screen: member and settings headers, a RecyclerView of extras, a
	/// leave button, exactly five member slots (Member1 to Member5) and a MoreMembers slot.
	/// </summary>
	[global::Android.Runtime.PreserveAttribute (Conditional = true)]
	sealed class group_info : global::Xamarin.Android.Design.LayoutBinding
	{
		/// <summary>
		/// Activity-rooted constructor; it only forwards its arguments.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public group_info (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// View-rooted constructor with the same optional handler.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public group_info (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
			: base (client, itemNotFoundHandler)
		{
		}
		
		global::Android.Support.V7.Widget.AppCompatTextView __GroupMembersHeader;
		public global::Android.Support.V7.Widget.AppCompatTextView GroupMembersHeader { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.GroupMembersHeader, ref __GroupMembersHeader); } }

		global::Android.Support.V7.Widget.AppCompatTextView __GroupSettingsHeader;
		public global::Android.Support.V7.Widget.AppCompatTextView GroupSettingsHeader { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.GroupSettingsHeader, ref __GroupSettingsHeader); } }

		global::Android.Support.V7.Widget.RecyclerView __GroupExtrasList;
		/// <summary>
		/// RecyclerView for extra settings entries; populated by the caller.
		/// </summary>
		public global::Android.Support.V7.Widget.RecyclerView GroupExtrasList { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.GroupExtrasList, ref __GroupExtrasList); } }

		global::Android.Support.Design.Button.MaterialButton __LeaveGroupButton;
		/// <summary>
		/// Leave-group action button; its handler is attached through this property.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton LeaveGroupButton { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.LeaveGroupButton, ref __LeaveGroupButton); } }

		global::Android.Widget.LinearLayout __Member1;
		/// <summary>
		/// Member slots are fixed LinearLayouts, one id each, so showing more than five members
		/// takes the MoreMembers slot or new ids in both the layout and this class.
		/// </summary>
		public global::Android.Widget.LinearLayout Member1 { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Member1, ref __Member1); } }

		global::Android.Widget.LinearLayout __Member2;
		public global::Android.Widget.LinearLayout Member2 { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Member2, ref __Member2); } }

		global::Android.Widget.LinearLayout __Member3;
		public global::Android.Widget.LinearLayout Member3 { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Member3, ref __Member3); } }

		global::Android.Widget.LinearLayout __Member4;
		public global::Android.Widget.LinearLayout Member4 { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Member4, ref __Member4); } }

		global::Android.Widget.LinearLayout __Member5;
		public global::Android.Widget.LinearLayout Member5 { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.Member5, ref __Member5); } }

		global::Android.Widget.LinearLayout __MoreMembers;
		/// <summary>
		/// MoreMembers, the slot after the five fixed members, and the last member of this binding.
		/// </summary>
		public global::Android.Widget.LinearLayout MoreMembers { get { return this.FindView (global::Bellanex.Client.AndroidClient.Resource.Id.MoreMembers, ref __MoreMembers); } }
	}
}
