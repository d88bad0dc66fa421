/*
 * Gives C# access to a Java helper's static announcement call for a view, plus a managed-string
 * overload that converts the text and delegates. The core overload turns the announcement into a
 * temporary local JNI reference, makes the static call, and releases the reference afterwards. The
 * string overload wraps the text in a Java string and passes it to the core overload, disposing
 * the wrapper once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PelleZa.SublimePicker.Utilities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='AccessibilityUtils']"
	[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/utilities/AccessibilityUtils", DoNotGenerateAcw=true)]
	public partial class AccessibilityUtils : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the helper's Java class, read from _members.
		/// </summary>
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
		/// Wraps an existing Java instance; most use of this class is through the static method,
		/// which needs no instance.
		/// </summary>
		protected AccessibilityUtils (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='AccessibilityUtils']/constructor[@name='AccessibilityUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AccessibilityUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime is only wrapping one that already
			// exists.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='AccessibilityUtils']/method[@name='makeAnnouncement' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("makeAnnouncement", "(Landroid/view/View;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void MakeAnnouncement (global::Android.Views.View? view, global::Java.Lang.ICharSequence? announcement)
		{
			// Produces a local JNI reference for the text, which this method owns and must release
			// itself.
			var native_announcement = global::Android.Runtime.CharSequence.ToLocalJniHandle (announcement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (native_announcement);
				// Static invocation, so no instance handle is passed; only the view and the text
				// handle go in the argument array.
				_members.StaticMethods.InvokeVoidMethod ("makeAnnouncement.(Landroid/view/View;Ljava/lang/CharSequence;)V", __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws, so
				// repeated calls do not pile up references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_announcement);
			}
		}

		/// <summary>
		/// Convenience overload: a null string stays null, and any other string becomes a temporary
		/// Java string.
		/// </summary>
		public static void MakeAnnouncement (global::Android.Views.View? view, string? announcement)
		{
			// The using declaration disposes the Java string wrapper when the method returns,
			// after the call below has finished with it.
			using var native_announcement = announcement == null ? null : new Java.Lang.String (announcement);
			MakeAnnouncement (view, native_announcement);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/utilities/AccessibilityUtils", typeof (AccessibilityUtils));
	}
}
