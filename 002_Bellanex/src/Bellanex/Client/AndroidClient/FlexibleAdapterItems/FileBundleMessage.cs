/*
 * Turns a file-bundle message into a list item that shows one file name and, for rows that have a
 * status view, the sending state. Only the first file of the bundle supplies the name, extension
 * and URL, while Count keeps the total.
 */
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using Newtonsoft.Json;
using System.Collections.Generic;
using ZhangHai.MaterialProgressBar;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Bellanex.Client.AndroidClient.Utilities;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public abstract class FileBundleMessage : AbstractMessageItem
    {
        /// <summary>
        /// Set from the bound holder's upload indicator at bind time, and null until the item is
        /// first bound.
        /// </summary>
        protected MaterialProgressBar Indicator { get; private set; }

        public string Name { get; }
        public string Url { get; }
        public string Extension { get; }
        public int Count { get; }

        public FileBundleMessage(SQLiteChatMessage message, bool showSender)
            : base(message, showSender)
        {
            var fileBundle = JsonConvert.DeserializeObject<MessageFileBundle>(message.Content);
            // Null content leaves Name, Url and Extension null and Count at zero.
            if (fileBundle == null)
            {
                return;
            }

            Count = fileBundle.Files.Count;
            // Files[0] is read without a length check, so the bundle is expected to hold at least
            // one entry. A bundle of three files gives Count 3 and the first file's name.
            Name = fileBundle.Files[0]?.Name;
            Extension = fileBundle.Files[0]?.Ext;
            // If the first entry is null, ?. yields null and the concatenation leaves Url equal to
            // the storage prefix alone.
            Url = Helpers.UserFileStorage + fileBundle.Files[0]?.Url;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            var h = viewHolder as FileBundleHolder;
            if (h == null)
            {
                return;
            }

            Indicator = h.UploadIndicator;

            h.FileName.Text = Name;

            // Layouts without a progress view stop here, before the status switch.
            if (h.Status == null)
            {
                return;
            }

            // Sending shows the progress bar. Failed shows the resend button, with Invisible
            // keeping the bar's space. Any other status hides both.
            switch (this.Status)
            {
                case MessageStatus.Sending:
                    h.Status.Visibility = ViewStates.Visible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;

                case MessageStatus.Failed:
                    h.Status.Visibility = ViewStates.Invisible;
                    h.ResendButton.Visibility = ViewStates.Visible;
                    break;

                default:
                    h.Status.Visibility = ViewStates.Invisible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new FileBundleHolder(view, adapter);
        }
    }
}
