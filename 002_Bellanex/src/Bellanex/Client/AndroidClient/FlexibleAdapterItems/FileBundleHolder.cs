/*
 * Holds the views of a file message row: the file icon bubble, the file name and an upload
 * progress bar, each looked up by id in the inflated view. The holder registers itself as click
 * and long-click listener on the icon, so taps there go to its handlers, and a long-press on the
 * icon raises the holder's long-click event.
 */
using Android.Support.V7.Widget;
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using ZhangHai.MaterialProgressBar;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Holds the message in our adapter.
    /// </summary>
    public class FileBundleHolder : AbstractMessageHolder
    {
        public AppCompatImageView MessageBubble { get; }

        public AppCompatTextView FileName { get; }

        public MaterialProgressBar UploadIndicator { get; }

        public FileBundleHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            // MessageBubble is the FileIcon view; the listener calls below use it without a null
            // check, so the layout must contain that id.
            this.MessageBubble = view.FindViewById<AppCompatImageView>(Resource.Id.FileIcon);
            this.FileName = view.FindViewById<AppCompatTextView>(Resource.Id.FileName);
            this.UploadIndicator = view.FindViewById<MaterialProgressBar>(Resource.Id.progress_upload_indicator);

            this.MessageBubble.SetOnClickListener(this);
            this.MessageBubble.SetOnLongClickListener(this);
        }

        public FileBundleHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            this.MessageBubble = view.FindViewById<AppCompatImageView>(Resource.Id.FileIcon);
            this.FileName = view.FindViewById<AppCompatTextView>(Resource.Id.FileName);
            this.UploadIndicator = view.FindViewById<MaterialProgressBar>(Resource.Id.progress_upload_indicator);

            this.MessageBubble.SetOnClickListener(this);
            this.MessageBubble.SetOnLongClickListener(this);
        }

        public override bool OnLongClick(View view)
        {
            // Only a long-press on the file icon raises the event and consumes the press; a
            // long-press on any other view falls back to the base handling.
            if (view == this.MessageBubble)
            {
                this.InvokeLongClickEvent(view);
                return true; // Frees Up the ClickEvent EventHandler
            }
            return base.OnLongClick(view);
        }
    }
}
