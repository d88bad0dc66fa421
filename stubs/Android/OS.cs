// Stand-in for Mono.Android's Android.OS: build info, bundles, storage folders and plain device services.
using System;
using System.IO;
using Android.Runtime;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        O = 26,
        P = 28,
    }

    public partial class Build : Java.Lang.Object
    {
        public static string Model => "Host";

        public partial class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
            public static string Release => "9";
        }
    }

    public partial interface IParcelable : IJavaObject
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, ParcelableWriteFlags flags);
    }

    public partial interface IParcelableCreator : IJavaObject
    {
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
    }

    public sealed partial class Parcel : Java.Lang.Object
    {
    }

    public sealed partial class Bundle : Java.Lang.Object
    {
    }

    public partial interface IBinder : IJavaObject
    {
    }

    public partial class Binder : Java.Lang.Object, IBinder
    {
    }

    // External storage is a folder under the app's data folder.
    public partial class Environment : Java.Lang.Object
    {
        public const string MediaMounted = "mounted";
        public static string DirectoryDcim => "DCIM";
        public static string DirectoryPictures => "Pictures";

        public static string ExternalStorageState => MediaMounted;

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var path = Path.Combine(AndroidHost.DataDirectory, "external", type);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }

    [Flags]
    public enum WakeLockFlags
    {
        ProximityScreenOff = 32,
    }

    public sealed partial class PowerManager : Java.Lang.Object
    {
        internal PowerManager() { }

        public bool IsWakeLockLevelSupported(int level) => true;

        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock();

        public sealed partial class WakeLock : Java.Lang.Object
        {
            internal WakeLock() { }

            public bool IsHeld { get; private set; }

            public void Acquire() => IsHeld = true;
            public void Release() => IsHeld = false;
        }
    }

    public partial class VibrationEffect : Java.Lang.Object
    {
        public static VibrationEffect CreateOneShot(long milliseconds, int amplitude) => new VibrationEffect();
        public static VibrationEffect CreateWaveform(long[] timings, int repeat) => new VibrationEffect();
    }

    // The device has no motor.
    public partial class Vibrator : Java.Lang.Object
    {
        internal Vibrator() { }

        public void Vibrate(VibrationEffect vibe) { }
        public void Vibrate(long milliseconds) { }
        public void Vibrate(long[] pattern, int repeat) { }
    }
}
