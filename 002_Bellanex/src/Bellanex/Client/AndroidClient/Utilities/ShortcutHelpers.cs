/*
 * Builds a launcher shortcut that opens the Chat activity on one session. The parent activities
 * declared in the manifest are stacked below it, so back navigation leads up through them.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Interfaces;
using Android.Support.V4.App;
using static Android.Support.V4.App.TaskStackBuilder;
namespace Bellanex.Client.AndroidClient.Utilities
{
    internal static class ShortcutHelpers
    {
        public static ShortcutInfo BuildSessionShortcut(Context context, string name, long sessionId, UidType sessionType)
        {
            if (string.IsNullOrEmpty(name))
            {
                // Beside null reference, the interface also throws when this is empty.
                return null;
            }
            // The ID and Type extras tell the Chat activity which session to open, with the
            // session type passed as its int value.
            var intent = new Intent(context, typeof(Activities.Chat))
                .SetAction(Intent.ActionView)
                .SetFlags(ActivityFlags.ClearTask)
                .PutExtra("ID", sessionId)
                .PutExtra("Type", (int) sessionType);
            var stack = Create(context).AddNextIntentWithParentStack(intent);
            var intents = stack.GetIntents();
            // The shortcut id is the session id as text, so building again for the same session
            // yields the same id.
            return new ShortcutInfo.Builder(context, sessionId.ToString())
                .SetIntents(intents)
                .SetShortLabel(name)
                .SetLongLabel(name)
                .SetIcon(Icon.CreateWithResource(context, Resource.Mipmap.ic_launcher_round))
                .Build();
        }
    }
}
