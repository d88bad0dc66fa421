/*
 * Defines received and sent file-bundle chat items that differ in layout resource; the sent item
 * also maps a percentage onto its progress indicator.
 */
using Bellanex.ChatClient.VM;
using Android.Support.V4.App;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class FileBundleReceived : FileBundleMessage
    {
        public FileBundleReceived(SQLiteChatMessage message, bool showSender = false) : base(message, showSender)
        {
        }

        public override int LayoutRes => Resource.Layout.files_received;
    }

    public class FileBundleSent : FileBundleMessage
    {
        /// <summary>
        /// Sent items always pass false, so the sender is never shown.
        /// </summary>
        public FileBundleSent(SQLiteChatMessage message) : base(message, false)
        {
        }

        public override int LayoutRes => Resource.Layout.files_sent;

        /// <summary>
        /// Does nothing while Indicator is null, and posts the change to the UI thread. Values of
        /// 99 or more turn the bar indeterminate again, so 50 shows half full but 99 shows a
        /// running bar.
        /// </summary>
        public void UpdateProgress(int percentage, FragmentActivity activity)
        {
            if (Indicator == null)
            {
                return;
            }
            activity.RunOnUiThread(() =>
            {
                Indicator.Indeterminate = false;
                Indicator.Progress = percentage;
                if (percentage >= 99)
                {
                    Indicator.Indeterminate = true;
                }
            });
        }
    }
}
