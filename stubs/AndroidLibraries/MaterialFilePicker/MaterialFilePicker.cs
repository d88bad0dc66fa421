// Stand-in for Material File Picker (com.nbsp.materialfilepicker binding): starts its picker screen for a result.
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Java.Util.Regex;

namespace NBSP.MaterialFilePicker
{
    public class MaterialFilePicker : Java.Lang.Object
    {
        Activity activity;
        Android.Support.V4.App.Fragment fragment;
        int requestCode;

        public MaterialFilePicker WithActivity(Activity activity)
        {
            this.activity = activity;
            return this;
        }

        public MaterialFilePicker WithSupportFragment(Android.Support.V4.App.Fragment fragment)
        {
            this.fragment = fragment;
            return this;
        }

        public MaterialFilePicker WithRequestCode(int requestCode)
        {
            this.requestCode = requestCode;
            return this;
        }

        public MaterialFilePicker WithFilter(Pattern pattern) => this;
        public MaterialFilePicker WithRootPath(string rootPath) => this;
        public MaterialFilePicker WithHiddenFiles(bool show) => this;
        public MaterialFilePicker WithCloseMenu(bool closeable) => this;

        public void Start()
        {
            if (fragment != null) fragment.StartActivityForResult(new Intent(fragment.Activity, typeof(FilePickerActivity)), requestCode);
            else activity.StartActivityForResult(new Intent(activity, typeof(FilePickerActivity)), requestCode);
        }
    }

    // The picker's screen: it gives the file the host names as AndroidHost.PickedFile; without one it picks nothing, and Back cancels it.
    public class FilePickerActivity : AppCompatActivity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (Android.Runtime.AndroidHost.PickedFile == null) return;
            SetResult(Result.Ok, new Intent().PutExtra("result_file_path", Android.Runtime.AndroidHost.PickedFile));
            Finish();
        }
    }
}
