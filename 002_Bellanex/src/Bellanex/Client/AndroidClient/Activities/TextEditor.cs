using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Full-screen editor for a long Markdown reply, started with the Source text; confirming
    /// returns the text under Markdown.
    /// </summary>
    [Activity(Name = "com.bellanex.android.TextEditorActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class TextEditor : AppCompatActivity
    {
        public const string ExtraSource = "Source";
        public const string ResultMarkdown = "Markdown";

        private EditText editor;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.preview_editor);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.rich_texts);
            SentrySdk.AddBreadcrumb("Text Editor activity created.");

            editor = FindViewById<EditText>(Resource.Id.RichTextEditor);
            var preview = FindViewById<TextView>(Resource.Id.RichTextPreview);
            editor.AfterTextChanged += (sender, args) => preview.Text = editor.Text;
            editor.Text = Intent.GetStringExtra(ExtraSource) ?? string.Empty;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.selection, menu);
            menu.FindItem(Resource.Id.SelectionSearch).SetVisible(false);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.SelectionConfirm:
                    UIHelpers.HideKeyboard(this);
                    SetResult(Result.Ok, new Intent().PutExtra(ResultMarkdown, editor.Text));
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
