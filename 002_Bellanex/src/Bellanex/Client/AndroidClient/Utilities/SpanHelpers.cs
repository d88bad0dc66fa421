/*
 * Converts between message text with clickable user mentions and a plain-text form that lists each
 * mention with its offset, and builds the clickable texts for the alert-time and mute-period
 * pickers. GetMessage and GetSpannable round-trip: each mention is stored as its plain offset and
 * rebuilt as "@name" plus one space.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Widget;
using Android.Views;

using Bellanex.Client.AndroidClient.Spannables;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Utilities {
	public static class SpanHelpers {
		public static MessagePlainTextWithAt GetMessage(this TextView view, long sessionId) {
			var text = new SpannableStringBuilder(view.TextFormatted);
			var spans = text.GetSpans(0, text.Length(), Java.Lang.Class.FromType(typeof(ClickableUserSpan))).Cast<ClickableUserSpan>().ToList();
			if (spans == null || spans.Count == 0) {
				return null;
			}
			var message = new MessagePlainTextWithAt { Uids = new List<MentionAtLocation>() };
			// The order is fixed from the original starts, but each start is read after earlier
			// deletions, so Position is an offset into the final plain text.
			foreach (var span in spans.OrderBy(x => text.GetSpanStart(x))) {
				var start = text.GetSpanStart(span);
				var end = text.GetSpanEnd(span);

				message.Uids.Add(new MentionAtLocation {
					Position = start,
					DispName = Main.Client.GetUserDisplayName(span.UserId, sessionId, true),
					UidType = UidType.User,
					Uid = span.UserId,
				});

				if (end < text.Length() && text.CharAt(end) == ' ') {
					text.Delete(start, end + 1);   // Remove trailing space, too
				} else {
					text.Delete(start, end);
				}
			}
			message.PlainText = text.ToString();
			return message;
		}

		public static Java.Lang.ICharSequence GetSpannable(this MessagePlainTextWithAt message, long sessionId, out int count) {
			count = 0;
			var builder = new SpannableStringBuilder(message.PlainText);
			// Inserting from the highest Position down keeps the lower offsets valid. Inserting at
			// 3 before 0 leaves offset 0 unaffected. Mentions that share a Position are inserted last
			// first, so each lands before the later ones and they keep their order.
			foreach (var x in Enumerable.Reverse(message.Uids).OrderByDescending(x => x.Position)) {
				var displayName = new SpannableString($"@{Main.Client.GetUserDisplayName(x.Uid, sessionId, false)}");
				displayName.SetSpan(new ClickableUserSpan(x.Uid), 0, displayName.Length(), SpanTypes.ExclusiveExclusive);
				builder.Insert(x.Position, displayName);
				// The space added here is the one GetMessage strips, so feeding "hi " with
				// positions 0 and 3 back in gives "@A hi @B ".
				builder.Insert(x.Position + displayName.Length(), " ");
				count += 1;
			}
			return builder;
		}

		public static Java.Lang.ICharSequence CreateAlertPickerSpan(Context context, DateTime dateTime, out ClickableDateTimeSpan clickable) {
			var builder = new SpannableStringBuilder();
			builder.Append(context.GetString(Resource.String.AlertWhen));
			// Invariant culture fixes the layout; March 5 at 14:07 shows "03/05 14:07".
			var dateText = new SpannableString(dateTime.ToString("MM'/'dd HH':'mm", CultureInfo.InvariantCulture));
			// The span goes out to the caller, who attaches the click handling.
			clickable = new ClickableDateTimeSpan();
			dateText.SetSpan(clickable, 0, dateText.Length(), SpanTypes.ExclusiveExclusive);
			builder.Append(dateText);
			builder.Append(context.GetString(Resource.String.AlertWhen2));
			return builder;
		}

		public static Java.Lang.ICharSequence CreateMutePickerSpan(Context context, TimeSpan start, TimeSpan end, out ClickableDateTimeSpan clickableStart, out ClickableDateTimeSpan clickableEnd) {
			var builder = new SpannableStringBuilder();
			builder.Append(context.GetString(Resource.String.Mute));
			builder.Append("　");
			var startText = new SpannableString(start.ToString("hh':'mm", CultureInfo.InvariantCulture));
			clickableStart = new ClickableDateTimeSpan();
			startText.SetSpan(clickableStart, 0, startText.Length(), SpanTypes.ExclusiveExclusive);
			builder.Append(startText);
			builder.Append(context.GetString(Resource.String.MuteMay));
			// A TimeSpan of one day formats its "hh" part as "00", so both zero and one day show
			// "24:00" as end of day; start 22:30 with end zero reads "22:30" … "24:00".
			var endText = new SpannableString((end == TimeSpan.Zero || end == TimeSpan.FromDays(1)) ? "24:00" : end.ToString("hh':'mm", CultureInfo.InvariantCulture));
			clickableEnd = new ClickableDateTimeSpan();
			endText.SetSpan(clickableEnd, 0, endText.Length(), SpanTypes.ExclusiveExclusive);
			builder.Append(endText);
			return builder;
		}
	}
}
