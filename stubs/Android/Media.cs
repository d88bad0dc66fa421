// Stand-in for Mono.Android's Android.Media and Android.Hardware (devices): MP4 headers read, playback on a clock, host-given mic/camera files, no codecs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Android.Runtime;
using Android.Views;

namespace Android.Media
{
    // Reads the track list of an MP4/3GP file, local or at an http(s) address (moov/trak boxes): handler, sample entry type, size, duration.
    internal static partial class Mp4
    {
        public sealed partial class Track
        {
            public string Handler, Codec;
            public int Width, Height;
            public long DurationUs;
        }

        public static List<Track> Read(string path, out long durationUs)
        {
            var tracks = new List<Track>();
            durationUs = 0;
            bool remote = path != null && (path.StartsWith("http://") || path.StartsWith("https://"));
            if (path == null || !remote && !File.Exists(path)) return tracks;
            byte[] d;
            try { d = remote ? Web.GetByteArrayAsync(path).GetAwaiter().GetResult() : File.ReadAllBytes(path); }
            catch (System.Net.Http.HttpRequestException e) { throw new Java.IO.IOException(e.Message); }
            long movie = 0;
            Walk(d, 0, d.Length, null, tracks, ref movie);
            durationUs = movie;
            return tracks;
        }

        static readonly System.Net.Http.HttpClient Web = new System.Net.Http.HttpClient();

        static uint U32(byte[] d, int at) => (uint)(d[at] << 24 | d[at + 1] << 16 | d[at + 2] << 8 | d[at + 3]);

        static void Walk(byte[] d, int start, int end, Track track, List<Track> tracks, ref long movie)
        {
            for (int at = start; at + 8 <= end;)
            {
                long size = U32(d, at);
                string type = Encoding.ASCII.GetString(d, at + 4, 4);
                int body = at + 8;
                if (size == 1 && at + 16 <= end) { size = (long)U32(d, at + 8) << 32 | U32(d, at + 12); body += 8; }
                else if (size == 0) size = end - at;
                if (size < 8 || at + size > end) return;
                int stop = (int)(at + size);
                switch (type)
                {
                    case "moov": case "mdia": case "minf": case "stbl":
                        Walk(d, body, stop, track, tracks, ref movie);
                        break;
                    case "trak":
                        var t = new Track();
                        tracks.Add(t);
                        Walk(d, body, stop, t, tracks, ref movie);
                        break;
                    case "mvhd":
                        movie = Duration(d, body);
                        break;
                    case "mdhd" when track != null:
                        track.DurationUs = Duration(d, body);
                        break;
                    case "tkhd" when track != null:
                        track.Width = (int)(U32(d, stop - 8) >> 16);
                        track.Height = (int)(U32(d, stop - 4) >> 16);
                        break;
                    case "hdlr" when track != null:
                        track.Handler = Encoding.ASCII.GetString(d, body + 8, 4);
                        break;
                    case "stsd" when track != null && body + 16 <= stop:
                        track.Codec = Encoding.ASCII.GetString(d, body + 12, 4);
                        break;
                }
                at = stop;
            }
        }

        // mvhd/mdhd: version 0 has 32-bit times, version 1 has 64-bit ones.
        static long Duration(byte[] d, int body)
        {
            bool v1 = d[body] == 1;
            long scale = U32(d, body + (v1 ? 20 : 12));
            long duration = v1 ? (long)U32(d, body + 24) << 32 | U32(d, body + 28) : U32(d, body + 16);
            return scale == 0 ? 0 : duration * 1000000 / scale;
        }

        public static string Mime(Track t) => t.Codec switch
        {
            "hvc1" or "hev1" => "video/hevc",
            "avc1" or "avc3" => "video/avc",
            "mp4v" => "video/mp4v-es",
            "mp4a" => "audio/mp4a-latm",
            "samr" => "audio/3gpp",
            _ => (t.Handler == "soun" ? "audio/" : "video/") + t.Codec,
        };
    }

    public sealed partial class MediaFormat : Java.Lang.Object
    {
        public const string KeyMime = "mime";
        public const string KeyWidth = "width";
        public const string KeyHeight = "height";
        public const string KeyDuration = "durationUs";
        public const string KeyColorFormat = "color-format";
        public const string KeyBitRate = "bitrate";
        public const string KeyFrameRate = "frame-rate";
        public const string KeyIFrameInterval = "i-frame-interval";
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public MediaFormat() { }

        public static MediaFormat CreateVideoFormat(string mime, int width, int height)
        {
            var f = new MediaFormat();
            f.values[KeyMime] = mime;
            f.values[KeyWidth] = width;
            f.values[KeyHeight] = height;
            return f;
        }

