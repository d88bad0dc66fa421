/*
 * Clickable text span that raises a plain Click event for subscribers when tapped.
 */
using System;
using Android.Runtime;
using Android.Text.Style;
using Android.Views;

namespace Bellanex.Client.AndroidClient.Spannables
{
    public class ClickableDateTimeSpan : ClickableSpan
    {
        public event EventHandler Click;
        public override void OnClick(View widget) { Click?.Invoke(this, EventArgs.Empty); }
    }
}
