using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;

using Newtonsoft.Json;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// The file of a file message, handed to another app to open.
    /// </summary>
    [Activity(Name = "com.bellanex.android.FileExplorerActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FileExplorer : AppCompatActivity
    {
        public const string ExtraMessageId = "Message";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.single_file_browser);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.bundle_browser);
            SentrySdk.AddBreadcrumb("File Explorer activity created.");

            var message = Main.Client.GetMessageByServerId(Intent.GetLongExtra(ExtraMessageId, -1));
            var file = message == null ? null : JsonConvert.DeserializeObject<MessageFileBundle>(message.Content)?.Files?.FirstOrDefault();
            if (file == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "File message not found.");
                return;
            }

            FindViewById<TextView>(Resource.Id.FileName).Text = file.Name;
            // Stored URLs are relative to the file storage, as in the message row.
            var url = Helpers.UserFileStorage + file.Url;
            FindViewById<Button>(Resource.Id.OpenWith).Click += (sender, args) =>
            {
                var intent = new Intent(Intent.ActionView).SetDataAndType(Android.Net.Uri.Parse(url), FileHelpers.GetMimeFromExtension(file.Name));
                ActivityHelpers.SafeStartActivity(this, intent, GetString(Resource.String.no_app_to_handle_this_file));
            };
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