        internal static MediaFormat Of(Mp4.Track t)
        {
            var f = new MediaFormat();
            f.values[KeyMime] = Mp4.Mime(t);
            f.values[KeyDuration] = t.DurationUs;
            if (t.Handler == "vide")
            {
                f.values[KeyWidth] = t.Width;
                f.values[KeyHeight] = t.Height;
            }
            return f;
        }

        public bool ContainsKey(string name) => values.ContainsKey(name);
        public string GetString(string name) => values.TryGetValue(name, out var v) ? v as string : null;
        public int GetInteger(string name) => values.TryGetValue(name, out var v) && v is int i ? i : throw new Java.Lang.NullPointerException(name);
        public long GetLong(string name) => values.TryGetValue(name, out var v) && v is long l ? l : throw new Java.Lang.NullPointerException(name);
        public void SetInteger(string name, int value) => values[name] = value;
    }

    public enum MediaExtractorSeekTo
    {
        ClosestSync = 2,
    }

    // Knows the tracks of the file; it has no sample reader, so reading samples gives end of stream.
    public sealed partial class MediaExtractor : Java.Lang.Object
    {
        List<Mp4.Track> tracks = new List<Mp4.Track>();

        public MediaExtractor() { }

        public int TrackCount => tracks.Count;
        public long SampleTime => -1;
        public int SampleFlags => 0;

        public void SetDataSource(string path) => tracks = Mp4.Read(path, out _);
        public void SetDataSource(Java.IO.FileDescriptor fd) => tracks = new List<Mp4.Track>();
        public MediaFormat GetTrackFormat(int index) => MediaFormat.Of(tracks[index]);
        public void SelectTrack(int index) { }
        public void UnselectTrack(int index) { }
        public void SeekTo(long timeUs, MediaExtractorSeekTo mode) { }
        public int ReadSampleData(Java.Nio.ByteBuffer byteBuf, int offset) => -1;
        public bool Advance() => false;
        public void Release() => tracks.Clear();
    }

    public partial class MediaMetadataRetriever : Java.Lang.Object
    {
        Mp4.Track video;

        public MediaMetadataRetriever() { }

        public void SetDataSource(string path) => video = Mp4.Read(path, out _).Find(t => t.Handler == "vide");

        // Frames are not decoded here: a blank frame of the video's size.
        public Android.Graphics.Bitmap GetFrameAtTime(long timeUs) =>
            video == null ? null : Android.Graphics.Bitmap.CreateBitmap(Math.Max(1, video.Width), Math.Max(1, video.Height), Android.Graphics.Bitmap.Config.Argb8888);
    }

    public partial class ExifInterface : Java.Lang.Object
    {
        public const string TagImageLength = "ImageLength";
        public const string TagImageWidth = "ImageWidth";
        public const string TagOrientation = "Orientation";
        readonly int width, height;

        public ExifInterface(string filename)
        {
            var options = new Android.Graphics.BitmapFactory.Options { InJustDecodeBounds = true };
            Android.Graphics.BitmapFactory.DecodeFile(filename, options);
            width = options.OutWidth;
            height = options.OutHeight;
        }

        public int GetAttributeInt(string tag, int defaultValue) => tag switch
        {
            TagImageWidth when width > 0 => width,
            TagImageLength when height > 0 => height,
            _ => defaultValue,
        };
    }

    // Plays on a clock: the duration comes from the file's MP4 header, Completion is raised when it has run out.
    public partial class MediaPlayer : Java.Lang.Object
    {
        string source;
        bool prepared;
        long startedAt, position;
        Timer timer;

        public MediaPlayer() { }

        public int Duration { get; private set; }
        public bool IsPlaying { get; private set; }
        public int CurrentPosition => (int)Math.Min(Duration, IsPlaying ? position + Environment.TickCount64 - startedAt : position);

        public event EventHandler Completion;
        public event EventHandler<ErrorEventArgs> Error;

        public void SetDataSource(string path)
        {
            if (prepared || source != null) throw new Java.Lang.IllegalStateException();
            source = path;
        }

        public void Prepare()
        {
            if (source == null) throw new Java.Lang.IllegalStateException();
            bool remote = source.StartsWith("http://") || source.StartsWith("https://");
            if (!remote && !File.Exists(source)) throw new Java.IO.IOException("Prepare failed.: status=0x1");
            Mp4.Read(source, out long us);
            Duration = (int)(us / 1000);
            prepared = true;
        }

        internal void PrepareOrFail()
        {
            try { Prepare(); }
            catch (Java.IO.IOException)
            {
                var e = new ErrorEventArgs();
                Error?.Invoke(this, e);
            }
        }

