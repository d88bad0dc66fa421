using System;
using System.IO;
using System.Threading.Tasks;
using Android.Media;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Bellanex.Client.AndroidClient;
using Bellanex.Client.AndroidClient.Utilities;
using Binding;
using Java.Nio;
using Sentry;

namespace Bellanex.Views
{
    /// <summary>
    /// Re-encodes an H.265 video as H.264, keeping its audio, and sends the result through the
    /// hosting Chat.
    /// </summary>
    public class Transcoder : DialogFragment
    {
        private const string OutputMime = "video/avc";
        private const int BitRate = 2000000;
        private const int FrameRate = 30;
        private const long Timeout = 10000;
        private const int AudioBufferSize = 1 << 20;

        private transcoding R;

        public string VideoPath { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.transcoding, container, false);
            R = new transcoding(view);
            R.ProgressBar.Max = 100;
            // The dialog stays until the work ends; it dismisses itself.
            Cancelable = false;
            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
            var chat = (Client.AndroidClient.Activities.Chat)Activity;
            var output = Path.Combine(FileHelpers.GetMediaCacheDir(chat), Path.GetFileNameWithoutExtension(VideoPath) + "-AVC.mp4");
            Task.Run(() =>
            {
                try
                {
                    Transcode(VideoPath, output);
                    chat.SendMessageWithVideo(output);
                }
                catch (Exception e)
                {
                    SentrySdk.CaptureException(e);
                    chat.RunOnUiThread(() => Toast.MakeText(chat, Resource.String.bad_video_error_message, ToastLength.Long).Show());
                }
                chat.RunOnUiThread(Dismiss);
            });
        }

        /// <summary>
        /// The decoder draws each frame onto the encoder's input surface; the audio samples are
        /// copied unchanged once the video is written.
        /// </summary>
        private void Transcode(string input, string output)
        {
            var extractor = new MediaExtractor();
            extractor.SetDataSource(input);
            int videoTrack = -1, audioTrack = -1;
            for (int i = 0; i < extractor.TrackCount; ++i)
            {
                var mime = extractor.GetTrackFormat(i).GetString(MediaFormat.KeyMime);
                if (videoTrack < 0 && mime.StartsWith("video/", StringComparison.Ordinal)) videoTrack = i;
                else if (audioTrack < 0 && mime.StartsWith("audio/", StringComparison.Ordinal)) audioTrack = i;
            }
            var source = extractor.GetTrackFormat(videoTrack);
            long duration = source.GetLong(MediaFormat.KeyDuration);

            var format = MediaFormat.CreateVideoFormat(OutputMime, source.GetInteger(MediaFormat.KeyWidth), source.GetInteger(MediaFormat.KeyHeight));
            format.SetInteger(MediaFormat.KeyColorFormat, (int)MediaCodecCapabilities.Formatsurface);
            format.SetInteger(MediaFormat.KeyBitRate, BitRate);
            format.SetInteger(MediaFormat.KeyFrameRate, FrameRate);
            format.SetInteger(MediaFormat.KeyIFrameInterval, 1);
            var encoder = MediaCodec.CreateEncoderByType(OutputMime);
            encoder.Configure(format, null, null, MediaCodecConfigFlags.Encode);
            var surface = encoder.CreateInputSurface();
            encoder.Start();
            var decoder = MediaCodec.CreateDecoderByType(source.GetString(MediaFormat.KeyMime));
            decoder.Configure(source, surface, null, MediaCodecConfigFlags.None);
            decoder.Start();
            extractor.SelectTrack(videoTrack);

            var muxer = new MediaMuxer(output, MuxerOutputType.Mpeg4);
            int muxedVideo = -1, muxedAudio = -1;
            var info = new MediaCodec.BufferInfo();
            bool inputDone = false, decoded = false, encoded = false;
            while (!encoded)
            {
                if (!inputDone)
                {
                    int index = decoder.DequeueInputBuffer(Timeout);
                    if (index >= 0)
                    {
                        int size = extractor.ReadSampleData(decoder.GetInputBuffer(index), 0);
                        inputDone = size < 0;
                        decoder.QueueInputBuffer(index, 0, Math.Max(size, 0), inputDone ? 0 : extractor.SampleTime, inputDone ? MediaCodecBufferFlags.EndOfStream : MediaCodecBufferFlags.None);
                        extractor.Advance();
                    }
                }
                if (!decoded)
                {
                    int index = decoder.DequeueOutputBuffer(info, Timeout);
                    if (index >= 0)
                    {
                        decoder.ReleaseOutputBuffer(index, info.Size > 0);
                        if ((info.Flags & MediaCodecBufferFlags.EndOfStream) != 0)
                        {
                            encoder.SignalEndOfInputStream();
                            decoded = true;
                        }
                    }
                }
                int encodedIndex = encoder.DequeueOutputBuffer(info, Timeout);
                if (encodedIndex == MediaCodec.InfoOutputFormatChanged)
                {
                    // Tracks can only be added before the muxer starts, and the video format is
                    // known only now.
                    muxedVideo = muxer.AddTrack(encoder.OutputFormat);
                    if (audioTrack >= 0) muxedAudio = muxer.AddTrack(extractor.GetTrackFormat(audioTrack));
                    muxer.Start();
                }
                else if (encodedIndex >= 0)
                {
                    if ((info.Flags & MediaCodecBufferFlags.CodecConfig) == 0 && info.Size > 0)
                    {
                        muxer.WriteSampleData(muxedVideo, encoder.GetOutputBuffer(encodedIndex), info);
                        ShowProgress(duration > 0 ? (int)(info.PresentationTimeUs * 100 / duration) : 0);
                    }
                    encoded = (info.Flags & MediaCodecBufferFlags.EndOfStream) != 0;
                    encoder.ReleaseOutputBuffer(encodedIndex, false);
                }
            }

            if (audioTrack >= 0)
            {
                extractor.UnselectTrack(videoTrack);
                extractor.SelectTrack(audioTrack);
                extractor.SeekTo(0, MediaExtractorSeekTo.ClosestSync);
                var buffer = ByteBuffer.Allocate(AudioBufferSize);
                int size;
                while ((size = extractor.ReadSampleData(buffer, 0)) >= 0)
                {
                    info.Set(0, size, extractor.SampleTime, (MediaCodecBufferFlags)extractor.SampleFlags);
                    muxer.WriteSampleData(muxedAudio, buffer, info);
                    extractor.Advance();
                }
            }

            muxer.Stop();
            muxer.Release();
            decoder.Stop();
            decoder.Release();
            encoder.Stop();
            encoder.Release();
            surface.Release();
            extractor.Release();
            ShowProgress(100);
        }

        private void ShowProgress(int percentage)
        {
            Activity?.RunOnUiThread(() =>
            {
                R.ProgressBar.Progress = percentage;
                R.ProgressText.Text = $"{percentage}%";
            });
        }
    }
}
