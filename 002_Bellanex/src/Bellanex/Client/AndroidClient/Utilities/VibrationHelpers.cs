/*
 * Wraps Vibrator calls so callers need not check the Android version. From Android 8.0 it builds a
 * VibrationEffect; before that it uses the older overloads. A null vibrator does nothing.
 */
using Android.OS;

namespace Bellanex.Client.AndroidClient.Utilities
{
    public static class VibrationHelpers
    {
        /// <summary>
        /// Durations in milliseconds.
        /// </summary>
        public const long LongPeriod = 300;
        public const long ShortPeriod = 150;
        public static void VibrateSequence(Vibrator vibrator, long[] sequence)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                // A repeat index of -1 plays the sequence once. Android reads the sequence as
                // alternating off and on durations, starting with a delay.
                vibrator?.Vibrate(VibrationEffect.CreateWaveform(sequence, -1));
            }
            else
            {
                vibrator?.Vibrate(sequence, -1);
            }
        }

        public static void VibrateLong(Vibrator vibrator)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                // An amplitude of -1 selects the device's default amplitude.
                vibrator?.Vibrate(VibrationEffect.CreateOneShot(LongPeriod, -1));
            }
            else
            {
                vibrator?.Vibrate(LongPeriod);
            }
        }

        public static void VibrateShort(Vibrator vibrator)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                vibrator?.Vibrate(VibrationEffect.CreateOneShot(ShortPeriod, -1));
            }
            else
            {
                vibrator?.Vibrate(ShortPeriod);
            }
        }
    }
}
