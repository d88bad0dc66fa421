using System;
using Android.Runtime;
using Android.Widget;

namespace PelleZa.SublimePicker.TimePickers
{
	/// <summary>
	/// A view for selecting a time
	/// </summary>
	[Register("com/appeaser/sublimepickerlibrary/timepicker/SublimeTimePicker", DoNotGenerateAcw = true)]
	public class SublimeTimePicker : FrameLayout
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/timepicker/SublimeTimePicker", typeof (SublimeTimePicker));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected SublimeTimePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register("com/appeaser/sublimepickerlibrary/timepicker/SublimeTimePicker$TimePickerValidationCallback", "", "PelleZa.SublimePicker.TimePickers.SublimeTimePicker/ITimePickerValidationCallbackInvoker")]
		public interface ITimePickerValidationCallback : IJavaObject
		{
			[Register("onTimePickerValidationChanged", "(Z)V", "GetOnTimePickerValidationChanged_ZHandler:PelleZa.SublimePicker.TimePickers.SublimeTimePicker/ITimePickerValidationCallbackInvoker, Sublime Pickers")]
			void OnTimePickerValidationChanged(bool valid);
		}

		/// <summary>
		/// Wraps a Java TimePickerValidationCallback that has no managed type of its own, so C# can
		/// call it through the interface.
		/// </summary>
		[Register("com/appeaser/sublimepickerlibrary/timepicker/SublimeTimePicker$TimePickerValidationCallback", DoNotGenerateAcw = true)]
		internal class ITimePickerValidationCallbackInvoker : Java.Lang.Object, ITimePickerValidationCallback
		{
			IntPtr class_ref;
			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			public override Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			public static ITimePickerValidationCallback GetObject(IntPtr handle, JniHandleOwnership transfer) {
				return Java.Lang.Object.GetObject<ITimePickerValidationCallback>(handle, transfer);
			}

			static IntPtr Validate (IntPtr handle) {
				if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format("Unable to convert instance of type '{0}' to type '{1}'.", Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.appeaser.sublimepickerlibrary.timepicker.SublimeTimePicker.TimePickerValidationCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing) {
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITimePickerValidationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
				IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onTimePickerValidationChanged_Z;
#pragma warning disable 0169
			static Delegate GetOnTimePickerValidationChanged_ZHandler ()
			{
				if (cb_onTimePickerValidationChanged_Z == null)
					cb_onTimePickerValidationChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnTimePickerValidationChanged_Z);
				return cb_onTimePickerValidationChanged_Z;
			}

			static void n_OnTimePickerValidationChanged_Z (IntPtr jnienv, IntPtr native__this, bool valid)
			{
				global::PelleZa.SublimePicker.TimePickers.SublimeTimePicker.ITimePickerValidationCallback __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.TimePickers.SublimeTimePicker.ITimePickerValidationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTimePickerValidationChanged (valid);
			}
#pragma warning restore 0169

			IntPtr id_onTimePickerValidationChanged_Z;
			public unsafe void OnTimePickerValidationChanged (bool valid)
			{
				if (id_onTimePickerValidationChanged_Z == IntPtr.Zero)
					id_onTimePickerValidationChanged_Z = JNIEnv.GetMethodID (class_ref, "onTimePickerValidationChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (valid);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTimePickerValidationChanged_Z, __args);
			}

			internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/appeaser/sublimepickerlibrary/timepicker/SublimeTimePicker$TimePickerValidationCallback", typeof (ITimePickerValidationCallbackInvoker));
		}
	}
}
