/*
 * Makes a Java class's build constants readable from C# and lets managed code create or wrap an
 * instance of that class through JNI. The static _members table names the Java class, and the
 * class handle, the peer properties and the constructor all go through it. The values are C# const
 * fields, so callers compile them in directly and never read Java state for them at run time.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace PelleZa.SublimePicker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw JNI class handle, resolved through _members, for callers that need the
		/// Java class reference itself rather than an instance.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and managed
		/// type, which it compares with an object's actual type when deciding how to dispatch
		/// calls.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether this wrapper takes over the given JNI reference.
		/// </summary>
		internal BuildConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when the
			// runtime is wrapping an instance created on the Java side, so a second Java object
			// must not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// StartCreateInstance uses the runtime type of this, which may be a managed subclass,
			// so that the Java object it builds matches that type.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so the
			// managed peer is already attached if the constructor calls back into managed code.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created once per type. Every handle lookup and member call in this class reads from this
		/// table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.appeaser.sublimepickerlibrary";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.1.2";
	}
}
