/*
 * Reads media facts for the Android client: whether a video has an HEVC track, a cached JPEG
 * thumbnail with its size, and an image's EXIF size and orientation. Both public HasH265 overloads
 * open a MediaExtractor on their source and share one private track scan.
 */
using System;
using System.IO;

using Android;
using Android.Content;
using Android.Graphics;
using Android.Media;

namespace Bellanex.Client.AndroidClient.Utilities {
	public static class MetadataHelpers {
		public static bool HasH265(string path) {
			// Below Lollipop the source is never opened and the answer is always false.
			if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.Lollipop) {
				return false;
			}
			var extractor = new MediaExtractor();
			extractor.SetDataSource(path);
			return HasH265(extractor);
		}
		public static bool HasH265(Java.IO.FileDescriptor fd) {
			if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.Lollipop) {
				return false;
			}
			var extractor = new MediaExtractor();
			extractor.SetDataSource(fd);
			return HasH265(extractor);
		}
		/// <summary>
		/// Returns true at the first track whose MIME type is "video/hevc", in any letter case;
		/// tracks without a MIME key are skipped.
		/// </summary>
		private static bool HasH265(MediaExtractor extractor) {
			for (int i = 0; i < extractor.TrackCount; ++i) {
				MediaFormat format = extractor.GetTrackFormat(i);
				if (format.ContainsKey(MediaFormat.KeyMime) && String.Compare(format.GetString(MediaFormat.KeyMime), "video/hevc", StringComparison.OrdinalIgnoreCase) == 0) {
					return true;
				}
			}
			return false;
		}
		public static string ExtractThumbnail(Context context, string path, out int width, out int height) {
			var mmr = new MediaMetadataRetriever();
			mmr.SetDataSource(path);
			// The time is in microseconds, so this takes a frame near the one-second mark.
			var bitmap = mmr.GetFrameAtTime(1000000);
			// Names are stamped to the second plus a unique suffix, so each thumbnail gets its own
			// path.
			var pictureFile = System.IO.Path.Combine(context.CacheDir.AbsolutePath, $"{DateTime.Now:yyyyMMdd HHmmss} {Guid.NewGuid():N}.jpg");
			using (FileStream fs = File.Create(pictureFile)) {
				// Quality 55 on the 0–100 JPEG scale.
				bitmap.Compress(Bitmap.CompressFormat.Jpeg, 55, fs);
			}
			// Size is read before Recycle, which frees the bitmap's pixels.
			width = bitmap.Width;
			height = bitmap.Height;
			bitmap.Recycle();
			return pictureFile;
		}
		public static void ExtractImageMetadata(string path, out int width, out int height, out int rotation) {
			var info = new ExifInterface(path);
			// Each tag falls back to 0 when absent, and rotation is the raw EXIF orientation code,
			// not degrees.
			width = info.GetAttributeInt(ExifInterface.TagImageWidth, 0);
			height = info.GetAttributeInt(ExifInterface.TagImageLength, 0);
			rotation = info.GetAttributeInt(ExifInterface.TagOrientation, 0);
		}
	}
}
