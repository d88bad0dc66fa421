/*
 * Wraps a Java date-picker view, a FrameLayout subclass, so C# code can create it, read and set
 * its first weekday, date limits and selection, save and restore its state, and receive its
 * callbacks. Managed calls go over JNI through one static peer-member table, keyed by
 * "name.(signature)" strings. In the other direction, each overridable Java method has a static n_
 * entry point that finds the managed peer and calls its virtual member, so managed overrides run
 * when Java calls them. Nested Invoker classes wrap Java objects that implement the three callback
 * interfaces, and Implementor classes turn Java callbacks into C# events.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PelleZa.SublimePicker.DatePickers {

	/// <summary>
	/// Managed peer for the Java view class. DoNotGenerateAcw means no Java callable wrapper class
	/// is built for this type itself, because the Java class named here already exists. Managed
	/// subclasses of this type do get their own Java class, and that is what the n_ callbacks below
	/// serve.
	/// </summary>
	[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker", DoNotGenerateAcw=true)]
	public class RecurrenceEndDatePicker : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Shared by every instance and by the static n_ callbacks. It resolves the Java class by
		/// name and keeps method IDs keyed by the id strings used below, so each Java method is
		/// looked up once per type rather than on every call.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker", typeof (RecurrenceEndDatePicker));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same table. It is internal, so it can
		/// be reached anywhere in this assembly, but it is not exposed outside it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object plumbing at this type's table instead of the FrameLayout
		/// one, so the InvokeVirtual... helpers resolve names against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. When the instance's runtime type is a managed subclass, the
		/// virtual-invoke helpers call the Java method non-virtually. A subclass override that
		/// calls base then reaches the Java code instead of re-entering itself through its n_
		/// callback.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. The transfer value says
		/// whether this wrapper takes over the passed reference or only borrows it with
		/// DoNotTransfer.
		/// </summary>
		protected RecurrenceEndDatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call starts with no Java object and the body builds one. If Handle is already
		/// non-zero, Java constructed the object first and then activated this managed peer, so the
		/// body returns to avoid making a second Java instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RecurrenceEndDatePicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Must match the Java constructor signature exactly: one Context parameter, void
			// return. It is also the key passed to both create calls below.
			const string __id = "(Landroid/content/Context;)V";
			// The argument block lives on the stack for this call only. A null context goes across
			// as a null JNI reference (IntPtr.Zero) rather than throwing here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing the runtime type matters. For this class itself, StartCreateInstance
			// constructs the Java object outright. For a managed subclass, it only allocates an
			// instance of that subclass's Java class, and FinishCreateInstance then runs the Java
			// constructor on it. SetHandle runs between the two calls, so this peer owns the local
			// reference before any constructor code runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		/// <summary>
		/// Same two-step creation as the one-argument constructor, for the Java constructor that
		/// also takes an attribute set. A null attrs is sent as a null reference, and the two
		/// arguments keep the Java parameter order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe RecurrenceEndDatePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe RecurrenceEndDatePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		/// <summary>
		/// Four-argument form: defStyleRes follows defStyleAttr as a second int, matching "II" in
		/// the signature. The slots are filled in parameter order 0 to 3 before the create calls.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe RecurrenceEndDatePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Lets a Java object that implements the validation-callback interface be used from C# as
		/// IDatePickerValidationCallback when it has no managed peer. The runtime finds this class
		/// through the interface's Register attribute.
		/// </summary>
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$DatePickerValidationCallback", DoNotGenerateAcw=true)]
		internal class IDatePickerValidationCallbackInvoker : global::Java.Lang.Object, IDatePickerValidationCallback {

			/// <summary>
			/// Keyed by the Java interface name. Its class handle is used only by Validate, to
			/// check that a handle really implements the interface.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$DatePickerValidationCallback", typeof (IDatePickerValidationCallbackInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, not the interface.
			/// Method IDs are looked up on it and ThresholdClass returns it. Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle from the shared table, which holds it for the type as a
			/// whole. In this class it is read only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance concrete class. Two invokers can wrap objects of different
			/// Java classes that implement the same interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// GetObject returns the managed peer already registered for the handle if there is
			/// one, so an object created from C# comes back as itself rather than as a new invoker.
			/// </summary>
			public static IDatePickerValidationCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDatePickerValidationCallback> (handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument. A handle whose object does not
			/// implement the interface throws InvalidCastException naming both classes before the
			/// wrapper takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.appeaser.sublimepickerlibrary.datepicker.RecurrenceEndDatePicker.DatePickerValidationCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference first, then zeroes the field so a second Dispose
			/// does not delete it again. Only then does the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is valid only in the current JNI
			/// frame. It is promoted to a global reference so it outlives the frame, and the local
			/// one is deleted so it does not use up local-reference slots.
			/// </summary>
			public IDatePickerValidationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate handed to JNI for onDatePickerValidationChanged. It is static and built
			/// once, so repeated registrations reuse the same delegate.
			/// </summary>
			static Delegate cb_onDatePickerValidationChanged_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface method's Register attribute. The runtime calls it
			/// when a managed class implements the Java interface and registers the returned
			/// delegate as the native method. CreateDelegate wraps the call so the runtime deals
			/// with exceptions thrown in managed code instead of letting them unwind through Java
			/// frames.
			/// </summary>
			static Delegate GetOnDatePickerValidationChanged_ZHandler ()
			{
				if (cb_onDatePickerValidationChanged_Z == null)
					cb_onDatePickerValidationChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDatePickerValidationChanged_Z);
				return cb_onDatePickerValidationChanged_Z;
			}

			/// <summary>
			/// Java-to-managed entry point with the JNI layout (env, this, boolean). It finds the
			/// managed object behind native__this without taking ownership of the reference,
			/// because that reference belongs to the Java caller, and then calls the C#
			/// implementation.
			/// </summary>
			static void n_OnDatePickerValidationChanged_Z (IntPtr jnienv, IntPtr native__this, bool valid)
			{
				global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IDatePickerValidationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDatePickerValidationChanged (valid);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, zero until the first call. It is tied to the concrete
			/// class in class_ref, which can differ between invoker instances, so it cannot be
			/// shared statically.
			/// </summary>
			IntPtr id_onDatePickerValidationChanged_Z;
			/// <summary>
			/// C#-to-Java direction: calls the Java method named onDatePickerValidationChanged with
			/// signature "(Z)V" on the wrapped object, passing valid as a JNI boolean.
			/// </summary>
			public unsafe void OnDatePickerValidationChanged (bool valid)
			{
				if (id_onDatePickerValidationChanged_Z == IntPtr.Zero)
					id_onDatePickerValidationChanged_Z = JNIEnv.GetMethodID (class_ref, "onDatePickerValidationChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (valid);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDatePickerValidationChanged_Z, __args);
			}

		}

		/// <summary>
		/// Invoker for the date-changed listener interface. It works like the validation-callback
		/// invoker: Validate checks the interface, the concrete class is held as a global
		/// reference, and the method ID is cached per instance.
		/// </summary>
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$OnDateChangedListener", DoNotGenerateAcw=true)]
		internal class IOnDateChangedListenerInvoker : global::Java.Lang.Object, IOnDateChangedListener {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$OnDateChangedListener", typeof (IOnDateChangedListenerInvoker));

			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnDateChangedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDateChangedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws if the handle's object does not implement OnDateChangedListener. For
				// example, passing a handle to the picker view itself fails here and names the
				// picker's Java class in the message.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.appeaser.sublimepickerlibrary.datepicker.RecurrenceEndDatePicker.OnDateChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Dispose releases the concrete-class global reference before the base releases
				// the object reference, and zeroing the field prevents a double delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The same local-to-global promotion as the other invokers, so method lookups
				// later in the object's life have a valid class handle.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate for onDateChanged. Its (env, this, view, date) layout
			/// matches the Java method's two object parameters.
			/// </summary>
			static Delegate GetOnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_Handler ()
			{
				if (cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ == null)
					cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_);
				return cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
			}

			/// <summary>
			/// Both object arguments arrive as borrowed JNI references, so each is turned into its
			/// managed peer with DoNotTransfer. The picker resolves to this wrapper class and the
			/// date to a SelectedDate wrapper before the listener is called.
			/// </summary>
			static void n_OnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_selectedDate)
			{
				global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateChangedListener __this = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (native_view, JniHandleOwnership.DoNotTransfer);
				PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.DatePickers.SelectedDate> (native_selectedDate, JniHandleOwnership.DoNotTransfer);
				__this.OnDateChanged (view, selectedDate);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first OnDateChanged call, then reused for every later call on this
			/// invoker.
			/// </summary>
			IntPtr id_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
			/// <summary>
			/// Sends the managed view and date to Java as their underlying handles, in the order
			/// the Java signature lists them.
			/// </summary>
			public unsafe void OnDateChanged (global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view, PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate)
			{
				if (id_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ == IntPtr.Zero)
					id_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ = JNIEnv.GetMethodID (class_ref, "onDateChanged", "(Lcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker;Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view);
				__args [1] = new JValue (selectedDate);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_, __args);
			}

		}

		
		/// <summary>
		/// Carries the two values of an onDateChanged callback to C# handlers. Both are fixed at
		/// construction and exposed read-only.
		/// </summary>
		public class DateChangedEventArgs : global::System.EventArgs {
			
			public DateChangedEventArgs (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view, PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate)
			{
				this.view = view;
				this.selectedDate = selectedDate;
			}
			
			PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view;
			public PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker View {
				get { return view; }
			}
				
			PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate;
			public PelleZa.SublimePicker.DatePickers.SelectedDate SelectedDate {
				get { return selectedDate; }
			}
		}
		
		/// <summary>
		/// Managed half of a Java class registered under the mono/ package name. Java calls on that
		/// class are forwarded here, which is how C# event subscribers receive onDateChanged. The
		/// Register string must match that Java class name exactly.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker_OnDateChangedListenerImplementor")]
		internal sealed class IOnDateChangedListenerImplementor : global::Java.Lang.Object, IOnDateChangedListener {
			
			/// <summary>
			/// Object passed as the sender argument to every handler. It is set once in the
			/// constructor and never changed.
			/// </summary>
			object sender;
			
			/// <summary>
			/// Creates the Java half with its no-argument constructor. This wrapper takes over the
			/// returned local reference through TransferLocalRef, and FinishCreateInstance
			/// completes construction once the handle is known. The sender is stored only after
			/// that.
			/// </summary>
			public IOnDateChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker_OnDateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
				
			/// <summary>
			/// Copies the delegate field to a local before the null check, so a handler removed on
			/// another thread between the check and the call cannot make it null mid-call. With no
			/// handler attached, the callback is dropped and no EventArgs object is created.
			/// </summary>
			public void OnDateChanged (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view, PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate)
			{
				global::System.EventHandler<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateChangedEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateChangedEventArgs (view, selectedDate));
			}

			/// <summary>
			/// True when no handler is attached to the single Handler field. For example, after one
			/// handler is added and then removed, the field is null again and this returns true.
			/// </summary>
			internal static bool __IsEmpty (IOnDateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
			
			/// <summary>
			/// Public multicast delegate field. Adding and removing handlers combines or strips
			/// delegates, and the field becomes null when the last one is removed.
			/// </summary>
			public System.EventHandler<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateChangedEventArgs> Handler;
		}


		/// <summary>
		/// Invoker for the two-method OnDateSetListener interface: date set and picker cancelled.
		/// Each Java method has its own cached delegate, entry point and per-instance method ID.
		/// </summary>
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$OnDateSetListener", DoNotGenerateAcw=true)]
		internal class IOnDateSetListenerInvoker : global::Java.Lang.Object, IOnDateSetListener {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$OnDateSetListener", typeof (IOnDateSetListenerInvoker));

			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnDateSetListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDateSetListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose object does not implement OnDateSetListener, before the
				// base constructor keeps them.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.appeaser.sublimepickerlibrary.datepicker.RecurrenceEndDatePicker.OnDateSetListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnDateSetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Holds the concrete Java class of the wrapped listener, so both method lookups
				// below find the listener's own implementations.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_;
#pragma warning disable 0169
			/// <summary>
			/// Delegate for onDateOnlyPickerCancelled. It takes a single object argument beyond env
			/// and this, hence the three-IntPtr Action.
			/// </summary>
			static Delegate GetOnDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Handler ()
			{
				if (cb_onDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_ == null)
					cb_onDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_);
				return cb_onDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_;
			}

			/// <summary>
			/// Resolves the listener and the picker from borrowed references, then reports the
			/// cancellation to the C# implementation.
			/// </summary>
			static void n_OnDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateSetListener __this = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (native_view, JniHandleOwnership.DoNotTransfer);
				__this.OnDateOnlyPickerCancelled (view);
			}
#pragma warning restore 0169

			IntPtr id_onDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_;
			/// <summary>
			/// Forwards a cancellation to the Java listener with the managed view converted to its
			/// Java handle.
			/// </summary>
			public unsafe void OnDateOnlyPickerCancelled (global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view)
			{
				if (id_onDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_ == IntPtr.Zero)
					id_onDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_ = JNIEnv.GetMethodID (class_ref, "onDateOnlyPickerCancelled", "(Lcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_, __args);
			}

			static Delegate cb_onDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III;
#pragma warning disable 0169
			/// <summary>
			/// Delegate for onDateSet. Its Action type lists three ints after the view to match
			/// "III" in the Java signature.
			/// </summary>
			static Delegate GetOnDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_IIIHandler ()
			{
				if (cb_onDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III == null)
					cb_onDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III);
				return cb_onDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III;
			}

			/// <summary>
			/// Year, month and day arrive as plain ints and reach the C# implementation unchanged,
			/// in the same order. Only the view needs a peer lookup.
			/// </summary>
			static void n_OnDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int monthOfYear, int dayOfMonth)
			{
				global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateSetListener __this = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (native_view, JniHandleOwnership.DoNotTransfer);
				__this.OnDateSet (view, year, monthOfYear, dayOfMonth);
			}
#pragma warning restore 0169

			IntPtr id_onDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III;
			/// <summary>
			/// Packs four arguments in Java parameter order (view, year, monthOfYear, dayOfMonth).
			/// For example, OnDateSet(v, 2030, 5, 14) sends 2030, 5 and 14 as-is, with no month
			/// adjustment made here.
			/// </summary>
			public unsafe void OnDateSet (global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view, int year, int monthOfYear, int dayOfMonth)
			{
				if (id_onDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III == IntPtr.Zero)
					id_onDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III = JNIEnv.GetMethodID (class_ref, "onDateSet", "(Lcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker;III)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (view);
				__args [1] = new JValue (year);
				__args [2] = new JValue (monthOfYear);
				__args [3] = new JValue (dayOfMonth);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_III, __args);
			}

		}

		
		/// <summary>
		/// Carries the picker reported by onDateOnlyPickerCancelled to C# handlers.
		/// </summary>
		public class DateOnlyPickerCancelledEventArgs : global::System.EventArgs {
			
			public DateOnlyPickerCancelledEventArgs (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view)
			{
				this.view = view;
			}
			
			PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view;
			public PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker View {
				get { return view; }
			}
		}
		
		/// <summary>
		/// Carries the picker and the three date parts reported by onDateSet, each exposed
		/// read-only exactly as received.
		/// </summary>
		public class DateSetEventArgs : global::System.EventArgs {
			
			public DateSetEventArgs (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view, int year, int monthOfYear, int dayOfMonth)
			{
				this.view = view;
				this.year = year;
				this.monthOfYear = monthOfYear;
				this.dayOfMonth = dayOfMonth;
			}
			
			PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view;
			public PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker View {
				get { return view; }
			}
				
			int year;
			public int Year {
				get { return year; }
			}
				
			int monthOfYear;
			public int MonthOfYear {
				get { return monthOfYear; }
			}
				
			int dayOfMonth;
			public int DayOfMonth {
				get { return dayOfMonth; }
			}
		}
		
		/// <summary>
		/// Java-facing class that turns both OnDateSetListener callbacks into C# events. Each Java
		/// method feeds its own handler field, so subscribers can listen to one without the other.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker_OnDateSetListenerImplementor")]
		internal sealed class IOnDateSetListenerImplementor : global::Java.Lang.Object, IOnDateSetListener {
			
			object sender;
			
			public IOnDateSetListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker_OnDateSetListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
				
			/// <summary>
			/// Snapshots the cancel handler before invoking it. A null handler means the
			/// cancellation is ignored.
			/// </summary>
			public void OnDateOnlyPickerCancelled (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view)
			{
				global::System.EventHandler<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateOnlyPickerCancelledEventArgs> __h = OnDateOnlyPickerCancelledHandler;
				if (__h != null)
					__h (sender, new PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateOnlyPickerCancelledEventArgs (view));
			}
			
			/// <summary>
			/// Snapshots the date-set handler and wraps the four values in a new DateSetEventArgs
			/// only when a handler is attached.
			/// </summary>
			public void OnDateSet (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view, int year, int monthOfYear, int dayOfMonth)
			{
				global::System.EventHandler<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateSetEventArgs> __h = OnDateSetHandler;
				if (__h != null)
					__h (sender, new PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateSetEventArgs (view, year, monthOfYear, dayOfMonth));
			}

			/// <summary>
			/// Empty only when both handler fields are null. For example, with only
			/// OnDateSetHandler attached, this returns false, because one Java-side listener serves
			/// both events.
			/// </summary>
			internal static bool __IsEmpty (IOnDateSetListenerImplementor value)
			{
				return value.OnDateOnlyPickerCancelledHandler == null && value.OnDateSetHandler == null;
			}
			
			public System.EventHandler<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateOnlyPickerCancelledEventArgs> OnDateOnlyPickerCancelledHandler;
			public System.EventHandler<PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.DateSetEventArgs> OnDateSetHandler;
		}

		/// <summary>
		/// Each overridable member of the picker has this trio: a cached delegate, a connector
		/// named in its Register attribute, and an n_ entry point. They come into play only when a
		/// managed subclass overrides the member and Java calls it on that subclass's Java object.
		/// </summary>
		static Delegate cb_getFirstDayOfWeek;
#pragma warning disable 0169
		static Delegate GetGetFirstDayOfWeekHandler ()
		{
			if (cb_getFirstDayOfWeek == null)
				cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstDayOfWeek);
			return cb_getFirstDayOfWeek;
		}

		/// <summary>
		/// Reads the virtual property, so a subclass override runs. If that override calls base,
		/// the base getter below detects the subclass through ThresholdType and calls the Java
		/// implementation non-virtually, which avoids looping back here.
		/// </summary>
		static int n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstDayOfWeek;
		}
#pragma warning restore 0169

		static Delegate cb_setFirstDayOfWeek_I;
#pragma warning disable 0169
		static Delegate GetSetFirstDayOfWeek_IHandler ()
		{
			if (cb_setFirstDayOfWeek_I == null)
				cb_setFirstDayOfWeek_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFirstDayOfWeek_I);
			return cb_setFirstDayOfWeek_I;
		}

		/// <summary>
		/// Java passes the new value as an int, and it is assigned through the virtual setter so a
		/// managed override of the setter sees it.
		/// </summary>
		static void n_SetFirstDayOfWeek_I (IntPtr jnienv, IntPtr native__this, int firstDayOfWeek)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FirstDayOfWeek = firstDayOfWeek;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java exposes this as separate get and set methods. Each accessor carries its own
		/// Register attribute, so a C# override of either one is what Java reaches.
		/// </summary>
		public virtual unsafe int FirstDayOfWeek {
			[global::Android.Runtime.Register ("getFirstDayOfWeek", "()I", "GetGetFirstDayOfWeekHandler")]
			get {
				const string __id = "getFirstDayOfWeek.()I";
				// The getter takes no arguments, so a null argument pointer is passed. The int
				// comes straight back from the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setFirstDayOfWeek", "(I)V", "GetSetFirstDayOfWeek_IHandler")]
			set {
				const string __id = "setFirstDayOfWeek.(I)V";
				// One int argument packed as a JNI value and sent to setFirstDayOfWeek; the Java
				// method returns nothing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getMaxDate;
#pragma warning disable 0169
		static Delegate GetGetMaxDateHandler ()
		{
			if (cb_getMaxDate == null)
				cb_getMaxDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxDate);
			return cb_getMaxDate;
		}

		/// <summary>
		/// Turns the managed Calendar returned by the property into a new local JNI reference,
		/// which Java receives as the method's return value.
		/// </summary>
		static IntPtr n_GetMaxDate (IntPtr jnienv, IntPtr native__this)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here. The upper limit is changed through SetMaxDate, which takes a long
		/// instead of a Calendar.
		/// </summary>
		public virtual unsafe global::Java.Util.Calendar MaxDate {
			[global::Android.Runtime.Register ("getMaxDate", "()Ljava/util/Calendar;", "GetGetMaxDateHandler")]
			get {
				const string __id = "getMaxDate.()Ljava/util/Calendar;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned Calendar wrapper take over the local
				// reference from the call, so it is released with the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMinDate;
#pragma warning disable 0169
		static Delegate GetGetMinDateHandler ()
		{
			if (cb_getMinDate == null)
				cb_getMinDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinDate);
			return cb_getMinDate;
		}

		static IntPtr n_GetMinDate (IntPtr jnienv, IntPtr native__this)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lower limit counterpart of MaxDate. It is read as a Calendar and set through
		/// SetMinDate(long).
		/// </summary>
		public virtual unsafe global::Java.Util.Calendar MinDate {
			[global::Android.Runtime.Register ("getMinDate", "()Ljava/util/Calendar;", "GetGetMinDateHandler")]
			get {
				const string __id = "getMinDate.()Ljava/util/Calendar;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSelectedDate;
#pragma warning disable 0169
		static Delegate GetGetSelectedDateHandler ()
		{
			if (cb_getSelectedDate == null)
				cb_getSelectedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedDate);
			return cb_getSelectedDate;
		}

		static IntPtr n_GetSelectedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as the limit getters: the managed SelectedDate is converted to a
			// local handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.SelectedDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the picker's current selection as a SelectedDate wrapper that owns the returned
		/// reference.
		/// </summary>
		public virtual unsafe global::PelleZa.SublimePicker.DatePickers.SelectedDate SelectedDate {
			[global::Android.Runtime.Register ("getSelectedDate", "()Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;", "GetGetSelectedDateHandler")]
			get {
				const string __id = "getSelectedDate.()Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SelectedDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSelectedDateInMillis;
#pragma warning disable 0169
		static Delegate GetGetSelectedDateInMillisHandler ()
		{
			if (cb_getSelectedDateInMillis == null)
				cb_getSelectedDateInMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSelectedDateInMillis);
			return cb_getSelectedDateInMillis;
		}

		static long n_GetSelectedDateInMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedDateInMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Selection as a single long, read with the 64-bit invoke helper because "J" is Java's
		/// long type.
		/// </summary>
		public virtual unsafe long SelectedDateInMillis {
			[global::Android.Runtime.Register ("getSelectedDateInMillis", "()J", "GetGetSelectedDateInMillisHandler")]
			get {
				const string __id = "getSelectedDateInMillis.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_init_IIILcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_OnDateSetListener_;
#pragma warning disable 0169
		static Delegate GetInit_IIILcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_OnDateSetListener_Handler ()
		{
			if (cb_init_IIILcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_OnDateSetListener_ == null)
				cb_init_IIILcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_OnDateSetListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_Init_IIILcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_OnDateSetListener_);
			return cb_init_IIILcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_OnDateSetListener_;
		}

		/// <summary>
		/// The callback handle is resolved to its managed form. That is the existing peer when C#
		/// supplied it, otherwise a new OnDateSetListener invoker. Both then go to the virtual
		/// Init.
		/// </summary>
		static void n_Init_IIILcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_OnDateSetListener_ (IntPtr jnienv, IntPtr native__this, int year, int monthOfYear, int dayOfMonth, IntPtr native__callback)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateSetListener __callback = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateSetListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Init (year, monthOfYear, dayOfMonth, __callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets year, month and day and the date-set listener in one Java call. A null callback is
		/// sent as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(IIILcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$OnDateSetListener;)V", "GetInit_IIILcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_OnDateSetListener_Handler")]
		public virtual unsafe void Init (int year, int monthOfYear, int dayOfMonth, global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IOnDateSetListener callback)
		{
			const string __id = "init.(IIILcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$OnDateSetListener;)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (monthOfYear);
			__args [2] = new JniArgumentValue (dayOfMonth);
			__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Resolves the Configuration argument from a borrowed reference before calling the virtual
		/// handler, so a subclass override receives a managed Configuration.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration newConfig = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_newConfig, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (newConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a configuration change to the Java view's handler, passing the configuration's
		/// handle or null.
		/// </summary>
		[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration newConfig)
		{
			const string __id = "onConfigurationChanged.(Landroid/content/res/Configuration;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((newConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newConfig).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onRestoreInstanceState_Landroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler ()
		{
			if (cb_onRestoreInstanceState_Landroid_os_Parcelable_ == null)
				cb_onRestoreInstanceState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRestoreInstanceState_Landroid_os_Parcelable_);
			return cb_onRestoreInstanceState_Landroid_os_Parcelable_;
		}

		/// <summary>
		/// State arrives as a Parcelable reference and is resolved to IParcelable without taking
		/// ownership.
		/// </summary>
		static void n_OnRestoreInstanceState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IParcelable state = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnRestoreInstanceState (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a previously saved state object back to the Java view. It pairs with
		/// OnSaveInstanceState, whose result is what this expects.
		/// </summary>
		[global::Android.Runtime.Register ("onRestoreInstanceState", "(Landroid/os/Parcelable;)V", "GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler")]
		public virtual unsafe void OnRestoreInstanceState (global::Android.OS.IParcelable state)
		{
			const string __id = "onRestoreInstanceState.(Landroid/os/Parcelable;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onSaveInstanceState;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceStateHandler ()
		{
			if (cb_onSaveInstanceState == null)
				cb_onSaveInstanceState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState);
			return cb_onSaveInstanceState;
		}

		static IntPtr n_OnSaveInstanceState (IntPtr jnienv, IntPtr native__this)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result of OnSaveInstanceState into a local reference returned
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.OnSaveInstanceState ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java view for its saved state. The wrapper returned owns the local reference
		/// from the call.
		/// </summary>
		[global::Android.Runtime.Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "GetOnSaveInstanceStateHandler")]
		public virtual unsafe global::Android.OS.IParcelable OnSaveInstanceState ()
		{
			const string __id = "onSaveInstanceState.()Landroid/os/Parcelable;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onValidationChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnValidationChanged_ZHandler ()
		{
			if (cb_onValidationChanged_Z == null)
				cb_onValidationChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnValidationChanged_Z);
			return cb_onValidationChanged_Z;
		}

		/// <summary>
		/// Passes the JNI boolean straight to the protected virtual handler, where a managed
		/// subclass can react to validation changes.
		/// </summary>
		static void n_OnValidationChanged_Z (IntPtr jnienv, IntPtr native__this, bool valid)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnValidationChanged (valid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only this class and its subclasses can trigger the Java
		/// onValidationChanged from C#.
		/// </summary>
		[global::Android.Runtime.Register ("onValidationChanged", "(Z)V", "GetOnValidationChanged_ZHandler")]
		protected virtual unsafe void OnValidationChanged (bool valid)
		{
			const string __id = "onValidationChanged.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valid);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setMaxDate_J;
#pragma warning disable 0169
		static Delegate GetSetMaxDate_JHandler ()
		{
			if (cb_setMaxDate_J == null)
				cb_setMaxDate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int64>) n_SetMaxDate_J);
			return cb_setMaxDate_J;
		}

		/// <summary>
		/// The long arrives unchanged from Java and is handed to the virtual SetMaxDate.
		/// </summary>
		static void n_SetMaxDate_J (IntPtr jnienv, IntPtr native__this, long maxDate)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxDate (maxDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the upper date limit as a 64-bit value ("J"). The MaxDate getter then reads the
		/// limit back as a Calendar.
		/// </summary>
		[global::Android.Runtime.Register ("setMaxDate", "(J)V", "GetSetMaxDate_JHandler")]
		public virtual unsafe void SetMaxDate (long maxDate)
		{
			const string __id = "setMaxDate.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxDate);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setMinDate_J;
#pragma warning disable 0169
		static Delegate GetSetMinDate_JHandler ()
		{
			if (cb_setMinDate_J == null)
				cb_setMinDate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int64>) n_SetMinDate_J);
			return cb_setMinDate_J;
		}

		static void n_SetMinDate_J (IntPtr jnienv, IntPtr native__this, long minDate)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinDate (minDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the lower date limit as a 64-bit value, mirroring SetMaxDate.
		/// </summary>
		[global::Android.Runtime.Register ("setMinDate", "(J)V", "GetSetMinDate_JHandler")]
		public virtual unsafe void SetMinDate (long minDate)
		{
			const string __id = "setMinDate.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minDate);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_DatePickerValidationCallback_;
#pragma warning disable 0169
		static Delegate GetSetValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_DatePickerValidationCallback_Handler ()
		{
			if (cb_setValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_DatePickerValidationCallback_ == null)
				cb_setValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_DatePickerValidationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_DatePickerValidationCallback_);
			return cb_setValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_DatePickerValidationCallback_;
		}

		/// <summary>
		/// The validation-callback handle is resolved to its managed peer or to a new invoker
		/// before the virtual setter is called.
		/// </summary>
		static void n_SetValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_DatePickerValidationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IDatePickerValidationCallback __callback = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IDatePickerValidationCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetValidationCallback (__callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers the validation callback on the Java view. A null argument is passed as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("setValidationCallback", "(Lcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$DatePickerValidationCallback;)V", "GetSetValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_DatePickerValidationCallback_Handler")]
		public virtual unsafe void SetValidationCallback (global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker.IDatePickerValidationCallback callback)
		{
			const string __id = "setValidationCallback.(Lcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$DatePickerValidationCallback;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_updateDate_III;
#pragma warning disable 0169
		static Delegate GetUpdateDate_IIIHandler ()
		{
			if (cb_updateDate_III == null)
				cb_updateDate_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_UpdateDate_III);
			return cb_updateDate_III;
		}

		/// <summary>
		/// The three date parts pass through unchanged to the virtual UpdateDate.
		/// </summary>
		static void n_UpdateDate_III (IntPtr jnienv, IntPtr native__this, int year, int month, int dayOfMonth)
		{
			global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDate (year, month, dayOfMonth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Moves the picker to the given year, month and day with one Java call ("(III)V"). No
		/// range check is made on the managed side before the call.
		/// </summary>
		[global::Android.Runtime.Register ("updateDate", "(III)V", "GetUpdateDate_IIIHandler")]
		public virtual unsafe void UpdateDate (int year, int month, int dayOfMonth)
		{
			const string __id = "updateDate.(III)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (month);
			__args [2] = new JniArgumentValue (dayOfMonth);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Links the Java interface name to the invoker class. The runtime uses that class when
		/// Java hands over an object of this interface that has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$DatePickerValidationCallback", "", "PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker/IDatePickerValidationCallbackInvoker")]
		public interface IDatePickerValidationCallback : IJavaObject, IDisposable {
			/// <summary>
			/// The connector string after the colon names the Get...Handler method and the type
			/// that holds it. The runtime calls that method when a managed class implements this
			/// Java method.
			/// </summary>
			[global::Android.Runtime.Register ("onDatePickerValidationChanged", "(Z)V", "GetOnDatePickerValidationChanged_ZHandler:PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker/IDatePickerValidationCallbackInvoker, Sublime Pickers")]
			void OnDatePickerValidationChanged (bool valid);
		}

		/// <summary>
		/// C# view of the Java date-changed listener. Implementations are reached from Java through
		/// IOnDateChangedListenerInvoker's connector, and the Implementor class adapts it to the
		/// Handler event field.
		/// </summary>
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$OnDateChangedListener", "", "PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker/IOnDateChangedListenerInvoker")]
		public interface IOnDateChangedListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// Called with the picker and its new selection. The connector points into
			/// IOnDateChangedListenerInvoker.
			/// </summary>
			[global::Android.Runtime.Register ("onDateChanged", "(Lcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker;Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;)V", "GetOnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_Handler:PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker/IOnDateChangedListenerInvoker, Sublime Pickers")]
			void OnDateChanged (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view, PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate);

		}

		/// <summary>
		/// C# view of the Java date-set listener with its two callbacks. It is passed to Init, and
		/// the Implementor class maps each callback to its own handler field.
		/// </summary>
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker$OnDateSetListener", "", "PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker/IOnDateSetListenerInvoker")]
		public interface IOnDateSetListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// Called when the picker is cancelled instead of a date being set.
			/// </summary>
			[global::Android.Runtime.Register ("onDateOnlyPickerCancelled", "(Lcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker;)V", "GetOnDateOnlyPickerCancelled_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_Handler:PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker/IOnDateSetListenerInvoker, Sublime Pickers")]
			void OnDateOnlyPickerCancelled (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view);

			/// <summary>
			/// Called with the picker and the chosen year, month and day as separate ints, in that
			/// order.
			/// </summary>
			[global::Android.Runtime.Register ("onDateSet", "(Lcom/appeaser/sublimepickerlibrary/datepicker/RecurrenceEndDatePicker;III)V", "GetOnDateSet_Lcom_appeaser_sublimepickerlibrary_datepicker_RecurrenceEndDatePicker_IIIHandler:PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker/IOnDateSetListenerInvoker, Sublime Pickers")]
			void OnDateSet (PelleZa.SublimePicker.DatePickers.RecurrenceEndDatePicker view, int year, int monthOfYear, int dayOfMonth);

		}
	}
}
