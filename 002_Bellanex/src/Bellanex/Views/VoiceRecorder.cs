using System;
using System.IO;
using Android.Media;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Bellanex.Client.AndroidClient;
using Sentry;

namespace Bellanex.Views
{
    /// <summary>
    /// Records a voice message from the microphone and hands it to the hosting Chat.
    /// </summary>
    public class VoiceRecorder : DialogFragment
    {
        private MediaRecorder recorder;
        private string path;
        private DateTime started;
        private double seconds;
        private AppCompatTextView recordHelp;
        private View send;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.voice_recorder, container, false);
            recordHelp = view.FindViewById<AppCompatTextView>(Resource.Id.RecordHelp);
            send = view.FindViewById(Resource.Id.Send);
            view.FindViewById(Resource.Id.Record).Click += (sender, args) => ToggleRecording();
            send.Click += (sender, args) => Send();
            // Nothing to send until a recording has been made.
            send.Enabled = false;
            return view;
        }

        private void ToggleRecording()
        {
            if (recorder != null)
            {
                StopRecording();
                return;
            }

            path = Path.Combine(Context.CacheDir.AbsolutePath, $"Voice-{DateTime.Now:yyyyMMddHHmmss}.m4a");
            try
            {
                recorder = new MediaRecorder();
                recorder.SetAudioSource(AudioSource.Mic);
                recorder.SetOutputFormat(OutputFormat.Mpeg4);
                recorder.SetAudioEncoder(AudioEncoder.Aac);
                recorder.SetOutputFile(path);
                recorder.Prepare();
                recorder.Start();
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
                recorder?.Release();
                recorder = null;
                Toast.MakeText(Context, Resource.String.init_error, ToastLength.Long).Show();
                return;
            }
            started = DateTime.Now;
            send.Enabled = false;
            recordHelp.SetText(Resource.String.recording);
        }

        private void StopRecording()
        {
            recorder.Stop();
            recorder.Release();
            recorder = null;
            seconds = (DateTime.Now - started).TotalSeconds;
            recordHelp.Text = GetString(Resource.String.voicemail_seconds, (int)Math.Round(seconds));
            send.Enabled = true;
        }

        private void Send()
        {
            (Activity as Client.AndroidClient.Activities.Chat)?.SendMessageWithAudio(path, seconds);
            Dismiss();
        }

        public override void OnDestroy()
        {
            // Closing the dialog while recording discards the recording.
            if (recorder != null)
            {
                recorder.Stop();
                recorder.Release();
                recorder = null;
            }
            base.OnDestroy();
        }
    }
}