        public void Start()
        {
            if (!prepared) throw new Java.Lang.IllegalStateException();
            if (IsPlaying) return;
            if (position >= Duration) position = 0;
            startedAt = Environment.TickCount64;
            IsPlaying = true;
            timer?.Dispose();
            timer = new Timer(_ => AndroidHost.Post(Complete), null, Duration - position, Timeout.Infinite);
        }

        void Complete()
        {
            if (!IsPlaying) return;
            position = Duration;
            IsPlaying = false;
            Completion?.Invoke(this, EventArgs.Empty);
        }

        public void Pause()
        {
            if (!IsPlaying) return;
            position = CurrentPosition;
            IsPlaying = false;
            timer?.Dispose();
        }

        public void SeekTo(int msec)
        {
            bool playing = IsPlaying;
            Pause();
            position = Math.Clamp(msec, 0, Duration);
            if (playing) Start();
        }

        public void Stop()
        {
            if (!prepared) throw new Java.Lang.IllegalStateException();
            Pause();
            position = 0;
            prepared = false;
        }

        public void Release()
        {
            Pause();
            prepared = false;
            source = null;
        }

        public partial class ErrorEventArgs : EventArgs
        {
            public bool Handled { get; set; }
        }
    }

    public enum AudioSource
    {
        Mic = 1,
        Camcorder = 5,
    }

    public enum VideoSource
    {
        Camera = 1,
    }

    public enum OutputFormat
    {
        Mpeg4 = 2,
    }

    public enum AudioEncoder
    {
        Aac = 3,
    }

    public enum CamcorderQuality
    {
        High = 1,
    }

    public partial class CamcorderProfile : Java.Lang.Object
    {
        CamcorderProfile() { }

        public static CamcorderProfile Get(CamcorderQuality quality) => new CamcorderProfile();
    }

    // Records by copying the file the host names as the microphone's (or camera's) input; without one the
    // device has no such hardware and Prepare fails.
    public partial class MediaRecorder : Java.Lang.Object
    {
        string output, input;
        bool started;

        public MediaRecorder() { }

        public void SetAudioSource(AudioSource source) => input ??= AndroidHost.MicrophoneRecording;
        public void SetVideoSource(VideoSource source) => input = AndroidHost.CameraVideo;
        public void SetCamera(Android.Hardware.Camera camera) { }
        public void SetProfile(CamcorderProfile profile) { }
        public void SetOutputFormat(OutputFormat format) { }
        public void SetAudioEncoder(AudioEncoder encoder) { }
        public void SetOutputFile(string path) => output = path;
        public void SetPreviewDisplay(Surface surface) { }

        public void Prepare()
        {
            if (input == null || !File.Exists(input)) throw new Java.Lang.RuntimeException("setAudioSource failed.");
            if (output == null) throw new Java.Lang.IllegalStateException();
        }

        public void Start()
        {
            if (input == null || output == null) throw new Java.Lang.IllegalStateException();
            started = true;
        }

        public void Stop()
        {
            if (!started) throw new Java.Lang.IllegalStateException();
            started = false;
            File.Copy(input, output, true);
        }

        public void Release() => started = false;
    }

    public enum MediaCodecCapabilities
    {
        Formatsurface = 0x7f000789,
    }

    [Flags]
    public enum MediaCodecConfigFlags
    {
        None = 0,
        Encode = 1,
    }

    [Flags]
    public enum MediaCodecBufferFlags
    {
        None = 0,
        KeyFrame = 1,
        CodecConfig = 2,
        EndOfStream = 4,
    }

    // No codec exists on this host: creating one fails as on a device without that codec.
    public sealed partial class MediaCodec : Java.Lang.Object
    {
        public const int InfoOutputFormatChanged = -2;

        MediaCodec() { }

        public static MediaCodec CreateEncoderByType(string type) => throw new Java.IO.IOException("No encoder for " + type);
        public static MediaCodec CreateDecoderByType(string type) => throw new Java.IO.IOException("No decoder for " + type);

        public MediaFormat OutputFormat => null;
        public void Configure(MediaFormat format, Surface surface, Android.Media.MediaCrypto crypto, MediaCodecConfigFlags flags) { }
        public Surface CreateInputSurface() => null;
        public void Start() { }
        public void Stop() { }
        public void Release() { }
        public void SignalEndOfInputStream() { }
        public int DequeueInputBuffer(long timeoutUs) => -1;
        public int DequeueOutputBuffer(BufferInfo info, long timeoutUs) => -1;
        public Java.Nio.ByteBuffer GetInputBuffer(int index) => null;
        public Java.Nio.ByteBuffer GetOutputBuffer(int index) => null;
        public void QueueInputBuffer(int index, int offset, int size, long presentationTimeUs, MediaCodecBufferFlags flags) { }
        public void ReleaseOutputBuffer(int index, bool render) { }

