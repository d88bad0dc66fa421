// Stand-in for the media picker of JaiselRahman's FilePicker (com.jaiselrahman.filepicker binding).
using Android.Support.V7.App;

namespace JaiselRahman.FilePicker.Activity
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Widget;
    using JaiselRahman.FilePicker.Config;
    using JaiselRahman.FilePicker.Model;

    // The picker's screen: one row per picture (and video) under the root folder; a tap picks that file, Back cancels.
    public class FilePickerActivity : AppCompatActivity
    {
        public const string Configs = "CONFIGS";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var config = (Configurations)Intent.GetParcelableExtra(Configs);
            var rows = new LinearLayout(this);
            foreach (var path in Directory.EnumerateFiles(config.RootPath, "*", SearchOption.AllDirectories).Where(config.Shows).OrderBy(x => x))
            {
                var row = new TextView(this) { Text = Path.GetFileName(path) };
                row.Click += (sender, e) =>
                {
                    SetResult(Result.Ok, new Intent().PutParcelableArrayListExtra("MEDIA_FILES", new List<IParcelable> { new MediaFile(path) }));
                    Finish();
                };
                rows.AddView(row);
            }
            SetContentView(rows);
        }
    }
}

namespace JaiselRahman.FilePicker.Config
{
    using Android.OS;

    public class Configurations : Java.Lang.Object, IParcelable
    {
        static readonly string[] Images = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp" };
        static readonly string[] Videos = { ".mp4", ".3gp", ".mkv", ".webm" };

        Configurations() { }

        internal bool ShowImages { get; private set; }
        internal bool ShowVideos { get; private set; }
        internal string RootPath { get; private set; }

        internal bool Shows(string path)
        {
            var ext = System.IO.Path.GetExtension(path).ToLowerInvariant();
            return ShowImages && System.Array.IndexOf(Images, ext) >= 0 || ShowVideos && System.Array.IndexOf(Videos, ext) >= 0;
        }

        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { }

        public class Builder : Java.Lang.Object
        {
            readonly Configurations config = new Configurations();

            public Builder SetCheckPermission(bool checkPermission) => this;
            public Builder SetShowImages(bool showImages) { config.ShowImages = showImages; return this; }
            public Builder SetShowVideos(bool showVideos) { config.ShowVideos = showVideos; return this; }
            public Builder SetRootPath(string rootPath) { config.RootPath = rootPath; return this; }
            public Builder SetSingleChoiceMode(bool singleChoiceMode) => this;
            public Configurations Build() => config;
        }
    }
}

namespace JaiselRahman.FilePicker.Model
{
    using Android.OS;

    public class MediaFile : Java.Lang.Object, IParcelable
    {
        public MediaFile(string path) => Path = path;

        public string Path { get; }

        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { }
    }
}
