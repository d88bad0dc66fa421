// Stand-in for the media picker of JaiselRahman's FilePicker (com.jaiselrahman.filepicker binding).
using Android.Support.V7.App;

namespace JaiselRahman.FilePicker.Activity
{
    // The picker's screen; with no media browser here it picks nothing, and Back cancels it.
    public class FilePickerActivity : AppCompatActivity
    {
        public const string Configs = "CONFIGS";
    }
}

namespace JaiselRahman.FilePicker.Config
{
    using Android.OS;

    public class Configurations : Java.Lang.Object, IParcelable
    {
        Configurations() { }

        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { }

        public class Builder : Java.Lang.Object
        {
            public Builder SetCheckPermission(bool checkPermission) => this;
            public Builder SetShowImages(bool showImages) => this;
            public Builder SetShowVideos(bool showVideos) => this;
            public Builder SetRootPath(string rootPath) => this;
            public Builder SetSingleChoiceMode(bool singleChoiceMode) => this;
            public Configurations Build() => new Configurations();
        }
    }
}

namespace JaiselRahman.FilePicker.Model
{
    using Android.OS;

    public class MediaFile : Java.Lang.Object, IParcelable
    {
        public string Path { get; }

        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { }
    }
}
