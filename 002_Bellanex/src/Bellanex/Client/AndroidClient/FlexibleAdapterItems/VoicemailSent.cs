/*
 * Sent voicemail item: never shows the sender, uses the voicemail_sent layout, and puts a
 * percentage on the base class's Indicator from any thread.
 */
using Android.Support.V4.App;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class VoicemailSent : VoicemailMessage
    {

        public VoicemailSent(Bellanex.ChatClient.VM.SQLiteChatMessage message)
            : base(message, false) { }

        public override int LayoutRes => Resource.Layout.voicemail_sent;

        public void UpdateProgress(int percentage, FragmentActivity activity)
        {
            if (Indicator == null)
                return;
            activity.RunOnUiThread(() =>
            {
                Indicator.Indeterminate = false;
                Indicator.Progress = percentage;
                // From 99 upward the bar turns indeterminate, so 99 or 100 shows an indefinite bar
                // rather than a full one.
                if (percentage >= 99)
                    Indicator.Indeterminate = true;
            });
        }

    }
}
