/*
 * Binds a Java utility class whose static methods convert and report day-of-week numbers. Every
 * call goes through _members as a static JNI method that returns an int, and no result is cached,
 * so each read asks Java again. The public constructor and the handle members exist for the usual
 * peer wrapping; the useful members are all static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PelleZa.SublimePicker.Utilities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='RecurrenceUtils']"
	[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/utilities/RecurrenceUtils", DoNotGenerateAcw=true)]
	public partial class RecurrenceUtils : global::Java.Lang.Object {
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without creating a new one.
		/// </summary>
		protected RecurrenceUtils (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='RecurrenceUtils']/constructor[@name='RecurrenceUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RecurrenceUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the runtime is attaching this wrapper to an existing
			// Java object, so nothing is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='RecurrenceUtils']/method[@name='convertDayOfWeekFromTimeToCalendar' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("convertDayOfWeekFromTimeToCalendar", "(I)I", "")]
		public static unsafe int ConvertDayOfWeekFromTimeToCalendar (int timeDayOfWeek)
		{
			// The int is passed as is; this method does no range check, so any checking or failure
			// happens in Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeDayOfWeek);
			// Returns Java's int result unchanged; a Java exception raised here surfaces in C#
			// instead of a value.
			return _members.StaticMethods.InvokeInt32Method ("convertDayOfWeekFromTimeToCalendar.(I)I", __args);
		}

		/// <summary>
		/// Read-only property over a static Java getter; it is evaluated again on every access.
		/// </summary>
		public static unsafe int FirstDayOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='RecurrenceUtils']/method[@name='getFirstDayOfWeek' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFirstDayOfWeek", "()I", "GetGetFirstDayOfWeekHandler")]
			get {
				// No arguments, so null is passed for the argument array.
				return _members.StaticMethods.InvokeInt32Method ("getFirstDayOfWeek.()I", null);
			}
		}

		/// <summary>
		/// Companion to FirstDayOfWeek that reports the same setting as a value from a different
		/// Java getter; its numbering is whatever that getter returns.
		/// </summary>
		public static unsafe int FirstDayOfWeekAsCalendar {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='RecurrenceUtils']/method[@name='getFirstDayOfWeekAsCalendar' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFirstDayOfWeekAsCalendar", "()I", "GetGetFirstDayOfWeekAsCalendarHandler")]
			get {
				// Not cached either: each read makes a fresh JNI call, so callers in loops may
				// want to store the value.
				return _members.StaticMethods.InvokeInt32Method ("getFirstDayOfWeekAsCalendar.()I", null);
			}
		}

		/// <summary>
		/// Static table naming the Java class, which every static call above depends on.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/utilities/RecurrenceUtils", typeof (RecurrenceUtils));
	}
}
