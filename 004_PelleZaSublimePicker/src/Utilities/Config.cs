/*
 * Exposes a small Java configuration class: a constructor and wrapper hooks for its JNI peer, plus
 * two constants that C# callers compile in directly. _members holds the Java class identity used
 * by the constructor and the handle properties.
 */
using System;
using Android.Runtime;

namespace PelleZa.SublimePicker.Utilities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='Config']"
	[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/utilities/Config", DoNotGenerateAcw=true)]
	public partial class Config : global::Java.Lang.Object {
		/// <summary>
		/// Returns the Java class handle, resolved through the shared _members table.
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
		/// Wraps an existing Java object, taking over or borrowing the reference according to
		/// transfer.
		/// </summary>
		protected Config (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Config () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the object already exists on the Java side, so construction
			// stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Creates the Java object for the runtime type, binds its handle, and only then runs
			// the no-argument Java constructor.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One table per type, shared by every instance; the constants below do not use it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/utilities/Config", typeof (Config));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='Config']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.utilities']/class[@name='Config']/field[@name='DEBUG_VERSION']"
		[global::Android.Runtime.Register ("DEBUG_VERSION")]
		public const int DebugVersion = (int) 2;
	}
}
