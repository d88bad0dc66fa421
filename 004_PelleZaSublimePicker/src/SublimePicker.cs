/*
 * Binds a Java FrameLayout picker view so C# can construct it, configure it with options and a
 * listener, and take part in its date and validation callbacks. Each bound Java method has three
 * pieces. A public virtual C# method calls into Java through _members. A static n_ method is the
 * entry point Java calls to reach the managed object. A Get...Handler method creates the delegate
 * for that n_ method on first use and caches it. The Register attribute on each C# method links
 * the Java name and signature to its handler, so an override in a managed subclass runs when Java
 * invokes that method. The constructors mirror the usual Context, AttributeSet and style overload
 * chain of an Android view.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace PelleZa.SublimePicker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']"
	[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/SublimePicker", DoNotGenerateAcw=true)]
	public partial class SublimePicker : global::Android.Widget.FrameLayout, global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker.IDatePickerValidationCallback, global::PelleZa.SublimePicker.TimePickers.SublimeTimePicker.ITimePickerValidationCallback, global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker.IOnDateChangedListener {
		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from _members rather than looked up on
		/// each call.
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
		/// Both threshold members report this binding's own Java class and managed type, which the
		/// runtime compares with a subclass's type when routing virtual calls.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; the ownership value decides whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected SublimePicker (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/constructor[@name='SublimePicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SublimePicker (global::Android.Content.Context context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When a handle already exists, the Java side built the object and is only attaching
			// this wrapper, so no new view may be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The argument array is stack allocated, so it is valid only inside this constructor,
			// which is the only place it is used.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context becomes a zero handle, and Java receives null for that argument.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			global::Java.Interop.JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/constructor[@name='SublimePicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SublimePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Same creation sequence as the single-argument constructor; the attribute set is
			// passed along, or zero when null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			global::Java.Interop.JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/constructor[@name='SublimePicker' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SublimePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The style attribute is a plain int and is passed by value; no handle is involved.
			__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
			global::Java.Interop.JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/constructor[@name='SublimePicker' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe SublimePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The four-argument form adds a style resource id after the style attribute; the order
			// of the array entries must match the JNI signature string exactly.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
			__args [3] = new global::Java.Interop.JniArgumentValue (defStyleRes);
			global::Java.Interop.JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", ((object) this).GetType (), __args);
			// The local reference from StartCreateInstance is handed to this wrapper before the
			// Java constructor runs, so callbacks made during construction already find the
			// managed peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		}

		/// <summary>
		/// Holds the cached delegate; it stays null until Java first asks for this callback's
		/// handler.
		/// </summary>
		static Delegate? cb_dispatchRestoreInstanceState_Landroid_util_SparseArray_;
#pragma warning disable 0169
		static Delegate GetDispatchRestoreInstanceState_Landroid_util_SparseArray_Handler ()
		{
			// Lazy creation means the wrapper delegate is built once per process and then reused
			// for every registration.
			if (cb_dispatchRestoreInstanceState_Landroid_util_SparseArray_ == null)
				cb_dispatchRestoreInstanceState_Landroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DispatchRestoreInstanceState_Landroid_util_SparseArray_);
			return cb_dispatchRestoreInstanceState_Landroid_util_SparseArray_;
		}

		/// <summary>
		/// Called from Java with raw handles. It resolves the managed picker and the SparseArray,
		/// then runs the managed method, which may be an override.
		/// </summary>
		private static void n_DispatchRestoreInstanceState_Landroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			// DoNotTransfer is used because references passed into a native callback belong to the
			// calling Java frame and must not be released by the wrapper.
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.SublimePicker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var container = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_container, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.DispatchRestoreInstanceState (container);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/method[@name='dispatchRestoreInstanceState' and count(parameter)=1 and parameter[1][@type='android.util.SparseArray']]"
		[global::Android.Runtime.Register ("dispatchRestoreInstanceState", "(Landroid/util/SparseArray;)V", "GetDispatchRestoreInstanceState_Landroid_util_SparseArray_Handler")]
		protected override unsafe void DispatchRestoreInstanceState (global::Android.Util.SparseArray? container)
		{
			// The id joins the Java method name and its JNI signature; _members uses it to find
			// and cache the method ID.
			const string __id = "dispatchRestoreInstanceState.(Landroid/util/SparseArray;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
			// When this object is a managed subclass, the call goes to the Java implementation
			// directly instead of virtually, so an override that calls base does not loop back
			// into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_initializePicker_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeListenerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate that lets Java's initializePicker reach the managed
		/// InitializePicker, creating it on first request.
		/// </summary>
		static Delegate GetInitializePicker_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeListenerAdapter_Handler ()
		{
			if (cb_initializePicker_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeListenerAdapter_ == null)
				cb_initializePicker_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeListenerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitializePicker_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeListenerAdapter_);
			return cb_initializePicker_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeListenerAdapter_;
		}

		/// <summary>
		/// Converts the options and listener handles into their managed wrappers before
		/// dispatching.
		/// </summary>
		private static void n_InitializePicker_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeListenerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.SublimePicker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions> (native_options, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeListenerAdapter> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calling through __this gives any C# override of InitializePicker the call instead of
			// the Java body.
			__this.InitializePicker (options, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/method[@name='initializePicker' and count(parameter)=2 and parameter[1][@type='com.appeaser.sublimepickerlibrary.helpers.SublimeOptions'] and parameter[2][@type='com.appeaser.sublimepickerlibrary.helpers.SublimeListenerAdapter']]"
		[global::Android.Runtime.Register ("initializePicker", "(Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;Lcom/appeaser/sublimepickerlibrary/helpers/SublimeListenerAdapter;)V", "GetInitializePicker_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeListenerAdapter_Handler")]
		public virtual unsafe void InitializePicker (global::PelleZa.SublimePicker.Helpers.SublimeOptions? options, global::PelleZa.SublimePicker.Helpers.SublimeListenerAdapter? listener)
		{
			// Options and listener are passed straight to Java; a null for either is sent as a
			// zero handle, and this method does not check them.
			const string __id = "initializePicker.(Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;Lcom/appeaser/sublimepickerlibrary/helpers/SublimeListenerAdapter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// No value is returned; any result of the call stays on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
#pragma warning disable 0169
		/// <summary>
		/// Cached handler for the date-change callback that the class takes on through the date
		/// picker listener interface.
		/// </summary>
		static Delegate GetOnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_Handler ()
		{
			if (cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ == null)
				cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_);
			return cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
		}

		/// <summary>
		/// Java calls this when the date picker reports a new selection; it wraps the view and the
		/// selected date and forwards them.
		/// </summary>
		private static void n_OnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_selectedDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.SublimePicker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var selectedDate = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SelectedDate> (native_selectedDate, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed OnDateChanged, so a subclass override sees every date
			// change reported by Java.
			__this.OnDateChanged (view, selectedDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/method[@name='onDateChanged' and count(parameter)=2 and parameter[1][@type='com.appeaser.sublimepickerlibrary.datepicker.SublimeDatePicker'] and parameter[2][@type='com.appeaser.sublimepickerlibrary.datepicker.SelectedDate']]"
		[global::Android.Runtime.Register ("onDateChanged", "(Lcom/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker;Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;)V", "GetOnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_Handler")]
		public virtual unsafe void OnDateChanged (global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker view, global::PelleZa.SublimePicker.DatePickers.SelectedDate? selectedDate)
		{
			const string __id = "onDateChanged.(Lcom/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker;Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Both arguments are converted to handles in the order the JNI signature lists them:
			// the view first, then the selected date.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((selectedDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedDate).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the date validation callback; Z in the name is the JNI code for a
		/// boolean parameter.
		/// </summary>
		static Delegate? cb_onDatePickerValidationChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnDatePickerValidationChanged_ZHandler ()
		{
			if (cb_onDatePickerValidationChanged_Z == null)
				cb_onDatePickerValidationChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDatePickerValidationChanged_Z);
			return cb_onDatePickerValidationChanged_Z;
		}

		/// <summary>
		/// The boolean comes through as a value, so only the picker itself needs to be resolved
		/// from a handle.
		/// </summary>
		private static void n_OnDatePickerValidationChanged_Z (IntPtr jnienv, IntPtr native__this, bool valid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.SublimePicker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnDatePickerValidationChanged (valid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/method[@name='onDatePickerValidationChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("onDatePickerValidationChanged", "(Z)V", "GetOnDatePickerValidationChanged_ZHandler")]
		public virtual unsafe void OnDatePickerValidationChanged (bool valid)
		{
			const string __id = "onDatePickerValidationChanged.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean with no conversion beyond wrapping it in the
			// argument value.
			__args [0] = new JniArgumentValue (valid);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onTimePickerValidationChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the date validation handler, here for the time picker's validation
		/// callback.
		/// </summary>
		static Delegate GetOnTimePickerValidationChanged_ZHandler ()
		{
			if (cb_onTimePickerValidationChanged_Z == null)
				cb_onTimePickerValidationChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnTimePickerValidationChanged_Z);
			return cb_onTimePickerValidationChanged_Z;
		}

		/// <summary>
		/// Entry point Java uses to report whether the time picker's current value is valid.
		/// </summary>
		private static void n_OnTimePickerValidationChanged_Z (IntPtr jnienv, IntPtr native__this, bool valid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.SublimePicker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnTimePickerValidationChanged (valid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary']/class[@name='SublimePicker']/method[@name='onTimePickerValidationChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("onTimePickerValidationChanged", "(Z)V", "GetOnTimePickerValidationChanged_ZHandler")]
		public virtual unsafe void OnTimePickerValidationChanged (bool valid)
		{
			const string __id = "onTimePickerValidationChanged.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valid);
			// Base behaviour runs the Java implementation; overriding this in C# replaces it
			// unless the override calls base.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A single per-type table. The constructors, method calls and class handle above all
		/// depend on it, so it must name the same Java class as the Register attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/SublimePicker", typeof (SublimePicker));
	}
}
