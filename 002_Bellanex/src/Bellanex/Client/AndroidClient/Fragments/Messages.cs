/*
 * Shows one chat conversation as a scrolling message list and keeps it in step with local sends,
 * server deliveries, deletions and upload progress. The ObservableCollection messages holds the
 * raw rows with the newest at index 0. Each Add, Insert and RemoveAt on it raises
 * CollectionChanged, and OnMessagesUpdated copies that change into the FlexibleAdapter on the UI
 * thread, with MessageProjector turning each row into a view item. OnAttach reads the conversation
 * from the hosting Chat activity, subscribes to activity and client events, and starts Refresh on
 * a worker thread; OnDetach removes those subscriptions. Every change to messages is made under a
 * lock on the collection itself, because events arrive from several threads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.View.Menu;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;
using ImageWatcher.Xamarin;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Sentry;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using PopupMenu = Android.Support.V7.Widget.PopupMenu;
using ShareActionProvider = Android.Support.V7.Widget.ShareActionProvider;
using Uri = Android.Net.Uri;

namespace Bellanex.Client.AndroidClient.Fragments
{
    /// <summary>
    /// Fragment that owns the message list of a single conversation. It also acts as the adapter's
    /// item-click listener and as the image viewer's long-press listener, so taps on rows and long
    /// presses on opened pictures both come back into this class.
    /// </summary>
    public class Messages : Android.Support.V4.App.Fragment,
        FlexibleAdapter.IOnItemClickListener,
        Android.Views.View.IOnLayoutChangeListener,
        ImageWatcher.Xamarin.ImageWatcher.IOnPictureLongPressListener
    {
        private Binding.messages R;

        public Messages() { }

        /// <summary>
        /// Raw rows of the conversation, newest at index 0, including generated timestamp rows.
        /// This is the source for the adapter: rows are changed here, never in the adapter
        /// directly, and the CollectionChanged handler keeps the adapter in the same order. The
        /// collection is also the lock object for every change.
        /// </summary>
        private ObservableCollection<SQLiteChatMessage> messages = new ObservableCollection<SQLiteChatMessage>();
        /// <summary>
        /// The next three fields are copied from the hosting Chat activity in OnAttach.
        /// conversationId and conversationType filter every incoming event so that only rows of
        /// this conversation reach the list.
        /// </summary>
        private long conversationId;
        private UidType conversationType;
        private long conversationVoucher;
        /// <summary>
        /// Passed to the constructor of each received item in MessageProjector.
        /// NamesVisibilityChanged updates it, and because items read it only when they are built,
        /// OnNamesChanged rebuilds them all.
        /// </summary>
        private bool showSender;

        /// <summary>
        /// Created in OnCreate and kept across view recreation, so a rebuilt view reattaches the
        /// same adapter and its items.
        /// </summary>
        private FlexibleAdapter adapter;
        private SmoothScrollLinearLayoutManager layoutManager;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The second argument registers this fragment with the adapter, which is how
            // OnItemClick receives taps. The item list starts empty and is filled through
            // OnMessagesUpdated and UpdateDataSet.
            adapter = new FlexibleAdapter(null, this);
        }

        /// <summary>
        /// Inflates the layout, then wires the list, the pull-to-refresh indicator colour and the
        /// scroll-down button. It runs after OnAttach, so the rows that Refresh posts to the UI
        /// thread may reach the adapter before or after this view is attached.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.messages, container, false);
            R = new Binding.messages(view);

            // Create adapter
            adapter = adapter ?? new FlexibleAdapter(null, this);

            // Create layout manager
            layoutManager = new SmoothScrollLinearLayoutManager(Context)
            {
                ReverseLayout = true
            };

            // With ReverseLayout set above, adapter position 0 is drawn at the bottom of the
            // screen. This matches messages[0] being the newest row, so new messages appear at the
            // bottom and older rows stack upward.
            R.ReloadableTable.SetLayoutManager(layoutManager);
            R.ReloadableTable.SetAdapter(adapter);
            R.ReloadableTable.AddItemDecoration(
                new FlexibleItemDecoration(Context)
                    .WithEdge(true));
            R.ReloadableTable.AddOnLayoutChangeListener(this);
            R.ReloadableRefresher.SetColorSchemeResources(Android.Resource.Color.HoloGreenLight);
            var scrollListener = new Callbacks.MessagesScrollListener();
            R.ReloadableTable.AddOnScrollListener(scrollListener);
            // Position 0 is the newest row at the bottom. The button hides itself after scrolling
            // there; OnMessagesUpdated shows it again when a new row arrives while the bottom row
            // is not fully in view.
            R.ScrollDownButton.Click += (sender, args) =>
            {
                adapter.SmoothScrollToPosition(0);
                R.ScrollDownButton.Visibility = ViewStates.Gone;
            };

            return view;
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);

            // The conversation id, type and flags come only from a Chat activity. Under any other
            // host the method returns here, so no events are subscribed and Refresh never runs.
            var activity = context as Activities.Chat;
            if (activity == null) return;

            Log.Debug("MessagesFragment", "Attached");

            // Retrieve info of conversation
            conversationId = activity.SessionId;
            // SessionType is kept as the UidType enum here; stored rows hold it as an int, which
            // is why later comparisons cast it.
            conversationType = activity.SessionType;
            conversationVoucher = activity.SessionVoucher;
            showSender = activity.ShowSender;

            // Bind picture watcher
            activity.ImageViewer?.SetOnPictureLongPressListener(this);

            // Watch for sending buffer
            activity.MessageAdded += OnSendingMessageAdded;
            activity.NamesVisibilityChanged += OnNamesChanged;

            // Watch for real-time message updates
            Main.Client.NewEvent += OnClientUpdated;
            Main.Client.MessageDeleted += OnMessageDeleted;
            // This is subscribed before the load starts, so the rows that Refresh adds reach
            // the adapter through OnMessagesUpdated.
            messages.CollectionChanged += OnMessagesUpdated;

            // Loading runs off the UI thread. Refresh switches back to the UI thread itself
            // for the refresher and button changes.
            Task.Run(Refresh);
        }

        /// <summary>
        /// Received items take showSender when they are built, so a change of name visibility
        /// rebuilds every adapter item from messages under the lock rather than updating items in
        /// place.
        /// </summary>
        private void OnNamesChanged(object sender, bool args)
        {
            showSender = args;
            lock (messages)
            {
                adapter.UpdateDataSet(messages.Select(MessageProjector).ToList(), true);
            }
        }

        /// <summary>
        /// Removes the same handlers OnAttach added. The two activity handlers are removed only if
        /// Activity is still a Chat at this point; the client and collection handlers are always
        /// removed.
        /// </summary>
        public override void OnDetach()
        {
            base.OnDetach();

            var activity = Activity as Activities.Chat;
            if (activity != null)
            {
                activity.MessageAdded -= OnSendingMessageAdded;
                activity.NamesVisibilityChanged -= OnNamesChanged;
            }

            Main.Client.MessageDeleted -= OnMessageDeleted;
            Main.Client.NewEvent -= OnClientUpdated;
            messages.CollectionChanged -= OnMessagesUpdated;
        }

        /// <summary>
        /// Handles a message the user has just sent and puts it at index 0, the bottom of the
        /// screen. If the gap from the current newest row is six minutes or more, a timestamp row
        /// is inserted first.
        /// </summary>
        private void OnSendingMessageAdded(object sender, SQLiteChatMessage args)
        {
            lock (messages)
            {
                // Sends from other conversations pass through the same activity event, so they are
                // dropped here. SessionType is stored as an int and is compared with the enum
                // cast.
                if (args.SessionID != conversationId || args.SessionType != (int)conversationType)
                    return;

                // The gap check runs only when the list already holds more than one row; with zero
                // or one row the message is inserted without a timestamp.
                if (messages.Count > 1)
                {
                    SQLiteChatMessage last = messages[0];
                    if (last != null)
                    {
                        // TimeStamp holds a Windows file time in UTC. Example: newest row at
                        // 10:00, new message at 10:07 gives a gap of 7 minutes, which is at least
                        // 6, so a timestamp row goes in; at 10:05 the gap is 5 minutes and no row
                        // is added.
                        DateTime addedTime = DateTime.FromFileTimeUtc(args.TimeStamp).ToLocalTime();
                        DateTime newestTime = DateTime.FromFileTimeUtc(last.TimeStamp).ToLocalTime();
                        if ((addedTime - newestTime) >= TimeSpan.FromMinutes(6))
                            messages.Insert(0, ViewModelClient.GenerateTimestampMessage(args.TimeStamp));
                    }
                }

                // The timestamp row, if one was added, sits at index 0 until this insert pushes it
                // to index 1, so on screen it is drawn just above the new message. Each Insert
                // raises an Add with NewStartingIndex 0, which OnMessagesUpdated treats as a new
                // bottom row.
                messages.Insert(0, args);
            }
        }

        /// <summary>
        /// Replaces a row deleted on the server with the client's current copy of that message, so
        /// the list shows the deleted state in the same place.
        /// </summary>
        private void OnMessageDeleted(object sender, MessageDeletedEventArgs args)
        {
            lock (messages)
            {
                if (args.ConversationId != conversationId || args.ConversationType != conversationType)
                    return;

                // Both lookups must succeed: the updated message from the client by server id, and
                // the row currently shown, matched by InstanceReceiveTime against the event's
                // MessageId. If either is missing, nothing changes.
                var message = Main.Client.GetMessageByServerId(args.MessageId);
                var current = messages.FirstOrDefault(x => x.InstanceReceiveTime == args.MessageId);
                if (message == null || current == null)
                    return;

                bool isPrompt = false;
                try
                {
                    // Content may not be JSON or may not be a system notification; any parse
                    // failure counts as not a prompt. Rows whose notification carries a Prompt are
                    // left as they are.
                    isPrompt = JsonConvert.DeserializeObject<SystemNotificationMessage>(current.Content)?.Prompt != null;
                }
                catch
                {
                    // ignored;
                }

                if (isPrompt)
                    return;

                // RemoveAt followed by Insert at the same index raises a Remove and then an Add,
                // which OnMessagesUpdated turns into a matching remove and add in the adapter, so
                // the row is swapped without moving.
                int index = messages.IndexOf(current);
                messages.RemoveAt(index);
                messages.Insert(index, message);
            }
        }

        /// <summary>
        /// Mirrors collection changes into the adapter. It runs on whichever thread changed
        /// messages, often a worker thread, so the adapter calls are posted to the UI thread. Only
        /// Add and Remove are handled; Clear raises a Reset, which is why Refresh empties the
        /// adapter itself.
        /// </summary>
        private void OnMessagesUpdated(object sender, NotifyCollectionChangedEventArgs args)
        {
            lock (messages)
            {
                switch (args.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        Activity?.RunOnUiThread(() =>
                        {
                            // ObservableCollection raises one event per Add or Insert, so NewItems
                            // holds a single row here, and the adapter position equals the
                            // collection index because both lists keep the same order.
                            adapter.AddItems(args.NewStartingIndex,
                                args.NewItems.Cast<SQLiteChatMessage>().Select(MessageProjector).Reverse().ToList());
                            // A row at index 0 is a new bottom row. If the bottom row was fully
                            // visible, the user is reading the latest messages and the list
                            // follows the new one; otherwise the list stays where it is and the
                            // scroll-down button appears.
                            if (args.NewStartingIndex == 0)
                            {
                                if (layoutManager.FindFirstCompletelyVisibleItemPosition() == 0)
                                {
                                    adapter.NotifyDataSetChanged();
                                    adapter.SmoothScrollToPosition(0);
                                }
                                else
                                    R.ScrollDownButton.Visibility = ViewStates.Visible;
                            }
                        });
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        Activity?.RunOnUiThread(() =>
                        {
                            // Removes adapter positions starting at OldStartingIndex for as many
                            // rows as were removed. RemoveAt raises one event per row, so in
                            // practice this removes a single position.
                            for (var i = args.OldStartingIndex; i < args.OldStartingIndex + args.OldItems.Count; i++)
                                adapter.RemoveItem(i);
                        });
                        break;
                }
            }
        }

        /// <summary>
        /// Dispatches client events by type. The type of arg depends on the event, and an arg of
        /// the wrong type ends handling for that event without any change.
        /// </summary>
        private void OnClientUpdated(ViewModelClient client, ViewModelEventType type, object arg)
        {
            switch (type)
            {
                case ViewModelEventType.MessageResend:
                {
                    // For MessageResend, arg must be a boxed long tracking id. The matching
                    // adapter item, found by ClientId, is marked Failed and only its position is
                    // redrawn.
                    if (!(arg is long messageTrackingId))
                        return;

                    // The search and status change run on a worker thread; only NotifyItemChanged
                    // is posted to the UI thread. If no item has that ClientId, nothing happens.
                    Task.Run(() =>
                    {
                        var data = adapter.CurrentItems.Cast<IFlexible>()
                            .FirstOrDefault(x => (x as AbstractMessageItem)?.ClientId == messageTrackingId);
                        if (data == null)
                            return;

                        var index = adapter.CurrentItems.IndexOf(data);
                        (data as AbstractMessageItem).Status = Interfaces.MessageStatus.Failed;
                        Activity?.RunOnUiThread(() => { adapter.NotifyItemChanged(index); });
                    });
                    break;
                }
                case ViewModelEventType.ProgressUpdated:
                {
                    var args = arg as ProgressUpdatedEventArgs;
                    if (args == null)
                        return;

                    // Progress is matched to an item through its ClientId. Only the three sent
                    // item types that carry uploads receive the percentage; any other item, or no
                    // match (null), falls through the switch untouched.
                    var item = adapter.CurrentItems
                        .OfType<AbstractMessageItem>()
                        .FirstOrDefault(x => x.ClientId == args.MessageTrackingId);

                    switch (item)
                    {
                        case MediaBundleSent _:
                            (item as MediaBundleSent)?.UpdateProgress(args.Percentage, Activity);
                            break;
                        case FileBundleSent _:
                            (item as FileBundleSent)?.UpdateProgress(args.Percentage, Activity);
                            break;
                        case VoicemailSent _:
                            (item as VoicemailSent)?.UpdateProgress(args.Percentage, Activity);
                            break;
                    }
                    break;
                }
                case ViewModelEventType.SessionMessageReceived:
                {
                    // The list can hold messages from several conversations. Each is checked
                    // against this conversation and handled on its own, inside one lock for the
                    // whole batch.
                    var received = arg as List<SQLiteChatMessage>;
                    if (received == null)
                        return;

                    lock (messages)
                    {
                        foreach (var message in received)
                        {
                            if (message.SessionID == conversationId && message.SessionType == (int)conversationType)
                            {
                                // A delivered copy of a message this device sent carries the same
                                // ClientTrackID as the pending row still marked Sending. That row
                                // is replaced in place, so the message keeps its position instead
                                // of appearing twice.
                                var current = messages
                                    .Where(x => x.Status == (int)Interfaces.MessageStatus.Sending)
                                    .FirstOrDefault(x => x.ClientTrackID == message.ClientTrackID);
                                if (current != null)
                                {
                                    int index = messages.IndexOf(current);
                                    messages.RemoveAt(index);
                                    messages.Insert(index, message);
                                }
                                else
                                {
                                    // Finds the insertion point in the newest-first list: the
                                    // first row whose receive time is not later than the new
                                    // message's. Example with times [50, 40, 30]: 45 stops at 40
                                    // (index 1) and becomes [50, 45, 40, 30]; 40 also stops at
                                    // index 1 and replaces the existing 40; 20 finds no row and is
                                    // appended.
                                    var tail = messages.FirstOrDefault(x => x.InstanceReceiveTime <= message.InstanceReceiveTime);
                                    if (tail == null)
                                    {
                                        messages.Add(message);
                                        // A message older than every row goes at the end, the top
                                        // of the screen, followed by a timestamp row built from
                                        // its receive time. The timestamp has the higher index, so
                                        // it is drawn above the message.
                                        messages.Add(MessageHelpers.GenerateTimestamp(DateTime.FromFileTimeUtc(message.InstanceReceiveTime)));
                                    }
                                    else
                                    {
                                        int index = messages.IndexOf(tail);
                                        // An equal receive time is treated as the same message
                                        // arriving again, so the old row is removed and the new
                                        // copy takes its index.
                                        if (tail.InstanceReceiveTime == message.InstanceReceiveTime)
                                            messages.RemoveAt(index);

                                        messages.Insert(index, message);
                                    }
                                }
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Routes a tap to an action based on the item type and on which child view of its holder
        /// was tapped. Items with no bound holder, such as rows scrolled out of view, and items
        /// still Sending are ignored. Returns false in every case.
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            // The keyboard is hidden on every tap, before any action is chosen.
            UIHelpers.HideKeyboard(Activity);

            var item = adapter.GetItem(position);
            // The holder is used only to compare the tapped view against its fields (title, body,
            // bubble, resend button, icon) to decide which action applies.
            var holder = R.ReloadableTable.FindViewHolderForAdapterPosition(position);
            switch (item)
            {
                case AnnouncementMessage i:
                {
                    var h = holder as AnnouncementMessageHolder;
                    if (h == null || i.Status == Interfaces.MessageStatus.Sending)
                        break;

                    if (view == h.MessageTitle || view == h.MessageBody)
                    {
                        // Tapping the title or body opens the announcement's group chat in a new
                        // Chat activity, passing the announcement serialized as JSON.
                        var info = Main.Client.GetAnnouncementById(i.Announcement.ZhihuiID);
                        Activity?.RunOnUiThread(() =>
                        {
                            StartActivity(new Intent(Context, typeof(Activities.Chat))
                                .PutExtra("ID", info.ChatId)
                                .PutExtra("Type", (int) UidType.GroupChat)
                                .PutExtra("Announcement", JsonConvert.SerializeObject(info)));
                            // If this screen was itself opened for an announcement, it is
                            // finished, so the previous announcement chat does not stay below the
                            // new one.
                            if (Activity.Intent.HasExtra("Announcement"))
                                Activity.Finish();
                        });
                    }
                    else if (view == h.ResendButton)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ResendMessage(i.ClientId);
                    }
                    else if (view == h.Icon)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ShowUserProfile(i.SenderId);
                    }
                    break;
                }
                case MediaMessage i:
                {
                    var h = holder as MediaMessageHolder;
                    if (h == null || i.Status == Interfaces.MessageStatus.Sending)
                        break;

                    if (view == h.MessageBubble)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        // The viewer receives one view and one Uri; key 0 in the SparseArray pairs
                        // the tapped view with the first and only picture in the list.
                        var views = new SparseArray();
                        views.Put(0, view);
                        activity.ImageViewer.Show(h.MessageBubble, views, new List<Uri>()
                        {
                            Uri.Parse(i.Path)
                        });
                    }
                    else if (view == h.ResendButton)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ResendMessage(i.ClientId);
                    }
                    else if (view == h.Icon)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ShowUserProfile(i.SenderId);
                    }
                    break;
                }
                case PlainMessage i:
                {
                    var h = holder as PlainMessageHolder;
                    if (h == null || i.Status == Interfaces.MessageStatus.Sending)
                        break;

                    if (view == h.ResendButton)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ResendMessage(i.ClientId);
                    }
                    else if (view == h.Icon)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ShowUserProfile(i.SenderId);
                    }
                    break;
                }
                case MediaBundleMessage i:
                {
                    var h = holder as MediaMessageHolder;
                    if (h == null || i.Status == Interfaces.MessageStatus.Sending)
                        break;

                    if (view == h.MessageBubble)
                    {
                        // Image bundles open in the same picture viewer as single images; video
                        // bundles go to the MediaPlayer activity after two checks. Any other media
                        // type does nothing on a bubble tap.
                        switch (i.Type)
                        {
                            case MediaType.Image:
                                {
                                    if (!(Activity is Activities.Chat activity))
                                        break;

                                    var views = new SparseArray();
                                    views.Put(0, view);
                                    activity.ImageViewer.Show(h.MessageBubble, views, new List<Uri>()
                                    {
                                        Uri.Parse(i.Path)
                                    });
                                    break;
                                }
                            case MediaType.Video:
                                {
                                    // Devices below API level 16 get a compatibility dialog
                                    // instead of playback.
                                    if ((int)Build.VERSION.SdkInt < 16)
                                    {
                                        new AlertDialog.Builder(Context)
                                            .SetCancelable(false)
                                            .SetIcon(Resource.Drawable.Logo)
                                            .SetTitle(Resource.String.client_compatibility_warning)
                                            .SetMessage(Resource.String.video_not_supported_warning)
                                            .SetPositiveButton(Resource.String.action_settings_close, (sender, args) => { })
                                            .Show();
                                        break;
                                    }

                                    // The offline check applies only where the connectivity plugin
                                    // is supported; where it is not, playback starts without
                                    // checking.
                                    if (CrossConnectivity.IsSupported && !CrossConnectivity.Current.IsConnected)
                                    {
                                        new AlertDialog.Builder(Context)
                                            .SetCancelable(false)
                                            .SetIcon(Resource.Drawable.Logo)
                                            .SetTitle(Resource.String.common_text_reminder)
                                            .SetMessage(Resource.String.network_unavailable)
                                            .SetPositiveButton(Resource.String.action_settings_close, (sender, args) => { })
                                            .Show();
                                        break;
                                    }

                                    // The media path is passed as the MediaUri extra, with
                                    // PlaybackOnly set to true.
                                    StartActivity(new Intent(Context, typeof(MediaPlayer))
                                        .PutExtra("MediaUri", i.Path)
                                        .PutExtra("PlaybackOnly", true));
                                    break;
                                }
                        }
                    }
                    else if (view == h.ResendButton)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ResendMessage(i.ClientId);
                    }
                    else if (view == h.Icon)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ShowUserProfile(i.SenderId);
                    }
                    break;
                }
                case FileBundleMessage i:
                {
                    var h = holder as FileBundleHolder;
                    if (h == null || i.Status == Interfaces.MessageStatus.Sending)
                        break;

                    if (view == h.ResendButton)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ResendMessage(i.ClientId);
                    }
                    else if (view == h.Icon)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ShowUserProfile(i.SenderId);
                    }
                    else
                        StartActivity(new Intent(Context, typeof(FileExplorer))
                            .PutExtra("Message", i.ServerId));
                    break;
                }
                case VoicemailMessage i:
                {
                    var h = holder as VoicemailHolder;
                    if (h == null || i.Status == Interfaces.MessageStatus.Sending)
                        break;

                    if (view == h.ResendButton)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ResendMessage(i.ClientId);
                    }
                    else if (view == h.Icon)
                    {
                        if (!(Activity is Activities.Chat activity))
                            break;

                        activity.ShowUserProfile(i.SenderId);
                    }
                    else
                    {
                        // The "Player" tag allows one audio player dialog at a time: a tap while
                        // one is showing, or while the fragment has no activity, does nothing.
                        if (Activity == null || Activity.SupportFragmentManager.FindFragmentByTag("Player") != null)
                            break;

                        new AudioPlayer()
                        {
                            AudioPath = i.URL,
                            MessageId = i.ServerId
                        }.Show(Activity.SupportFragmentManager, "Player");
                    }
                    break;
                }
                // Website previews skip the holder and Sending checks used for other items; any
                // tap opens the link.
                case WebsitePreview i:
                {
                    var intent = new Intent(Intent.ActionView, Uri.Parse(i.Website.ToString()));
                    // ResolveActivity returns null when no installed app can view the URL, and a
                    // toast is shown instead of starting an activity that would fail.
                    if (intent.ResolveActivity(Activity.PackageManager) != null)
                    {
                        StartActivity(intent);
                        break;
                    }

                    Toast.MakeText(Activity, Resource.String.web_browser_not_found, ToastLength.Long).Show();
                    break;
                }
            }
            return false;
        }

        public void OnLayoutChange(View view, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
        {
        }

        /// <summary>
        /// Reloads the conversation from the client's local store. It runs on a worker thread from
        /// OnAttach and posts its UI changes (refresh spinner, adapter reset, scroll-down button)
        /// to the UI thread.
        /// </summary>
        private void Refresh()
        {
            // Tell the user about the refresh
            Activity?.RunOnUiThread(() => { R.ReloadableRefresher.Refreshing = true; });

            // Pull data and append timestamps
            var stored = Main.Client.GetSessionMessages(conversationId, conversationType);
            lock (messages)
            {
                // AddTimestamps puts timestamp rows among the queried messages. The list and the
                // adapter are emptied first, then the rows are added in that order.
                messages.Clear();
                // runOnUiThread from a worker thread queues actions in order, so this reset of the
                // adapter runs before the add actions queued by the CollectionChanged events
                // below.
                Activity?.RunOnUiThread(() => adapter.UpdateDataSet(new List<AbstractFlexibleItem>(), false));
                foreach (var message in stored.AddTimestamps())
                    messages.Add(message);
            }

            // Stops the spinner and hides the scroll-down button. The first Add after Clear lands
            // at index 0 and can make the button visible if the bottom row was not in view.
            Activity?.RunOnUiThread(() =>
            {
                R.ReloadableRefresher.Refreshing = false;
                R.ScrollDownButton.Visibility = ViewStates.Gone;
            });
        }

        /// <summary>
        /// Turns one stored row into an adapter item. System notifications get a plain system item;
        /// every other row is chosen by CompositedContent and by whether the current user sent it.
        /// Items that fail to parse, or have an unknown kind, show a red error text.
        /// </summary>
        private AbstractFlexibleItem MessageProjector(SQLiteChatMessage message)
        {
            // This path returns before the long-click handlers are attached, so system
            // notification rows have no avatar or message long-press actions.
            if (message.Type == (int)MessageType.SystemNotification)
                return new PlainSystemMessage(message);

            // A row counts as sent when its sender is the signed-in user; sent and received items
            // use different classes, and only received ones take showSender.
            var isSentMessage = message.SenderID == Main.Client.Uid;
            AbstractMessageItem item;
            switch ((CompositedMessageType)message.CompositedContent)
            {
                case CompositedMessageType.PlainText:
                    item = !isSentMessage
                        ? new PlainMessageReceived(message, showSender)
                        : new PlainMessageSent(message) as AbstractMessageItem;
                    break;
                case CompositedMessageType.Zhihui:
                    item = !isSentMessage
                        ? new AnnouncementReceived(message, showSender)
                        : new AnnouncementSent(message) as AbstractMessageItem;
                    break;
                case CompositedMessageType.Images:
                    item = !isSentMessage
                        ? new MediaMessageReceived(message, showSender)
                        : new MediaMessageSent(message) as AbstractMessageItem;
                    break;
                case CompositedMessageType.PlainTextWithAt:
                    Java.Lang.ICharSequence builder;
                    try
                    {
                        // Text with mentions is stored as JSON and turned into a spannable for
                        // this conversation. A null body falls back to the raw content. Any
                        // exception, such as invalid JSON, shows the error text in red instead.
                        var body = JsonConvert.DeserializeObject<MessagePlainTextWithAt>(message.Content);
                        builder = body != null
                            ? body.GetSpannable(conversationId, out int _)
                            : new Java.Lang.String(message.Content);
                    }
                    catch
                    {
                        var error = new Android.Text.SpannableString(GetString(Resource.String.local_action_parse_text));
                        error.SetSpan(new Android.Text.Style.ForegroundColorSpan(Android.Graphics.Color.Red), 0, error.Length(),
                            Android.Text.SpanTypes.ExclusiveExclusive);
                        builder = error;
                    }

                    item = !isSentMessage
                        ? new PlainMessageReceived(message, builder, showSender)
                        : new PlainMessageSent(message, builder) as AbstractMessageItem;
                    break;
                case CompositedMessageType.ImageBundle:
                    item = !isSentMessage
                        ? new MediaBundleReceived(message, showSender)
                        : new MediaBundleSent(message) as AbstractMessageItem;
                    break;
                case CompositedMessageType.FileBundle:
                    item = !isSentMessage
                        ? new FileBundleReceived(message, showSender)
                        : new FileBundleSent(message) as AbstractMessageItem;
                    break;
                case CompositedMessageType.Audio:
                    item = !isSentMessage
                        ? new VoicemailReceived(message, showSender)
                        : new VoicemailSent(message) as AbstractMessageItem;
                    break;
                case CompositedMessageType.WebsitePreview:
                    item = !isSentMessage
                        ? new WebsitePreviewReceived(message, showSender)
                        : new WebsitePreviewSent(message) as AbstractMessageItem;
                    break;
                default:
                    // An unknown kind is rewritten to PlainText on the message object itself. The
                    // row in messages is the same object, so later rebuilds see it as plain text
                    // while it still shows the red error text.
                    message.CompositedContent = (byte)CompositedMessageType.PlainText;
                    var text = new Android.Text.SpannableString(GetString(Resource.String.local_action_parse_text));
                    text.SetSpan(new Android.Text.Style.ForegroundColorSpan(Android.Graphics.Color.Red), 0, text.Length(),
                        Android.Text.SpanTypes.ExclusiveExclusive);
                    item = !isSentMessage
                        ? new PlainMessageReceived(message, text, showSender)
                        : new PlainMessageSent(message, text) as AbstractMessageItem;
                    break;
            }

            // Each new item gets its own subscriptions. OnNamesChanged builds fresh items, which
            // subscribe again.
            item.AvatarLongClick += OnProfileIconLongClicked;
            item.MessageLongClick += OnMessageLongClicked;

            return item;
        }

        private void OnLoadRemoteMessages(object sender, EventArgs e)
        {
        }

        #region picviewer
        /// <summary>
        /// Offers to save a picture opened in the viewer to Pictures/ChatPictures on public
        /// external storage. A permission or storage problem shows the failure dialog at once;
        /// otherwise a confirm dialog starts the save.
        /// </summary>
        public void OnPictureLongPress(ImageView view, Uri uri, int index)
        {
            Context context = view.Context;
            Action showSaveFailed = () =>
            {
                new AlertDialog.Builder(context)
                    .SetIcon(Resource.Drawable.Logo)
                    .SetTitle(Resource.String.unable_save_image)
                    .SetMessage(Resource.String.common_text_authorization_reminder)
                    .SetPositiveButton(Resource.String.action_common_iknow, (sender, args) => { })
                    .Show();
            };

            // Reads as (API 23 or later and write permission not granted) or storage not mounted.
            // Example: an older device with unmounted storage fails on the second part even though
            // the permission check is skipped.
            if (OSHelpers.IsSystemVersionAtLeast(23) &&
                ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.WriteExternalStorage) != Android.Content.PM.Permission.Granted ||
                Android.OS.Environment.ExternalStorageState != Android.OS.Environment.MediaMounted)
            {
                Activity?.RunOnUiThread(showSaveFailed);
                return;
            }

            Activity?.RunOnUiThread(() =>
            {
                new AlertDialog.Builder(context)
                    .SetIcon(Resource.Drawable.Logo)
                    .SetTitle(Resource.String.download_image)
                    .SetMessage(Resource.String.download_image_warning)
                    .SetPositiveButton(Resource.String.sign_in_confirm, async (sender, e) => {
                        try
                        {
                            var folder = System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath,
                                "ChatPictures");
                            Directory.CreateDirectory(folder);
                            string desiredUri = uri.ToString();
                            // The file name is the local time in yyyyMMdd-HHmmss form plus the
                            // URI's extension, so a URI ending in .png gives a name ending in
                            // .png. Two saves within the same second produce the same name.
                            string file = System.IO.Path.Combine(folder, $"{DateTime.Now:yyyyMMdd-HHmmss}{System.IO.Path.GetExtension(desiredUri)}");

                            // URIs starting with http: or https are downloaded by WebClient in the
                            // background; all others are copied through the ContentResolver.
                            if (desiredUri.StartsWith("http:", StringComparison.OrdinalIgnoreCase) || desiredUri.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                            {
                                var client = new WebClient();
                                client.DownloadFileAsync(new System.Uri(desiredUri), file);
                            }
                            else
                            {
                                // FileMode.CreateNew throws if the file already exists, for
                                // example after a second save in the same second, and the catch
                                // below then shows the failure dialog.
                                using (var source = Activity?.ContentResolver.OpenInputStream(uri))
                                using (var target = new FileStream(file, FileMode.CreateNew, FileAccess.Write, FileShare.Read))
                                {
                                    if (source != null)
                                        await source.CopyToAsync(target);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            showSaveFailed();
                        }
                    })
                    .SetNegativeButton(Resource.String.action_common_cancel, (sender, args) => { })
                    .Show();
            });
        }
        #endregion

        #region long click
        /// <summary>
        /// Asks the server to delete a message with the user's uid and session key. The call is
        /// synchronous, so menu actions run it through Task.Run. A result of 0 shows the success
        /// snackbar, any other value the failure one, and a ChatClientException shows its own
        /// message.
        /// </summary>
        private void TakeBackMessage(AbstractMessageItem message)
        {
            try
            {
                var result = ChatClient.WebApis.DeleteMessage(message.ServerId, Main.Client.Uid, Main.Client.SessionKey);
                if (result == 0)
                    Activity?.RunOnUiThread(() =>
                    {
                        Snackbar.Make(R.ReloadableTable, Resource.String.delete_message, (int)ToastLength.Short)
                            .Show();
                    });
                else
                {
                    Activity?.RunOnUiThread(() =>
                    {
                        Snackbar.Make(R.ReloadableTable, Resource.String.delete_message_fail, (int)ToastLength.Short)
                            .Show();
                    });
                }
            }
            catch (ChatClientException exception)
            {
                Activity?.RunOnUiThread(() =>
                {
                    Snackbar.Make(R.ReloadableTable, exception.Message, (int)ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Builds a context menu for the long-pressed message. Rows still Sending or Failed get no
        /// menu. Take-back is offered only to the sender or a group admin, and only within three
        /// days. Copy, share and forward depend on the item type.
        /// </summary>
        private void OnMessageLongClicked(object sender, MessageLongClickEventArgs args)
        {
            var view = sender as View;
            var popup = new PopupMenu(Context, view);

            switch (args.Message)
            {
                case PlainMessage plain:
                    if (plain.Status == Interfaces.MessageStatus.Sending || plain.Status == Interfaces.MessageStatus.Failed)
                        return;

                    popup.MenuInflater.Inflate(Resource.Menu.text_actions, popup.Menu);

                    // Example: the user's own message sent two days ago keeps Undo; a message sent
                    // four days ago, or another member's message when the user is not an admin,
                    // has it hidden.
                    if ((plain.SenderId != Main.Client.Uid && !Main.Client.IsUserAdmin(conversationId, Main.Client.Uid)) ||
                        DateTime.Now - plain.Time > TimeSpan.FromDays(3))
                        popup.Menu.FindItem(Resource.Id.ActionUndo).SetVisible(false);

                    ((ShareActionProvider)Android.Support.V4.View.MenuItemCompat.GetActionProvider(popup.Menu.FindItem(Resource.Id.ActionShare)))
                        .SetShareIntent(ShareCompat.IntentBuilder.From(Activity)
                            .SetType("text/plain")
                            .SetText(plain.Body)
                            .Intent);
                    // Menu actions run when an item is picked: copy puts the text on the
                    // clipboard, forward hands the text to the Chat activity, and undo runs
                    // TakeBackMessage on a worker thread.
                    popup.MenuItemClick += (o, e) =>
                    {
                        switch (e.Item.ItemId)
                        {
                            case Resource.Id.ActionCopy:
                                if (!(Context.GetSystemService(Context.ClipboardService) is ClipboardManager clipboard))
                                    break;

                                clipboard.PrimaryClip = ClipData.NewPlainText(GetString(Resource.String.save_to_clipboard), plain.Body.ToString());
                                break;
                            case Resource.Id.ActionForward:
                                if (!(Activity is Activities.Chat activityForward))
                                    break;

                                // Plain text is forwarded as is, with no CanForwardFile check
                                // because there is no file behind it.
                                activityForward.ForwardMessage(plain.Body.ToString(), CompositedMessageType.PlainText);
                                break;
                            case Resource.Id.ActionUndo:
                                Task.Run(() => TakeBackMessage(plain));
                                break;
                        }
                    };
                    break;
                case MediaMessage media:
                    if (media.Status == Interfaces.MessageStatus.Sending || media.Status == Interfaces.MessageStatus.Failed)
                        return;

                    // Media items reuse the media menu with Share hidden; Copy copies the local
                    // path rather than the picture.
                    popup.MenuInflater.Inflate(Resource.Menu.media_actions, popup.Menu);

                    if ((media.SenderId != Main.Client.Uid && !Main.Client.IsUserAdmin(conversationId, Main.Client.Uid)) ||
                        DateTime.Now - media.Time > TimeSpan.FromDays(3))
                        popup.Menu.FindItem(Resource.Id.ActionUndo).SetVisible(false);

                    popup.Menu.FindItem(Resource.Id.ActionShare).SetVisible(false);
                    popup.MenuItemClick += (o, e) =>
                    {
                        switch (e.Item.ItemId)
                        {
                            case Resource.Id.ActionCopy:
                                if (!(Context.GetSystemService(Context.ClipboardService) is ClipboardManager clipboard))
                                    break;

                                clipboard.PrimaryClip = ClipData.NewPlainText(GetString(Resource.String.save_to_clipboard), media.Path);
                                break;
                            case Resource.Id.ActionForward:
                                // Forwarding first asks the client whether the file can be
                                // forwarded, then builds the message JSON and passes it to the
                                // Chat activity on the UI thread. Client errors show their
                                // message; any other exception is sent to Sentry and shown as a
                                // generic failure.
                                Task.Run(async () =>
                                {
                                    try
                                    {
                                        if (!await Main.Client.CanForwardFile(media.Path))
                                        {
                                            Activity?.RunOnUiThread(() =>
                                            {
                                                Snackbar.Make(R.ReloadableTable, Resource.String.local_action_forward_fail,
                                                (int)ToastLength.Short).Show();
                                            });
                                            return;
                                        }

                                        // The local storage prefix is removed from the path,
                                        // case-insensitively, to get the media URL. Size is sent
                                        // as a ratio over a height of 100: a ratio of 1.5 gives
                                        // Width 150 and Height 100.
                                        string pendingMessage = JsonConvert.SerializeObject(new MessageImage
                                        {
                                            MediaUrl = media.Path.Replace(Helpers.UserFileStorage, string.Empty, StringComparison.OrdinalIgnoreCase),
                                            Width = (int)(media.Ratio * 100),
                                            Height = 100,
                                            Thumbnail = media.Thumbnail,
                                            Type = (int)MediaType.Image
                                        });

                                        Activity?.RunOnUiThread(() =>
                                        {
                                            if (!(Activity is Activities.Chat activityForward))
                                                return;

                                            activityForward.ForwardMessage(pendingMessage, CompositedMessageType.Images);
                                        });
                                    }
                                    catch (ChatClientException exception)
                                    {
                                        Activity?.RunOnUiThread(() =>
                                        {
                                            Snackbar.Make(R.ReloadableTable, exception.Message, (int)ToastLength.Short)
                                                .Show();
                                        });
                                    }
                                    catch (Exception exception)
                                    {
                                        SentrySdk.CaptureException(exception);
                                        Activity?.RunOnUiThread(() =>
                                        {
                                            Snackbar.Make(R.ReloadableTable, Resource.String.local_action_forward_unknown,
                                                    (int)ToastLength.Short)
                                                .Show();
                                        });
                                    }
                                });
                                break;
                            case Resource.Id.ActionUndo:
                                Task.Run(() => TakeBackMessage(media));
                                break;
                        }
                    };
                    break;
                case MediaBundleMessage bundle:
                    if (bundle.Status == Interfaces.MessageStatus.Sending || bundle.Status == Interfaces.MessageStatus.Failed)
                        return;

                    popup.MenuInflater.Inflate(Resource.Menu.media_actions, popup.Menu);

                    if ((bundle.SenderId != Main.Client.Uid && !Main.Client.IsUserAdmin(conversationId, Main.Client.Uid)) ||
                        DateTime.Now - bundle.Time > TimeSpan.FromDays(3))
                        popup.Menu.FindItem(Resource.Id.ActionUndo).SetVisible(false);

                    popup.Menu.FindItem(Resource.Id.ActionShare).SetVisible(false);
                    popup.MenuItemClick += (o, e) =>
                    {
                        switch (e.Item.ItemId)
                        {
                            case Resource.Id.ActionCopy:
                                if (!(Context.GetSystemService(Context.ClipboardService) is ClipboardManager clipboard))
                                    break;

                                clipboard.PrimaryClip = ClipData.NewPlainText(GetString(Resource.String.save_to_clipboard), bundle.Path);
                                break;
                            case Resource.Id.ActionForward:
                                Task.Run(async () =>
                                {
                                    try
                                    {
                                        if (!await Main.Client.CanForwardFile(bundle.Path))
                                        {
                                            Activity?.RunOnUiThread(() =>
                                            {
                                                Snackbar.Make(R.ReloadableTable, Resource.String.local_action_forward_fail,
                                                (int)ToastLength.Short).Show();
                                            });
                                            return;
                                        }

                                        // Bundles strip Helpers.UserMediaFileStorage rather than
                                        // UserFileStorage and scale WHRatio the same way, so a
                                        // ratio of 0.75 gives 75 by 100. The forwarded bundle
                                        // holds this one item.
                                        string pendingMessage = JsonConvert.SerializeObject(new MessageMediaBundle
                                        {
                                            Media = new List<Media>
                                            {
                                                new Media
                                                {
                                                    Url = bundle.Path.Replace(Helpers.UserMediaFileStorage,
                                                        string.Empty, StringComparison.OrdinalIgnoreCase),
                                                    Width = (int) (bundle.WHRatio * 100),
                                                    Height = 100,
                                                    Type = bundle.Type
                                                }
                                            }
                                        });

                                        Activity?.RunOnUiThread(() =>
                                        {
                                            if (!(Activity is Activities.Chat activityForward))
                                                return;

                                            activityForward.ForwardMessage(pendingMessage, CompositedMessageType.ImageBundle);
                                        });
                                    }
                                    catch (ChatClientException exception)
                                    {
                                        Activity?.RunOnUiThread(() =>
                                        {
                                            Snackbar.Make(R.ReloadableTable, exception.Message, (int)ToastLength.Short)
                                                .Show();
                                        });
                                    }
                                    catch (Exception exception)
                                    {
                                        SentrySdk.CaptureException(exception);
                                        Activity?.RunOnUiThread(() =>
                                        {
                                            Snackbar.Make(R.ReloadableTable, Resource.String.local_action_forward_unknown,
                                                    (int)ToastLength.Short)
                                                .Show();
                                        });
                                    }
                                });
                                break;
                            case Resource.Id.ActionUndo:
                                Task.Run(() => TakeBackMessage(bundle));
                                break;
                        }
                    };
                    break;
                case FileBundleMessage file:
                    if (file.Status == Interfaces.MessageStatus.Sending || file.Status == Interfaces.MessageStatus.Failed)
                        return;

                    popup.MenuInflater.Inflate(Resource.Menu.media_actions, popup.Menu);

                    if ((file.SenderId != Main.Client.Uid && !Main.Client.IsUserAdmin(conversationId, Main.Client.Uid)) ||
                        DateTime.Now - file.Time > TimeSpan.FromDays(3))
                        popup.Menu.FindItem(Resource.Id.ActionUndo).SetVisible(false);

                    // Files and voicemails hide both Copy and Share, leaving only Forward and,
                    // when allowed, Undo.
                    popup.Menu.FindItem(Resource.Id.ActionCopy).SetVisible(false);
                    popup.Menu.FindItem(Resource.Id.ActionShare).SetVisible(false);
                    popup.MenuItemClick += (o, e) =>
                    {
                        switch (e.Item.ItemId)
                        {
                            case Resource.Id.ActionForward:
                                Task.Run(async () =>
                                {
                                    try
                                    {
                                        if (!await Main.Client.CanForwardFile(file.Url))
                                        {
                                            Activity?.RunOnUiThread(() =>
                                            {
                                                Snackbar.Make(R.ReloadableTable, Resource.String.local_action_forward_fail,
                                                (int)ToastLength.Short).Show();
                                            });
                                            return;
                                        }

                                        // The forwarded bundle holds one file with its name, its
                                        // extension and its URL with the local storage prefix
                                        // removed.
                                        string pendingMessage = JsonConvert.SerializeObject(new MessageFileBundle
                                        {
                                            Files = new List<UserFile>
                                            {
                                                new UserFile
                                                {
                                                    Name = file.Name,
                                                    Url = file.Url.Replace(Helpers.UserFileStorage,
                                                        string.Empty, StringComparison.OrdinalIgnoreCase),
                                                    Ext = file.Extension
                                                }
                                            }
                                        });

                                        Activity?.RunOnUiThread(() =>
                                        {
                                            if (!(Activity is Activities.Chat activityForward))
                                                return;

                                            activityForward.ForwardMessage(pendingMessage, CompositedMessageType.FileBundle);
                                        });
                                    }
                                    catch (ChatClientException exception)
                                    {
                                        Activity?.RunOnUiThread(() =>
                                        {
                                            Snackbar.Make(R.ReloadableTable, exception.Message, (int)ToastLength.Short)
                                                .Show();
                                        });
                                    }
                                    catch (Exception exception)
                                    {
                                        SentrySdk.CaptureException(exception);
                                        Activity?.RunOnUiThread(() =>
                                        {
                                            Snackbar.Make(R.ReloadableTable, Resource.String.local_action_forward_unknown,
                                                    (int)ToastLength.Short)
                                                .Show();
                                        });
                                    }
                                });
                                break;
                            case Resource.Id.ActionUndo:
                                Task.Run(() => TakeBackMessage(file));
                                break;
                        }
                    };
                    break;
                case VoicemailMessage voice:
                    if (voice.Status == Interfaces.MessageStatus.Sending || voice.Status == Interfaces.MessageStatus.Failed)
                        return;

                    popup.MenuInflater.Inflate(Resource.Menu.media_actions, popup.Menu);

                    if ((voice.SenderId != Main.Client.Uid && !Main.Client.IsUserAdmin(conversationId, Main.Client.Uid)) ||
                        DateTime.Now - voice.Time > TimeSpan.FromDays(3))
                        popup.Menu.FindItem(Resource.Id.ActionUndo).SetVisible(false);

                    popup.Menu.FindItem(Resource.Id.ActionCopy).SetVisible(false);
                    popup.Menu.FindItem(Resource.Id.ActionShare).SetVisible(false);
                    popup.MenuItemClick += (o, e) =>
                    {
                        switch (e.Item.ItemId)
                        {
                            case Resource.Id.ActionForward:
                                Task.Run(async () =>
                                {
                                    try
                                    {
                                        if (!await Main.Client.CanForwardFile(voice.URL))
                                        {
                                            Activity?.RunOnUiThread(() =>
                                            {
                                                Snackbar.Make(R.ReloadableTable, Resource.String.local_action_forward_fail,
                                                (int)ToastLength.Short).Show();
                                            });
                                            return;
                                        }

                                        // A voicemail is forwarded as its URL without the storage
                                        // prefix plus its length in seconds.
                                        string pendingMessage = JsonConvert.SerializeObject(new MessageVoice
                                        {
                                            Url = voice.URL.Replace(Helpers.UserFileStorage, string.Empty, StringComparison.OrdinalIgnoreCase),
                                            Seconds = voice.Length
                                        });

                                        Activity?.RunOnUiThread(() =>
                                        {
                                            if (!(Activity is Activities.Chat activityForward))
                                                return;

                                            activityForward.ForwardMessage(pendingMessage, CompositedMessageType.Audio);
                                        });
                                    }
                                    catch (ChatClientException exception)
                                    {
                                        Activity?.RunOnUiThread(() =>
                                        {
                                            Snackbar.Make(R.ReloadableTable, exception.Message, (int)ToastLength.Short)
                                                .Show();
                                        });
                                    }
                                    catch (Exception exception)
                                    {
                                        SentrySdk.CaptureException(exception);
                                        Activity?.RunOnUiThread(() =>
                                        {
                                            Snackbar.Make(R.ReloadableTable, Resource.String.local_action_forward_unknown,
                                                    (int)ToastLength.Short)
                                                .Show();
                                        });
                                    }
                                });
                                break;
                            case Resource.Id.ActionUndo:
                                Task.Run(() => TakeBackMessage(voice));
                                break;
                        }
                    };
                    break;
            }

            // Types not matched above inflate no menu, so nothing is shown for them.
            // MenuPopupHelper displays the same menu anchored to the view, with icons forced
            // visible.
            if (popup.Menu.Size() != 0)
            {
                var helper = new MenuPopupHelper(Context, (MenuBuilder)popup.Menu, view);
                helper.SetForceShowIcon(true);
                helper.Show();
            }
        }
        #endregion

        /// <summary>
        /// In group chats, long-pressing another member's avatar asks the Chat activity to mention
        /// that user. Sender ids of 99999 or below, and the user's own id, are never mentioned.
        /// </summary>
        private void OnProfileIconLongClicked(object sender, MessageLongClickEventArgs e)
        {
            var message = e.Message;
            if (conversationType != UidType.GroupChat || message == null)
                return;

            if (message.SenderId != Main.Client.Uid && message.SenderId > 99999)
                (Activity as Activities.Chat)?.MentionUsers(new[] { message.SenderId });
        }
    }
}