        public sealed partial class BufferInfo : Java.Lang.Object
        {
            public BufferInfo() { }

            public int Size { get; set; }
            public long PresentationTimeUs { get; set; }
            public MediaCodecBufferFlags Flags { get; set; }

            public void Set(int newOffset, int newSize, long newTimeUs, MediaCodecBufferFlags newFlags)
            {
                Size = newSize;
                PresentationTimeUs = newTimeUs;
                Flags = newFlags;
            }
        }
    }

    public sealed partial class MediaCrypto : Java.Lang.Object
    {
    }

    public enum MuxerOutputType
    {
        Mpeg4 = 0,
    }

    // Only reached after codecs, which do not exist here.
    public sealed partial class MediaMuxer : Java.Lang.Object
    {
        public MediaMuxer(string path, MuxerOutputType format) => throw new Java.IO.IOException("No muxer for " + path);

        public int AddTrack(MediaFormat format) => -1;
        public void Start() { }
        public void Stop() { }
        public void Release() { }
        public void WriteSampleData(int trackIndex, Java.Nio.ByteBuffer byteBuf, MediaCodec.BufferInfo bufferInfo) { }
    }
}

namespace Android.Hardware
{
    // The camera takes the JPEG file the host names as AndroidHost.CameraPicture; without one there is no camera.
    public partial class Camera : Java.Lang.Object
    {
        Camera() { }

        public static Camera Open()
        {
            if (AndroidHost.CameraPicture == null) throw new Java.Lang.RuntimeException("Fail to connect to camera service");
            return new Camera();
        }

        public void SetPreviewDisplay(ISurfaceHolder holder) { }
        public void StartPreview() { }
        public void StopPreview() { }
        public void Lock() { }
        public void Unlock() { }
        public void Release() { }

        public void TakePicture(IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
        {
            var data = File.ReadAllBytes(AndroidHost.CameraPicture);
            AndroidHost.Post(() =>
            {
                shutter?.OnShutter();
                jpeg?.OnPictureTaken(data, this);
            });
        }

        public partial interface IShutterCallback : IJavaObject
        {
            void OnShutter();
        }

        public partial interface IPictureCallback : IJavaObject
        {
            void OnPictureTaken(byte[] data, Camera camera);
        }
    }
}

namespace Java.Nio
{
    public partial class ByteBuffer : Java.Lang.Object
    {
        ByteBuffer(int capacity) { Array = new byte[capacity]; }

        public byte[] Array { get; }

        public static ByteBuffer Allocate(int capacity) => new ByteBuffer(capacity);
    }
}

namespace Android.Views
{
    public partial class Surface : Java.Lang.Object
    {
        public void Release() { }
    }

    public partial interface ISurfaceHolder : IJavaObject
    {
        Surface Surface { get; }
        void AddCallback(ISurfaceHolderCallback callback);
    }

    public partial interface ISurfaceHolderCallback : IJavaObject
    {
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int width, int height);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    // Its surface exists once the view is laid out; callbacks hear of it on the next turn of the UI queue.
    public partial class SurfaceView : View
    {
        sealed partial class Holder_ : Java.Lang.Object, ISurfaceHolder
        {
            public Surface Surface { get; } = new Surface();

            public void AddCallback(ISurfaceHolderCallback callback) => AndroidHost.Post(() => callback.SurfaceCreated(this));
        }

        public SurfaceView(Android.Content.Context context) : base(context) { }
        public SurfaceView(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

        public ISurfaceHolder Holder { get; } = new Holder_();
    }
}

namespace Android.Graphics
{
    public enum Format
    {
        Unknown = 0,
    }
}

namespace Android.Widget
{
    public partial class VideoView : Android.Views.SurfaceView
    {
        Android.Media.MediaPlayer player;

        public VideoView(Android.Content.Context context) : base(context) { }
        public VideoView(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

        public bool IsPlaying => player?.IsPlaying == true;

        public event EventHandler<Android.Media.MediaPlayer.ErrorEventArgs> Error;

        public void SetVideoPath(string path)
        {
            player?.Release();
            player = new Android.Media.MediaPlayer();
            player.Error += (s, e) => Error?.Invoke(this, e);
            player.SetDataSource(path);
            player.PrepareOrFail();
        }

        public void SetVideoURI(Android.Net.Uri uri) => SetVideoPath(uri.Scheme == "file" ? uri.Path : uri.ToString());

        public void Start()
        {
            try { player?.Start(); }
            catch (Java.Lang.IllegalStateException) { }
        }

        public void Pause() => player?.Pause();

        internal override string Describe() => player == null ? null : IsPlaying ? "(playing)" : "(paused)";
    }
}
