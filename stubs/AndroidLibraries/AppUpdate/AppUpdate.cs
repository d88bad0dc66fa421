// Stand-in for AppUpdater (AppUpdate.Xamarin binding): an update service outside this machine, so no update is ever offered.
using System;
using Android.Content;
using Android.Runtime;
using AppUpdate.Xamarin.Enumerations;

namespace AppUpdate.Xamarin
{
    public class AppUpdater : Java.Lang.Object
    {
        public AppUpdater(Context context) { }

        public AppUpdater SetUpdateFrom(UpdateFrom updateFrom) => this;
        public AppUpdater SetUpdateJSON(string jsonUrl) => this;
        public AppUpdater ShowEvery(Java.Lang.Integer times) => this;
        public AppUpdater SetCancelable(Java.Lang.Boolean isDialogCancelable) => this;
        public AppUpdater SetIcon(int icon) => this;

        public void Start() { }
    }
}

namespace AppUpdate.Xamarin.Enumerations
{
    public sealed class UpdateFrom : Java.Lang.Enum
    {
        UpdateFrom(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static UpdateFrom Json { get; } = new UpdateFrom(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
    }
}
