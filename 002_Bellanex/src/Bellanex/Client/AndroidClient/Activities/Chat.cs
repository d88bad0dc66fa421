/*
 * Runs the chat screen for one session, either a user or a group chat, identified by extras in the
 * starting intent. OnCreate reads the session, loads any announcement, wires the reply bar's
 * editor and buttons, restores a saved draft and hosts the Messages fragment; OnPause writes the
 * editor back as a draft. The editor handlers form a small state machine: typing '@' opens a
 * member picker, and its result comes back through OnActivityResult, where the draft is reloaded
 * and the chosen names are inserted as ClickableUserSpan mentions counted in mentions. Text,
 * pictures, files, video, audio, announcements and forwards all go through
 * Main.Client.PreparePostMessage and then PostMessageAsync, and most raise MessageAdded first.
 * Request codes tie each launched activity to its branch in OnActivityResult.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.View;
using Android.Support.V7.View.Menu;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using VannikTech.Emojis;
using VannikTech.Emojis.Listeners;
using NLog;
using Newtonsoft.Json;
using Sentry;
using Bellanex.Views;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Implementations;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Client.AndroidClient.Notifications;
using Bellanex.Client.AndroidClient.Spannables;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using Binding;
using ImageWatcher.Xamarin;

namespace Bellanex.Client.AndroidClient.Activities
{
	/// <summary>
	/// ParentActivity and the matching meta-data make the action bar's up navigation return to
	/// Dashboard.
	/// </summary>
	[Activity(Name = "com.bellanex.android.ChatActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait, ParentActivity = typeof(Dashboard))]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.bellanex.android.DashboardActivity")]
	public class Chat : AppCompatActivity, IOnEmojiPopupShownListener, IOnEmojiPopupDismissListener, IOnSoftKeyboardOpenListener, IOnSoftKeyboardCloseListener
	{
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Size passed to ImageHelpers.DownsampleBitmap for the inline picture thumbnail, which is
		/// then JPEG-compressed at JPEGQuality.
		/// </summary>
		private const int ThumbnailSize = 25;
		/// <summary>
		/// Size passed to ImageHelpers.ImageToJPEG55 when a picture is not sent as the original.
		/// </summary>
		private const int DownsampledSize = 720;
		/// <summary>
		/// Byte limit checked against each picked media file; 100000000 bytes is 100 MB in decimal
		/// units.
		/// </summary>
		private const int MaxFileUploadSize = 100000000;
		private const int JPEGQuality = 55;

		/// <summary>
		/// Intent extra keys read by RetrieveSession and RetrieveAnnouncement; ExtraSessionId is
		/// also passed to UserInfo, GroupInfo and CreateAnnouncement, and read back from the
		/// announcement result.
		/// </summary>
		public const string ExtraSessionId = "ID";
		public const string ExtraSessionType = "Type";
		public const string ExtraVoucherId = "Voucher";
		public const string ExtraAnnouncement = "Announcement";
		public const string ExtraPresetReply = "Reply";
		public const string ExtraSenderVisibility = "ShowSender";

		/// <summary>
		/// Request codes for StartActivityForResult; each is matched to one branch of
		/// OnActivityResult, so the values must stay distinct.
		/// </summary>
		private const int ClearHistoryCallback = 0;
		private const int ForwardMessageCallback = 1;
		private const int RichTextEditorCallback = 2;
		private const int CameraCallback = 5;
		private const int FilePickerCallback = 6;
		private const int PostAnnouncementCallback = 7;
		private const int MentionUserCallback = 8;
		private const int MediaPickerCallback = 9;
		private const int UploadPhotoCallback = 10;
		private const int UploadVideoCallback = 11;

		/// <summary>
		/// Raised with the prepared message before it is posted; several senders raise it from a
		/// Task.Run thread, so handlers cannot assume the UI thread.
		/// </summary>
		public event EventHandler<SQLiteChatMessage> MessageAdded;
		/// <summary>
		/// Raised from OnResume only when a group's ShowName setting changed since the last check.
		/// </summary>
		public event EventHandler<bool> NamesVisibilityChanged;

		public ZhihuiInfo Announcement { get; private set; }
		private reply_bar ReplyBar;
		private EmojiPopup emojiKeyboard;
		/// <summary>
		/// Serialized message and its type, held by ForwardMessage until the recipient picker
		/// returns; BatchForwardMessages consumes and clears them.
		/// </summary>
		private string pendingMessage;
		private CompositedMessageType pendingMessageType;
		/// <summary>
		/// State for '@' handling: -1 is idle, a value of 0 or more is the index of a just-typed
		/// '@' awaiting removal, and -2 marks that the activity's own deletion of that '@' is in
		/// progress.
		/// </summary>
		private int deletingAtIndex = -1;
		/// <summary>
		/// Mention spans overlapping a pure deletion, captured before the change so
		/// AfterEditorTextChanged can remove them.
		/// </summary>
		private List<CharacterStyle> spans;
		/// <summary>
		/// Number of mention spans counted in the editor; any value above zero makes drafts and
		/// sends use the PlainTextWithAt JSON form.
		/// </summary>
		private int mentions;
		/// <summary>
		/// Caret position saved in OnPause and restored after the mention picker returns.
		/// </summary>
		private int caretIndex;
		/// <summary>
		/// Set while a restored draft is put into the editor so its text change does not count as a
		/// typed '@'; cleared by the next AfterEditorTextChanged.
		/// </summary>
		private bool hasPresetMessage;
		private Binding.chat layoutBinding;

		public ImageWatcherHelper ImageViewer { get; private set; }
		public long SessionId { get; private set; }
		public UidType SessionType { get; private set; }
		public long SessionVoucher { get; private set; }
		public bool ShowSender { get; private set; }

		/// <summary>
		/// Views exposed from the generated binding; each is null until one of the SetContentView
		/// overloads has created layoutBinding.
		/// </summary>
		public Android.Support.Constraints.ConstraintLayout ChatLayout => layoutBinding?.ChatLayout;
		public Android.Support.Constraints.Guideline AnnouncementGuideline => layoutBinding?.AnnouncementGuideline;
		public View ChatDivider => layoutBinding?.ChatDivider;
		public AppCompatTextView ChatBlockedNote => layoutBinding?.ChatBlockedNote;
		public FrameLayout ChatMessages => layoutBinding?.ChatMessages;
		public FrameLayout ChatAnnouncement => layoutBinding?.ChatAnnouncement;
		public Android.Support.Constraints.ConstraintLayout ChatReplyBar => layoutBinding?.ChatReplyBar;

		/// <summary>
		/// Every SetContentView overload creates the binding before calling base, so ChatLayout and
		/// the other views are ready for code that runs right after; the layout-id overloads bind
		/// against the activity instead of a view.
		/// </summary>
		public override void SetContentView(View view)
		{
			layoutBinding = new Binding.chat(view, null);
			base.SetContentView(view);
		}

		private void SetContentView(View view, Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			layoutBinding = new Binding.chat(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		public override void SetContentView(View view, ViewGroup.LayoutParams @params)
		{
			layoutBinding = new Binding.chat(view, null);
			base.SetContentView(view, @params);
		}

		private void SetContentView(View view, ViewGroup.LayoutParams @params, Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			layoutBinding = new Binding.chat(view, onLayoutItemNotFound);
			base.SetContentView(view, @params);
		}

		public override void SetContentView(int layoutResID)
		{
			layoutBinding = new Binding.chat(this, null);
			base.SetContentView(layoutResID);
		}

		private void SetContentView(int layoutResID, Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			layoutBinding = new Binding.chat(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Order matters here: the layout binding must exist before ReplyBar and the emoji
			// popup are built, and RetrieveSession must fill SessionId and SessionType before the
			// checks and loaders below use them.
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.chat);
			UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.send);
			SentrySdk.AddBreadcrumb("Chat activity created.");
			ReplyBar = new reply_bar(this);

			RetrieveSession();

			// User sessions with ids at or below 99999 get a greyed, disabled announcement button;
			// the same threshold hides the announce menu item and filters mention candidates.
			if (SessionType == UidType.User && SessionId <= 99999)
			{
				ReplyBar.ReplyPostAnnouncement.SetTextColor(UIHelpers.ColorFromResource(this, Resource.Color.text_hint));
				ReplyBar.ReplyPostAnnouncement.Enabled = false;
			}

			RetrieveAnnouncement();
			// When an announcement is found for the session, either its preview or its full board
			// is shown, depending on Expand.
			if (Announcement != null) ToggleAnnouncementBoard(this, EventArgs.Empty);

			// These three text listeners implement '@' detection and mention span cleanup; they
			// are attached before RestoreDraft so the restored text passes through them.
			ReplyBar.ReplyEditor.BeforeTextChanged += BeforeEditorTextChanged;
			ReplyBar.ReplyEditor.TextChanged += OnEditorTextChanged;
			ReplyBar.ReplyEditor.AfterTextChanged += AfterEditorTextChanged;

			ReplyBar.ReplyPostAnnouncement.Click += ShowAnnouncementEditor;
			ReplyBar.ReplyVoice.Click += ShowRecorder;
			ReplyBar.ReplySend.Click += SendMessageWithText;
			ReplyBar.ReplyAttachment.Click += OnActionButtonClicked;
			ReplyBar.ReplyEmoji.Click += OnKeyboardClicked;

			// The emoji popup measures from the root ChatLayout and types into ReplyEditor; this
			// activity receives its shown, dismissed and keyboard callbacks.
			emojiKeyboard = EmojiPopup.Builder.FromRootView(ChatLayout).SetOnEmojiPopupShownListener(this)
													.SetOnEmojiPopupDismissListener(this)
													.SetOnSoftKeyboardOpenListener(this)
													.SetOnSoftKeyboardCloseListener(this)
													.Build(ReplyBar.ReplyEditor);

			ImageViewer = ImageWatcherHelper.With(this, new ImageWatcherLoader());
			// Unsubscribed in OnDestroy, so the client does not call into a destroyed activity.
			Main.Client.NewEvent += OnUpdateSession;

			// Marking the session read is best effort: a failure is reported to Sentry and the
			// screen still opens.
			try
			{
				Main.Client.SessionBeenRead(SessionId, SessionType);
			}
			catch (Exception e)
			{
				SentrySdk.CaptureException(e);
			}

			RestoreDraft();
			// Puts the caret after the restored draft.
			ReplyBar.ReplyEditor.SetSelection(ReplyBar.ReplyEditor.TextFormatted.Length());
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.ChatMessages, new Messages()).Commit();
		}

		protected override void OnDestroy()
		{
			Main.Client.NewEvent -= OnUpdateSession;
			SentrySdk.AddBreadcrumb("Chat activity destroyed.");
			base.OnDestroy();
		}

		protected override void OnStart()
		{
			base.OnStart();

			try
			{
				// Checks the client connection each time the screen becomes visible; errors only
				// go to Sentry.
				Main.Client.CheckConnection();
			}
			catch (Exception e)
			{
				SentrySdk.CaptureException(e);
			}
		}

		protected override void OnResume()
		{
			base.OnResume();

			// Only group chats refresh here; for user sessions ShowSender is never set, so it
			// keeps its default false.
			var previousShowSender = ShowSender;
			if (SessionType == UidType.GroupChat)
			{
				var group = Main.Client.GetChatGroupInfoFromLocalCache(SessionId);
				if (group != null)
				{
					ShowSender = group.ShowName == 1;
					// The reply bar is hidden and the blocked note shown when the group is not
					// Normal, or when messaging is restricted and the current user is not an
					// admin; missing member info counts as not admin. Invisible keeps the bar's
					// space in the layout, while Gone removes the note's space.
					if ((group.IsMessagingRestricted && !(Main.Client.GetGroupMemberInfo(SessionId, Main.Client.Uid)?.IsAdmin == true)) || group.Status != ChatGroupStatus.Normal)
					{
						ChatReplyBar.Visibility = ViewStates.Invisible;
						ChatBlockedNote.Visibility = ViewStates.Visible;
					}
					else
					{
						ChatReplyBar.Visibility = ViewStates.Visible;
						ChatBlockedNote.Visibility = ViewStates.Gone;
					}
				}
			}

			// Example: a cached ShowName switching from 0 to 1 turns ShowSender from false to
			// true, so listeners receive true once; an unchanged value raises nothing.
			if (previousShowSender != ShowSender) NamesVisibilityChanged?.Invoke(this, ShowSender);
		}

		protected override void OnPause()
		{
			UIHelpers.HideKeyboard(this);

			// With no mentions the draft is raw text; otherwise the editor's message object is
			// saved as JSON so RestoreDraft can rebuild the spans. Opening the member picker also
			// passes through here, which is how the text survives until the picker's result
			// arrives.
			if (mentions == 0)
				Main.Client.SaveDraft(SessionId, SessionType, ReplyBar.ReplyEditor.Text.ToString(), CompositedMessageType.PlainText);
			else
				Main.Client.SaveDraft(SessionId, SessionType, JsonConvert.SerializeObject(ReplyBar.ReplyEditor.GetMessage(SessionId)), CompositedMessageType.PlainTextWithAt);

			// Read back in the MentionUserCallback branch to put the caret where the '@' was
			// typed.
			caretIndex = ReplyBar.ReplyEditor.SelectionStart;
			base.OnPause();
		}

		private void OnKeyboardClicked(object sender, EventArgs e)
		{
			// While the emoji popup is up, the button closes it and returns focus to the editor
			// for the soft keyboard; otherwise it toggles the popup.
			if (emojiKeyboard.IsShowing)
			{
				emojiKeyboard.Dismiss();
				ReplyBar.ReplyEditor.RequestFocus();
			}
			else
			{
				emojiKeyboard.Toggle();
			}
		}

		private void BeforeEditorTextChanged(object sender, TextChangedEventArgs e)
		{
			// Only pure deletions, where nothing is inserted, collect mention spans; the
			// ClickableUserSpan instances touching the removed range are kept for
			// AfterEditorTextChanged.
			if (e.AfterCount == 0)
			{
				spans = ReplyBar.ReplyEditor.EditableText.GetSpans(e.Start, e.Start + e.BeforeCount, Java.Lang.Class.FromType(typeof(ClickableUserSpan))).Cast<CharacterStyle>().ToList();
			}
		}

		private void OnEditorTextChanged(object sender, TextChangedEventArgs e)
		{
			// Fires for a single typed '@' with nothing replaced, outside draft restoration, when
			// no '@' handling is already under way. Example: typing '@' at index 4 stores 4, which
			// AfterEditorTextChanged then consumes.
			if (!hasPresetMessage && e.BeforeCount == 0 && e.AfterCount == 1 && e.Text.ElementAt(e.Start) == '@' && deletingAtIndex < 0)
			{
				// Ignored while the activity is deleting its own '@'.
				if (deletingAtIndex == -2) return;
				deletingAtIndex = e.Start;
			}
		}

		private void AfterEditorTextChanged(object sender, AfterTextChangedEventArgs e)
		{
			// A pending '@' is removed before the picker opens. Setting -2 first makes the nested
			// change raised by Delete end in the -2 branch below, which resets the state to -1;
			// MentionUsers later inserts the styled name instead.
			if (deletingAtIndex >= 0)
			{
				var start = deletingAtIndex;
				var end = deletingAtIndex + 1;
				deletingAtIndex = -2;
				e.Editable.Delete(start, end);
				MentionGroupMember();
				return;
			}
			
			// -2 is seen here only for the change caused by the deletion above; it returns early,
			// so span and button handling are skipped for that change.
			if (deletingAtIndex == -2)
			{
				deletingAtIndex = -1;
				return;
			}

			// Each captured span is removed from the text and lowers mentions by one, so deleting
			// a character of '@Ann' leaves plain text and that mention stops counting.
			if (spans?.Count > 0)
			{
				foreach (var span in spans)
				{
					ReplyBar.ReplyEditor.EditableText.RemoveSpan(span);
					mentions--;
				}
				spans = null;
			}

			// Any later edit ends the restored-draft grace period.
			hasPresetMessage = false;

			// An empty editor shows the attachment button; any text replaces it with the send
			// button in the same spot.
			if (ReplyBar.ReplyEditor.TextFormatted.Length() == 0)
			{
				ReplyBar.ReplyAttachment.Visibility = ViewStates.Visible;
				ReplyBar.ReplySend.Visibility = ViewStates.Invisible;
			}
			else
			{
				ReplyBar.ReplyAttachment.Visibility = ViewStates.Invisible;
				ReplyBar.ReplySend.Visibility = ViewStates.Visible;
			}
		}

		public void ShowUserProfile(long userId)
		{
			// Posted to the UI thread so it can be called from other threads; CurrentSession false
			// distinguishes this from the info screen opened from the menu, which is opened for a
			// result.
			RunOnUiThread(() =>
			{
				StartActivity(new Intent(this, typeof(UserInfo)).PutExtra(ExtraSessionId, userId).PutExtra("CurrentSession", false));
			});
		}

		private void RestoreDraft()
		{
			// LoadDraft returns the text and fills type through ref.
			var type = default(CompositedMessageType);
			var draft = Main.Client.LoadDraft(SessionId, SessionType, ref type);
			// Setting the editor text below raises the text listeners; hasPresetMessage stops a
			// leading '@' in the draft from opening the member picker.
			if (draft.Length > 0) hasPresetMessage = true;

			switch (type)
			{
				case CompositedMessageType.PlainText:
					ReplyBar.ReplyEditor.Text = draft;
					break;
				case CompositedMessageType.PlainTextWithAt:
					// A mention draft is rebuilt into spans and mentions is set from the spans
					// produced; if the JSON yields null, the stored string is shown as plain text.
					var item = JsonConvert.DeserializeObject<MessagePlainTextWithAt>(draft);
					if (item != null)
						ReplyBar.ReplyEditor.TextFormatted = SpanHelpers.GetSpannable(item, SessionId, out mentions);
					else
						ReplyBar.ReplyEditor.Text = draft;
					break;
			}

			// The stored draft is cleared right after loading, so each draft is restored once;
			// OnPause writes a fresh one.
			Main.Client.SaveDraft(SessionId, SessionType, string.Empty, CompositedMessageType.PlainText);
		}

		private void OnActionButtonClicked(object sender, EventArgs e)
		{
			// The announce item is hidden when the session id is at or below 99999 or an
			// announcement already exists; clear history is always hidden in this menu.
			var popup = new Android.Support.V7.Widget.PopupMenu(this, ReplyBar.ReplyAttachment);
			popup.MenuInflater.Inflate(Resource.Menu.add_attachments, popup.Menu);
			if (SessionId <= 99999 || Announcement != null) popup.Menu.FindItem(Resource.Id.AttachmentAnnounce).SetVisible(false);
			popup.Menu.FindItem(Resource.Id.action_clear_history).SetVisible(false);

			popup.MenuItemClick += (o, args) =>
			{
				switch (args.Item.ItemId)
				{
					case Resource.Id.AttachmentCamera:
						StartActivityForResult(new Intent(this, typeof(ScratchPad)).PutExtra("Mode", ScratchPad.ShootMode), CameraCallback);
						break;
					case Resource.Id.AttachmentGallery:
						// On Android 6.0 and later, the gallery and file pickers need read-storage
						// permission to be granted; without it only a warning is shown.
						if (OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.M) && ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) != Permission.Granted)
						{
							UIHelpers.ShowStorageAccessWarning(this);
						}
						else
						{
							UIHelpers.ShowMediaPicker(this, MediaPickerCallback, true);
						}
						break;
					case Resource.Id.AttachmentAnnounce:
						ShowAnnouncementEditor(this, EventArgs.Empty);
						break;
					case Resource.Id.AttachmentFiles:
						if (OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.M) && ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) != Permission.Granted)
						{
							UIHelpers.ShowStorageAccessWarning(this);
						}
						else
						{
							UIHelpers.ShowFilePicker(this, FilePickerCallback, ".*");
						}
						break;
					case Resource.Id.AttachmentRichText:
						// The editor's current text seeds the rich text editor, and its Markdown
						// result replaces the editor text in OnActivityResult.
						StartActivityForResult(new Intent(this, typeof(TextEditor)).PutExtra("Source", ReplyBar.ReplyEditor.Text), RichTextEditorCallback);
						break;
				}
			};

			if (popup.Menu.Size() == 0) return;

			// MenuPopupHelper is used instead of popup.Show so the menu items display their icons.
			var handle = new MenuPopupHelper(this, (MenuBuilder)popup.Menu, ReplyBar.ReplyAttachment);
			handle.SetForceShowIcon(true);
			handle.Show();
		}

		private void RetrieveAnnouncement()
		{
			// Tries three sources in order and keeps the first that yields an announcement: the
			// local announcement for this chat, then an id passed in the Announcement extra as a
			// long, then a JSON ZhihuiInfo in the same extra as a string. When none yields one,
			// the extra is removed.
			var announcement = Main.Client.GetAnnouncementByChatId(SessionId);
			if (announcement != null)
			{
				Announcement = announcement;
				return;
			}

			var pushId = Intent.GetLongExtra(ExtraAnnouncement, -1);
			var pushAnnouncement = Main.Client.GetAnnouncementById(pushId);
			if (pushAnnouncement != null)
			{
				Announcement = pushAnnouncement;
				return;
			}

			var intentSerialized = Intent.GetStringExtra(ExtraAnnouncement);
			if (intentSerialized != null)
			{
				var intentAnnouncement = JsonConvert.DeserializeObject<ZhihuiInfo>(intentSerialized);
				if (intentAnnouncement != null)
				{
					Announcement = intentAnnouncement;
					return;
				}
			}

			if (Intent.HasExtra(ExtraAnnouncement)) Intent.RemoveExtra(ExtraAnnouncement);
		}

		private void ShowAnnouncementEditor(object sender, EventArgs e)
		{
			// Passes the session id and the type as an int; the result arrives at
			// PostAnnouncementCallback.
			StartActivityForResult(new Intent(this, typeof(CreateAnnouncement)).PutExtra(ExtraSessionId, SessionId).PutExtra(ExtraSessionType, (int)SessionType), PostAnnouncementCallback);
		}

		private void RetrieveSession()
		{
			try
			{
				// -1 means no voucher was supplied; most posting calls turn -1 into 0.
				SessionVoucher = Intent.GetLongExtra(ExtraVoucherId, -1);

				var id = Intent.GetLongExtra(ExtraSessionId, -1);
				// A valid start needs a positive id and a type in the byte range 0 to 255;
				// anything else falls through to ReportUnrecoverableError.
				if (id > 0)
				{
					var type = Intent.GetIntExtra(ExtraSessionType, -1);
					if (type >= byte.MinValue && type <= byte.MaxValue)
					{
						SessionId = id;
						SessionType = (UidType)type;

						// Clears this session's pending notification once the chat is opened.
						NotificationHelpers.CancelNotification(this, SessionId, SessionType);
						switch (SessionType)
						{
							case UidType.User:
								var user = Main.Client.GetUserInfoFromLocalCache(SessionId);
								if (user != null)
								{
									SupportActionBar.Title = user.DisplayName;
									// A supplied voucher is registered only when the cached user
									// has no RouteBy yet; otherwise the user's RouteBy replaces
									// SessionVoucher. Example: voucher 12 with RouteBy 0 calls
									// AddRoutingOnTeacher and keeps 12, while voucher 12 with
									// RouteBy 7 makes SessionVoucher 7.
									if (SessionVoucher > 0 && user.RouteBy == 0)
										Main.Client.AddRoutingOnTeacher(user, SessionVoucher);
									else
										SessionVoucher = user.RouteBy;
								}
								else
								{
                                    SupportActionBar.Title = GetString(Resource.String.unknown_user);
								}
								break;
							case UidType.GroupChat:
								var groupSession = Main.Client.GetChatGroupInfoFromLocalCache(SessionId);
								if (groupSession != null)
								{
									SupportActionBar.Title = groupSession.Name;
									// Taken here, before the messages load, so the first OnResume sees no change.
									ShowSender = groupSession.ShowName == 1;
									// A dispersed group gets the group_dispersed string appended
									// to its name.
									if (groupSession.Status == ChatGroupStatus.Dispersed)
										SupportActionBar.Title += GetString(Resource.String.group_dispersed);
								}
								else
								{
									SupportActionBar.Title = GetString(Resource.String.title_chat_group);
								}
								break;
						}

						return;
					}
				}

				UIHelpers.ReportUnrecoverableError(this, "Chat Activity called with no session UID or type.");
			}
			catch (Exception e)
			{
				// Any exception while reading the session is reported to Sentry and treated like
				// missing extras.
				SentrySdk.CaptureException(e);
				UIHelpers.ReportUnrecoverableError(this, "Chat Activity called with no session UID or type.");
			}
		}

		private void ToggleAnnouncementBoard(object sender, EventArgs args)
		{
			// Expand 0 shows the compact preview with the announcement title in the action bar;
			// Expand 1 shows the full board with the app name as title and listens for its
			// collapse to run this method again. Other values change no fragment.
			if (Announcement.Expand == 0)
			{
				var fragment = new AnnouncementBoardPreview();
				RunOnUiThread(() =>
				{
					// CommitNow applies the swap at once, so the board is in place before the menu
					// is rebuilt.
					SupportFragmentManager.BeginTransaction().SetTransition(Android.Support.V4.App.FragmentTransaction.TransitFragmentClose).Replace(Resource.Id.ChatAnnouncement, fragment).CommitNow();
					SupportActionBar.Title = Announcement.Title;
				});
			}
			else if (Announcement.Expand == 1)
			{
				var fragment = new AnnouncementBoard();
				fragment.OnCollapse += ToggleAnnouncementBoard;
				RunOnUiThread(() =>
				{
					SupportFragmentManager.BeginTransaction().SetTransition(Android.Support.V4.App.FragmentTransaction.TransitFragmentOpen).Replace(Resource.Id.ChatAnnouncement, fragment).CommitNow();
					SupportActionBar.Title = GetString(Resource.String.app_name);
				});
			}

			// Rebuilds the options menu so SessionExpand matches the new Expand value.
			InvalidateOptionsMenu();
		}

		private void SendMessageWithText(object sender, EventArgs e)
		{
			// Blank or whitespace-only text is not sent; the editor shows an error instead.
			if (string.IsNullOrWhiteSpace(ReplyBar.ReplyEditor.Text))
			{
				ReplyBar.ReplyEditor.Error = GetString(Resource.String.empty_message);
				return;
			}

			Task.Run(() =>
			{
				var type = CompositedMessageType.PlainText;
				string text;
				// With mentions, the editor's message object is sent as JSON so the message
				// carries who was mentioned; plain text is trimmed.
				if (mentions > 0)
				{
					text = JsonConvert.SerializeObject(ReplyBar.ReplyEditor.GetMessage(SessionId));
					type = CompositedMessageType.PlainTextWithAt;

				}
				else
				{
					text = ReplyBar.ReplyEditor.Text.Trim();
				}
				
				try
				{
					// The draft is cleared before posting, MessageAdded is raised before
					// PostMessageAsync is started, and the editor is emptied on the UI thread.
					Main.Client.SaveDraft(SessionId, SessionType, string.Empty, CompositedMessageType.PlainText);
					var message = Main.Client.PreparePostMessage(text, SessionId, SessionType, type);
					MessageAdded?.Invoke(this, message);
					Main.Client.PostMessageAsync(message, SessionVoucher == -1 ? 0 : SessionVoucher);
					RunOnUiThread(() => ReplyBar.ReplyEditor.Text = string.Empty);
				}
				catch (ChatClientException exception)
				{
					RunOnUiThread(() => Snackbar.Make(ChatMessages, exception.Message, Snackbar.LengthLong).Show());
				}
				catch (Exception ex)
				{
					SentrySdk.CaptureException(ex);
					RunOnUiThread(() => Snackbar.Make(ChatMessages, Resource.String.send_error, Snackbar.LengthLong).Show());
				}
			});
		}

		private void MentionGroupMember()
		{
			var members = Main.Client.GetGroupMembersInfo(SessionId);
			// The picker opens only when the group has more than one member; the list excludes the
			// current user and ids at or below 99999, and goes to SelectGroupMember as JSON.
			if (members.Count > 1)
			{
				var recipients = members.Where(x => x.Uid != Main.Client.Uid && x.Uid > 99999).Select(x => new Recipient(x)).ToList();
				StartActivityForResult(new Intent(this, typeof(SelectGroupMember)).PutExtra("Members", JsonConvert.SerializeObject(recipients)), MentionUserCallback);
			}
			else
			{
				Snackbar.Make(ChatMessages, Resource.String.mention_noone, Snackbar.LengthLong).Show();
			}
		}

		private void ShowRecorder(object sender, EventArgs e)
		{
			// The Recorder tag stops a second recorder dialog from opening on repeated taps.
			if (SupportFragmentManager.FindFragmentByTag("Recorder") != null) return;
			new VoiceRecorder().Show(SupportFragmentManager, "Recorder");
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.session, menu);
			// Group info and pin are hidden when the group is missing from the cache or not
			// Normal. With an announcement, info is always hidden and expand is shown only while
			// collapsed; without one, expand is hidden. Pinning needs Android 8.0 or later.
			if (SessionType == UidType.GroupChat)
			{
				var group = Main.Client.GetChatGroupInfoFromLocalCache(SessionId);
				if (group == null || group.Status != ChatGroupStatus.Normal)
				{
					menu.FindItem(Resource.Id.SessionInfo).SetVisible(false);
					menu.FindItem(Resource.Id.SessionPin).SetVisible(false);
				}
			}
			if (Announcement == null)
			{
				menu.FindItem(Resource.Id.SessionExpand).SetVisible(false);
			}
			else
			{
				menu.FindItem(Resource.Id.SessionInfo).SetVisible(false);
				if (Announcement.Expand == 1) menu.FindItem(Resource.Id.SessionExpand).SetVisible(false);
			}
			if (!OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.O)) menu.FindItem(Resource.Id.SessionPin).SetVisible(false);
			return true;
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.SessionInfo:
					switch (SessionType)
					{
						case UidType.User:
							// Both info screens are opened under ClearHistoryCallback; an Ok
							// result from either finishes this chat.
							StartActivityForResult(new Intent(this, typeof(UserInfo)).PutExtra(ExtraSessionId, SessionId).PutExtra("CurrentSession", true), ClearHistoryCallback);
							break;
						case UidType.GroupChat:
							StartActivityForResult(new Intent(this, typeof(GroupInfo)).PutExtra(ExtraSessionId, SessionId), ClearHistoryCallback);
							break;
					}
					return true;
				case Resource.Id.SessionExpand:
					// Expand is set locally and saved through the client before the board is
					// rebuilt.
					Announcement.Expand = 1;
					Main.Client.ToggleAnnouncementVisibility(Announcement.ZhihuiID, true);
					ToggleAnnouncementBoard(this, EventArgs.Empty);
					return true;
				case Resource.Id.SessionPin:
					if (OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.O))
					{
						// Asks the launcher to pin a shortcut for this session, titled with the
						// current action bar title; nothing happens if the manager or the shortcut
						// is unavailable.
						var manager = GetSystemService("shortcut") as ShortcutManager;
						if (manager != null)
						{
							var shortcut = ShortcutHelpers.BuildSessionShortcut(this, SupportActionBar.Title, SessionId, SessionType);
							if (shortcut != null) manager.RequestPinShortcut(shortcut, null);
						}
					}
					return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		private void PrepareSendVideo(string path)
		{
			// H.265 videos ask the user first: one option opens the Transcoder fragment, and the
			// other sends the file unchanged. The dialog is built on the UI thread because this
			// may run from a background task. Other videos are sent on a background task.
			if (MetadataHelpers.HasH265(path))
			{
				RunOnUiThread(() => new Android.Support.V7.App.AlertDialog.Builder(this).SetCancelable(false)
						.SetIcon(Resource.Mipmap.icon)
						.SetTitle(Resource.String.video_transcode_title).SetMessage(Resource.String.video_transcode_intro)
						.SetPositiveButton(Resource.String.video_transcode_option_1, (sender, args) =>
						{
							RunOnUiThread(() => new Transcoder { VideoPath = path }.Show(SupportFragmentManager, "Transcoder"));
						}).SetNeutralButton(Resource.String.video_transcode_option_2, (sender, args) =>
						{
							SendMessageWithVideo(path);
						}).Show());
			}
			else
			{
				Task.Run(() => SendMessageWithVideo(path));
			}
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			switch (requestCode)
			{
				case CameraCallback:
					// Camera results are dispatched by extension: .JPG is sent as a picture and
					// .MP4 goes through the H.265 check; any other extension is ignored.
					if (resultCode == Result.Ok && data?.HasExtra("Path") == true)
					{
						Task.Run(async () =>
						{
							var file = data.GetStringExtra("Path");
							switch (System.IO.Path.GetExtension(file)?.ToUpperInvariant())
							{
								case ".JPG":
									await SendMessageWithPicture(false, file);
									break;
								case ".MP4":
									PrepareSendVideo(file);
									break;
							}
						});
					}
					break;
				case PostAnnouncementCallback:
					if (resultCode == Result.Ok)
					{
						// Both Title and Body are required; the announcement id comes back under
						// the session id key and the group id under GroupID, each -1 when absent.
						var title = data?.GetStringExtra("Title");
						if (title == null) break;
						var content = data.GetStringExtra("Body");
						if (content == null) break;
						var announcementId = data.GetLongExtra(ExtraSessionId, -1);
						var groupId = data.GetLongExtra("GroupID", -1);
						Task.Run(() =>
						{
							try
							{
								// The announcement is posted as a Zhihui message; any failure
								// shows item_save_error.
								var announcement = new MessageZhihui { Title = title, Content = content, ZhihuiId = announcementId, GroupChatID = groupId };
								var message = Main.Client.PreparePostMessage(JsonConvert.SerializeObject(announcement), SessionId, SessionType, CompositedMessageType.Zhihui);
								Main.Client.PostMessageAsync(message, SessionVoucher == -1 ? 0 : SessionVoucher);
							}
							catch (Exception)
							{
								RunOnUiThread(() =>
								{
									Snackbar.Make(ChatMessages, GetString(Resource.String.item_save_error), Snackbar.LengthLong).Show();
								});
							}
						});
					}
					break;
				case MentionUserCallback:
					if (resultCode == Result.Ok && data?.HasExtra("Users") == true)
					{
						// The member picker paused this activity, and OnPause saved the draft with
						// the '@' already removed and the caret in caretIndex. Reloading the draft
						// and the caret first lets MentionUsers insert the chosen names where the
						// '@' was.
						var mentioned = JsonConvert.DeserializeObject<List<Recipient>>(data.GetStringExtra("Users"));
						RestoreDraft();
						ReplyBar.ReplyEditor.SetSelection(caretIndex);
						MentionUsers(mentioned.Select(x => x.Id).ToArray());
					}
					break;
				case MediaPickerCallback:
					if (resultCode != Result.Ok) break;

					var files = data?.GetParcelableArrayListExtra("MEDIA_FILES")?.Cast<JaiselRahman.FilePicker.Model.MediaFile>().ToList();
					if (files == null) break;
					foreach (var file in files)
					{
						var fileInfo = new FileInfo(file.Path);
						// A file over MaxFileUploadSize shows a dialog, and the break leaves the
						// loop, so later files are not processed; earlier files were already
						// handled.
						if (fileInfo.Length > MaxFileUploadSize)
						{
							new Android.Support.V7.App.AlertDialog.Builder(this)
								.SetIcon(Resource.Mipmap.icon)
								.SetTitle(Resource.String.file_upload_fail_size_title)
								.SetMessage(Resource.String.file_upload_fail_size)
								.SetPositiveButton(Android.Resource.String.Ok, (sender, args) => { })
								.Show();
							break;
						}
						// Pictures and MP4 videos go to preview screens whose results come back as
						// UploadPhotoCallback or UploadVideoCallback; other files are sent at once
						// as file bundles.
						if (string.Compare(fileInfo.Extension, ".png", StringComparison.OrdinalIgnoreCase) == 0 ||
							string.Compare(fileInfo.Extension, ".jpg", StringComparison.OrdinalIgnoreCase) == 0)
						{
							StartActivityForResult(new Intent(this, typeof(PreviewPhoto)).PutExtra("FilePath", file.Path), UploadPhotoCallback);
						}
						else if (string.Compare(fileInfo.Extension, ".mp4", StringComparison.OrdinalIgnoreCase) == 0)
						{
							StartActivityForResult(new Intent(this, typeof(PreviewVideo)).PutExtra("FilePath", file.Path), UploadVideoCallback);
						}
						else
						{
							SendMessageWithFile(file.Path);
						}
					}
					break;
				case FilePickerCallback:
					if (resultCode != Result.Ok) break;
					var filepath = data?.GetStringExtra("result_file_path");
					// The file picker result uses the same extension routing as the media picker,
					// for a single file.
					if (filepath == null || string.IsNullOrEmpty(filepath)) break;
					var ext = System.IO.Path.GetExtension(filepath);
					if (string.Compare(ext, ".png", StringComparison.OrdinalIgnoreCase) == 0 ||
						string.Compare(ext, ".jpg", StringComparison.OrdinalIgnoreCase) == 0)
					{
						StartActivityForResult(new Intent(this, typeof(PreviewPhoto)).PutExtra("FilePath", filepath), UploadPhotoCallback);
					}
					else if (string.Compare(ext, ".mp4", StringComparison.OrdinalIgnoreCase) == 0)
					{
						StartActivityForResult(new Intent(this, typeof(PreviewVideo)).PutExtra("FilePath", filepath), UploadVideoCallback);
					}
					else
					{
						SendMessageWithFile(filepath);
					}
					break;
				case UploadPhotoCallback:
					if (resultCode == Result.Ok)
					{
						var path = data?.GetStringExtra("FilePath");
						if (path != null)
						{
							// UseOriginal tells SendMessageWithPicture whether to skip re-encoding
							// to JPEG.
							var original = data.GetBooleanExtra("UseOriginal", false);
							Task.Run(() => SendMessageWithPicture(original, path));
						}
					}
					break;
				case UploadVideoCallback:
					if (resultCode != Result.Ok) break;
					var videoPath = data?.GetStringExtra("FilePath");
					if (videoPath == null) break;
					PrepareSendVideo(videoPath);
					break;
				case ClearHistoryCallback:
					// An Ok result from UserInfo or GroupInfo closes the chat.
					if (resultCode == Result.Ok) Finish();
					break;
				case RichTextEditorCallback:
					if (resultCode != Result.Ok) break;
					var markdown = data?.GetStringExtra("Markdown");
					if (markdown == null) break;
					ReplyBar.ReplyEditor.Text = markdown;
					break;
				case ForwardMessageCallback:
					if (resultCode != Result.Ok || data?.HasExtra("Recipients") != true) break;
					
					// Forwarding runs in the background, and the snackbar reports the recipient
					// count right away, before the posts finish.
					var recipients = JsonConvert.DeserializeObject<List<Recipient>>(data.GetStringExtra("Recipients"));
					Task.Run(() => BatchForwardMessages(recipients));
					Snackbar.Make(ChatMessages, GetString(Resource.String.prompt_sent_x, recipients.Count.ToString(CultureInfo.InvariantCulture)), Snackbar.LengthLong).Show();
					break;
			}
		}

		public void MentionUsers(params long[] users)
		{
			// Inserts each user at the caret as '@' plus display name, covered by a
			// ClickableUserSpan and followed by a space. An '@' directly before the caret is
			// removed first.
			var source = ReplyBar.ReplyEditor.EditableText;
			var caretAt = ReplyBar.ReplyEditor.SelectionStart;
			
			// Remove invoke character
			if (source.Length() != 0 && caretAt > 0 && source.CharAt(caretAt - 1) == '@') source.Delete(caretAt - 1, caretAt);

			var text = new SpannableStringBuilder(ReplyBar.ReplyEditor.TextFormatted);
			foreach (var user in users)
			{
				var name = new SpannableStringBuilder("@" + Main.Client.GetUserDisplayName(user, SessionId, false));
				// ExclusiveExclusive keeps text typed at either edge of the name outside the span.
				name.SetSpan(new ClickableUserSpan(user), 0, name.Length(), SpanTypes.ExclusiveExclusive);
				// Example: with the caret at 6, the name '@Ann' fills 6 to 10 and the space sits
				// at 10, leaving caretAt at 11 for the next user; each user adds one to mentions.
				text.Insert(caretAt, name);
				caretAt += name.Length();
				text.Insert(caretAt, " ");
				caretAt += 1;
				mentions++;
			}
			ReplyBar.ReplyEditor.TextFormatted = text;
			// Setting the caret is posted so it runs after the editor has taken the new text.
			ReplyBar.ReplyEditor.Post(() =>
			{
				ReplyBar.ReplyEditor.SetSelection(caretAt);
				ReplyBar.ReplyEditor.RequestFocus();
			});
		}

		private void SendMessageWithFile(params string[] paths)
		{
			// Each path is sent as a one-file FileBundle. A ChatClientException shows its own
			// message and is not counted, while other errors are counted and reported together in
			// a single snackbar. Runs on the calling thread.
			var failures = 0;
			foreach (var path in paths)
			{
				try
				{
					var (name, ext) = FileHelpers.GetFileNameExtension(path);
					var bundle = new MessageFileBundle { Files = new List<UserFile> { new UserFile { Url = path, Name = name, Ext = ext } } };
					var message = Main.Client.PreparePostMessage(JsonConvert.SerializeObject(bundle), SessionId, SessionType, CompositedMessageType.FileBundle);
					MessageAdded?.Invoke(this, message);
					Main.Client.PostMessageAsync(message, SessionVoucher == -1 ? 0 : SessionVoucher);
				}
				catch (ChatClientException exception)
				{
					RunOnUiThread(() =>
					{
						Snackbar.Make(ChatMessages, exception.Message, Snackbar.LengthLong).Show();
					});
				}
				catch (Exception e)
				{
					SentrySdk.CaptureException(e);
					failures++;
				}
			}

			if (failures != 0)
			{
				RunOnUiThread(() =>
				{
					Snackbar.Make(ChatMessages, GetString(Resource.String.file_upload_fail, failures), Snackbar.LengthLong).Show();
				});
			}
		}

		public async Task SendMessageWithPicture(bool useOriginal, params string[] paths)
		{
			var failures = 0;
			foreach (var path in paths)
			{
				try
				{
					// The inline thumbnail is the downsampled bitmap compressed to JPEG at quality
					// 55; Width and Height come from that same bitmap.
					var bitmap = ImageHelpers.DownsampleBitmap(path, ThumbnailSize);
					var stream = new MemoryStream();
					bitmap.Compress(Bitmap.CompressFormat.Jpeg, JPEGQuality, stream);

					var media = new MessageImage
					{
						Type = (int)MediaType.Image,
						Width = bitmap.Width,
						Height = bitmap.Height,
						MediaUrl = path,
						Thumbnail = stream.ToArray(),
					};
					// The bitmap is recycled once its size and bytes are taken.
					bitmap.Recycle();

					// Unless the original was requested, MediaUrl is replaced by the path returned
					// from the JPEG conversion at DownsampledSize.
					if (!useOriginal) media.MediaUrl = await ImageHelpers.ImageToJPEG55(ApplicationContext, path, DownsampledSize);

					var message = Main.Client.PreparePostMessage(JsonConvert.SerializeObject(media), SessionId, SessionType, CompositedMessageType.Images);
					MessageAdded?.Invoke(this, message);
					Main.Client.PostMessageAsync(message, SessionVoucher == -1 ? 0 : SessionVoucher);
				}
				catch (ChatClientException exception)
				{
					RunOnUiThread(() =>
					{
						Snackbar.Make(ChatMessages, exception.Message, Snackbar.LengthLong).Show();
					});
				}
				catch (Exception e)
				{
					SentrySdk.CaptureException(e);
					failures++;
				}
			}

			if (failures != 0)
			{
				RunOnUiThread(() =>
				{
					Snackbar.Make(ChatMessages, GetString(Resource.String.file_upload_fail, failures), Snackbar.LengthLong).Show();
				});
			}
		}

		public void SendMessageWithVideo(string path)
		{
			// ExtractThumbnail gives the thumbnail path and the video's width and height; it runs
			// before the try, so its exceptions reach the caller.
			var thumbnailPath = MetadataHelpers.ExtractThumbnail(this, path, out var width, out var height);

			try
			{
				var media = new Media
				{
					Type = Bellanex.ChatClient.VM.MediaType.Video,
					Width = width,
					Height = height,
					Url = path,
				};

				// The video is sent as a one-item media bundle, with the thumbnail path passed to
				// PostMessageAsync as a JSON list.
				var bundle = new MessageMediaBundle { Media = new List<Media> { media } };
				var message = Main.Client.PreparePostMessage(JsonConvert.SerializeObject(bundle), SessionId, SessionType, CompositedMessageType.ImageBundle);
				MessageAdded?.Invoke(this, message);
				Main.Client.PostMessageAsync(message, SessionVoucher == -1 ? 0 : SessionVoucher, 0, JsonConvert.SerializeObject(new List<string> { thumbnailPath }));
			}
			catch (ChatClientException exception)
			{
				RunOnUiThread(() =>
				{
					Snackbar.Make(ChatMessages, exception.Message, Snackbar.LengthLong).Show();
				});
			}
			catch (Exception e)
			{
				SentrySdk.CaptureException(e);
				RunOnUiThread(() =>
				{
					Snackbar.Make(ChatMessages, GetString(Resource.String.file_upload_fail, 1), Snackbar.LengthLong).Show();
				});
			}
		}

		public void SendMessageWithAudio(string path, double seconds)
		{
			try
			{
				var media = new MessageVoice
				{
					Url = path,
					Seconds = seconds
				};

				var message = Main.Client.PreparePostMessage(JsonConvert.SerializeObject(media), SessionId, SessionType, CompositedMessageType.Audio);
				MessageAdded?.Invoke(this, message);
				Main.Client.PostMessageAsync(message, SessionVoucher == -1 ? 0 : SessionVoucher);
			}
			catch (ChatClientException exception)
			{
				RunOnUiThread(() =>
				{
					Snackbar.Make(ChatMessages, exception.Message, Snackbar.LengthLong).Show();
				});
			}
			catch (Exception ex)
			{
				// Failures other than ChatClientException are reported to Sentry only, with no
				// message to the user.
				SentrySdk.CaptureException(ex);
			}
		}

		private void BatchForwardMessages(List<Recipient> recipients)
		{
			// Does nothing unless ForwardMessage stored a message. User recipients take the
			// RouteBy of the cached user, or 0 when the user is not cached; group recipients use
			// 0. The pending message is cleared after the loop, so a later result cannot forward
			// it again.
			if (pendingMessage != null)
			{
				foreach (var recipient in recipients)
				{
					if (recipient.Type == UidType.User)
					{
						var to = Main.Client.GetUserInfoFromLocalCache(recipient.Id);
						recipient.Voucher = to?.RouteBy ?? 0;
					}
					else
					{
						recipient.Voucher = 0;
					}
					Main.Client.PostMessageAsync(Main.Client.PreparePostMessage(pendingMessage, recipient.Id, recipient.Type, pendingMessageType), recipient.Voucher, (byte)1);
				}

				pendingMessageType = CompositedMessageType.PlainText;
				pendingMessage = null;
			}
		}

		private void OnUpdateSession(ViewModelClient client, ViewModelEventType type, object arg)
		{
			// Delete any temporary image files.
			if (type == ViewModelEventType.ImageUploaded)
			{
				// On ImageUploaded, the local image named by the event is deleted; deletion errors
				// are ignored.
				if (arg is ViewModelEventImageUpload upload)
				{
					try
					{
						File.Delete(upload.LocalImg);
					}
					catch (Exception) { }
				}
			}
		}

		public void ResendMessage(long id)
		{
			// Asks for confirmation before RePostMessage runs on a background task with the raw
			// SessionVoucher; Cancel does nothing.
			new Android.Support.V7.App.AlertDialog.Builder(this).SetCancelable(false)
				.SetIcon(Resource.Mipmap.icon)
				.SetTitle(Resource.String.forward_error_title).SetMessage(Resource.String.forward_error_description)
				.SetPositiveButton(Android.Resource.String.Ok, (sender, args) =>
				{
					Task.Run(() => Main.Client.RePostMessage(id, SessionVoucher));
				}).SetNegativeButton(Android.Resource.String.Cancel, (sender, args) => { })
				.Show();
		}

		public override void OnBackPressed()
		{
			// The image viewer gets the back press first, so an open picture closes before the
			// activity does.
			if (!ImageViewer.HandleBackPressed()) base.OnBackPressed();
		}

		public void OnEmojiPopupShown()
		{
			// The emoji button shows a keyboard icon while the popup is up and an emoji icon once
			// it is dismissed.
			ReplyBar.ReplyEmoji.SetImageResource(Resource.Drawable.ic_keyboard_black_gray);
		}

		public void OnEmojiPopupDismiss()
		{
			ReplyBar.ReplyEmoji.SetImageResource(Resource.Drawable.ic_emoji_black_gray);
		}

		public void OnKeyboardOpen(int keyBoardHeight)
		{
			// While the soft keyboard is open, the voice button gives way to the emoji button;
			// closing the keyboard swaps them back.
			ReplyBar.ReplyVoice.Visibility = ViewStates.Invisible;
			ReplyBar.ReplyEmoji.Visibility = ViewStates.Visible;
		}

		public void OnKeyboardClose()
		{
			ReplyBar.ReplyVoice.Visibility = ViewStates.Visible;
			ReplyBar.ReplyEmoji.Visibility = ViewStates.Invisible;
		}

		public void ForwardMessage(string serialized, CompositedMessageType type)
		{
			// Stores the serialized message and its type, then opens SelectRecipients;
			// BatchForwardMessages handles the result under ForwardMessageCallback.
			pendingMessageType = type;
			pendingMessage = serialized;
			StartActivityForResult(new Intent(this, typeof(SelectRecipients)), ForwardMessageCallback);
		}
	}
}
