/*
 * Makes the Java date picker view of the sublimepickerlibrary package usable from C#: its
 * properties, methods and constructors forward through JNI, and Java's calls on the same members
 * are routed back into managed overrides. Calls from C# go through the shared _members table,
 * which invokes the Java method by its name and JNI signature. Calls from Java arrive at the
 * static n_ methods, whose delegates the Get...Handler methods named in each Register attribute
 * build lazily. Wrapper arguments travel as their JNI handles, with null sent as a zero handle.
 * The nested interfaces, their Invoker classes and the listener Implementor carry the two callback
 * types across the same boundary in both directions.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace PelleZa.SublimePicker.DatePickers
{
	/// <summary>
	/// A view for selecting a date
	/// </summary>
	/// <remarks>
	/// Date range can be set
	/// </remarks>
	[Register("com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker", DoNotGenerateAcw = true)]
	public class SublimeDatePicker : FrameLayout
	{
		/// <summary>
		/// Peer-member table for the Java class this type wraps. Every property getter, setter and
		/// method below looks up and invokes its Java counterpart through this one static instance,
		/// keyed by the "name.signature" strings they pass in.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker", typeof (SublimeDatePicker));

		/// <summary>
		/// Raw JNI handle of the wrapped Java class, read from the shared member table rather than
		/// stored separately, so it always matches what _members resolved.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the same static member table, so instance calls made through the base
		/// classes use this type's Java class as well.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper stands for. The runtime compares them with the actual object when it
		/// decides how to dispatch a virtual call, which lets a managed subclass override a member
		/// without its override being called back recursively.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; the transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SublimeDatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java picker with only a Context. The three-step sequence below is shared
		/// by all four public constructors, which differ only in the arguments they pack.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SublimeDatePicker (Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example when Java
			// itself created the instance and the runtime is building its managed peer; creating a
			// second Java object would leave this wrapper bound to the wrong one, so the
			// constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack for the length of this call only; a null
			// context is sent to Java as a zero handle, i.e. Java null.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() is passed rather than a fixed type so that a managed subclass gets an
			// instance of its own registered Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so the
			// wrapper is already associated with the Java object while that constructor executes;
			// TransferLocalRef lets the wrapper take over the local reference returned by the
			// start step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Same creation sequence as the Context-only constructor, adding the attribute set a
		/// layout inflater supplies; either argument may be null and is then sent as Java null.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SublimeDatePicker (Context context, IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		/// <summary>
		/// Adds a default style attribute; the int goes to Java unchanged and its meaning is
		/// decided by the Java constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SublimeDatePicker (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new Java.Interop.JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		/// <summary>
		/// Widest constructor, adding a default style resource after the style attribute; both ints
		/// go to Java in the order of the JNI signature, style attribute first.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe SublimeDatePicker (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
			__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new Java.Interop.JniArgumentValue (defStyleAttr);
			__args [3] = new Java.Interop.JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		}

		#region Properties

		/// <summary>
		/// Cache for the delegate Java uses to reach the managed FirstDayOfWeek getter; it stays
		/// null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getFirstDayOfWeek;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime by name from the getter's Register attribute. The delegate is
		/// created once and reused; the null check is unsynchronised, so two first calls racing may
		/// each build one, and the last assignment wins.
		/// </summary>
		static Delegate GetGetFirstDayOfWeekHandler ()
		{
			if (cb_getFirstDayOfWeek == null)
				cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstDayOfWeek);
			return cb_getFirstDayOfWeek;
		}

		/// <summary>
		/// Entry point for Java calling getFirstDayOfWeek on an object with a managed peer.
		/// DoNotTransfer is used because the reference belongs to the JNI call, not the wrapper;
		/// reading the virtual property lets a managed override supply the value.
		/// </summary>
		static int n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstDayOfWeek;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the delegate that carries Java's setFirstDayOfWeek calls into the managed
		/// setter.
		/// </summary>
		static Delegate cb_setFirstDayOfWeek_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the setter delegate, in the same way as the getter's handler.
		/// </summary>
		static Delegate GetSetFirstDayOfWeek_IHandler ()
		{
			if (cb_setFirstDayOfWeek_I == null)
				cb_setFirstDayOfWeek_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFirstDayOfWeek_I);
			return cb_setFirstDayOfWeek_I;
		}

		/// <summary>
		/// Java-to-managed path for the setter: finds the peer without taking ownership of its
		/// reference and assigns through the virtual property, so an overriding setter runs.
		/// </summary>
		static void n_SetFirstDayOfWeek_I (IntPtr jnienv, IntPtr native__this, int firstDayOfWeek)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FirstDayOfWeek = firstDayOfWeek;
		}
#pragma warning restore 0169

		/// <summary>
		/// Day the calendar treats as the start of the week; the getter and setter each make one
		/// JNI call and keep no copy on the managed side, so every read reflects the current Java
		/// state.
		/// </summary>
		public virtual unsafe int FirstDayOfWeek
		{
			[Register ("getFirstDayOfWeek", "()I", "GetGetFirstDayOfWeekHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFirstDayOfWeek.()I", this, null);
			}
			[Register ("setFirstDayOfWeek", "(I)V", "GetSetFirstDayOfWeek_IHandler")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFirstDayOfWeek.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the delegate behind Java's getMaxDate when it is answered by a managed peer.
		/// </summary>
		static Delegate cb_getMaxDate;
#pragma warning disable 0169
		static Delegate GetGetMaxDateHandler ()
		{
			if (cb_getMaxDate == null)
				cb_getMaxDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxDate);
			return cb_getMaxDate;
		}

		/// <summary>
		/// Converts the managed Calendar back into a fresh local JNI reference, which is the form
		/// Java expects as a method result.
		/// </summary>
		static IntPtr n_GetMaxDate (IntPtr jnienv, IntPtr native__this)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Upper bound of the selectable range as a Java Calendar. Read-only here; the bound is
		/// changed through SetMaxDate, which takes a long instead of a Calendar.
		/// </summary>
		public virtual unsafe Java.Util.Calendar MaxDate
		{
			[Register ("getMaxDate", "()Ljava/util/Calendar;", "GetGetMaxDateHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMaxDate.()Ljava/util/Calendar;", this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so it is not left open in the current JNI frame.
				return global::Java.Lang.Object.GetObject<Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the delegate behind Java's getMinDate.
		/// </summary>
		static Delegate cb_getMinDate;
#pragma warning disable 0169
		static Delegate GetGetMinDateHandler ()
		{
			if (cb_getMinDate == null)
				cb_getMinDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinDate);
			return cb_getMinDate;
		}

		/// <summary>
		/// Same conversion as the MaxDate path: the managed result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetMinDate (IntPtr jnienv, IntPtr native__this)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lower bound of the selectable range as a Calendar; read-only, with SetMinDate as the
		/// matching setter.
		/// </summary>
		public virtual unsafe Java.Util.Calendar MinDate
		{
			[Register ("getMinDate", "()Ljava/util/Calendar;", "GetGetMinDateHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMinDate.()Ljava/util/Calendar;", this, null);
				return global::Java.Lang.Object.GetObject<Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the delegate behind Java's getSelectedDate.
		/// </summary>
		static Delegate cb_getSelectedDate;
#pragma warning disable 0169
		static Delegate GetGetSelectedDateHandler ()
		{
			if (cb_getSelectedDate == null)
				cb_getSelectedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedDate);
			return cb_getSelectedDate;
		}

		/// <summary>
		/// Lets a managed override of SelectedDate answer Java's getSelectedDate; the value is
		/// handed back as a local reference.
		/// </summary>
		static IntPtr n_GetSelectedDate (IntPtr jnienv, IntPtr native__this)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectedDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Current selection as a SelectedDate wrapper, fetched from Java on each read and never
		/// cached in this object.
		/// </summary>
		public virtual unsafe SelectedDate SelectedDate
		{
			[Register ("getSelectedDate", "()Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;", "GetGetSelectedDateHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedDate.()Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;", this, null);
				return global::Java.Lang.Object.GetObject<SelectedDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the delegate behind Java's getSelectedDateInMillis.
		/// </summary>
		static Delegate cb_getSelectedDateInMillis;
#pragma warning disable 0169
		static Delegate GetGetSelectedDateInMillisHandler ()
		{
			if (cb_getSelectedDateInMillis == null)
				cb_getSelectedDateInMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSelectedDateInMillis);
			return cb_getSelectedDateInMillis;
		}

		/// <summary>
		/// Returns the long from the virtual property unchanged; a primitive needs no reference
		/// conversion on its way back to Java.
		/// </summary>
		static long n_GetSelectedDateInMillis (IntPtr jnienv, IntPtr native__this)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedDateInMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Selection as a single long taken straight from Java's getSelectedDateInMillis; it is not
		/// derived from SelectedDate on the managed side.
		/// </summary>
		public virtual unsafe long SelectedDateInMillis
		{
			[Register ("getSelectedDateInMillis", "()J", "GetGetSelectedDateInMillisHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getSelectedDateInMillis.()J", this, null);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Cache for the delegate that routes Java's init call into the managed Init method.
		/// </summary>
		static Delegate cb_init_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ZLcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_OnDateChangedListener_;
#pragma warning disable 0169
		static Delegate GetInit_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ZLcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_OnDateChangedListener_Handler ()
		{
			if (cb_init_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ZLcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_OnDateChangedListener_ == null)
				cb_init_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ZLcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Init_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ZLcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_OnDateChangedListener_);
			return cb_init_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ZLcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_OnDateChangedListener_;
		}

		/// <summary>
		/// Unwraps all three object handles without taking ownership. A listener that is a plain
		/// Java object comes back wrapped in IOnDateChangedListenerInvoker, the type named in the
		/// interface's Register attribute, so the managed Init receives a usable listener either
		/// way.
		/// </summary>
		static void n_Init_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ZLcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedDate, bool canPickRange, IntPtr native__callback)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SelectedDate selectedDate = global::Java.Lang.Object.GetObject<SelectedDate> (native_selectedDate, JniHandleOwnership.DoNotTransfer);
			IOnDateChangedListener callback = global::Java.Lang.Object.GetObject<IOnDateChangedListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Init (selectedDate, canPickRange, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets up the picker with an initial selection, whether a range may be picked, and the
		/// listener told of later changes. A null selection or a null callback reaches Java as
		/// null; what Java does with either is decided there.
		/// </summary>
		[Register ("init", "(Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;ZLcom/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$OnDateChangedListener;)V", "GetInit_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ZLcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_OnDateChangedListener_Handler")]
		public virtual unsafe void Init (SelectedDate selectedDate, bool canPickRange, IOnDateChangedListener callback)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (selectedDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedDate).Handle);
			// The bool is passed as a JNI boolean, matching the Z in the signature.
			__args [1] = new Java.Interop.JniArgumentValue (canPickRange);
			__args [2] = new Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;ZLcom/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$OnDateChangedListener;)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate that carries onConfigurationChanged from Java to managed code.
		/// </summary>
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Java-to-managed path for configuration changes; the Configuration is wrapped without
		/// taking ownership of its reference.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Res.Configuration newConfig = global::Java.Lang.Object.GetObject<Android.Content.Res.Configuration> (native_newConfig, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (newConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a configuration change to the Java view, passing a null configuration as Java
		/// null.
		/// </summary>
		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (newConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) newConfig).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConfigurationChanged.(Landroid/content/res/Configuration;)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate behind Java's onRestoreInstanceState.
		/// </summary>
		static Delegate cb_onRestoreInstanceState_Landroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler ()
		{
			if (cb_onRestoreInstanceState_Landroid_os_Parcelable_ == null)
				cb_onRestoreInstanceState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRestoreInstanceState_Landroid_os_Parcelable_);
			return cb_onRestoreInstanceState_Landroid_os_Parcelable_;
		}

		/// <summary>
		/// Unwraps the saved state as an IParcelable and hands it to the virtual restore method, so
		/// a managed override sees the state first.
		/// </summary>
		static void n_OnRestoreInstanceState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IParcelable state = global::Java.Lang.Object.GetObject<IParcelable> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnRestoreInstanceState (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Restores the view from a Parcelable; under Android's view-state protocol this is the
		/// value OnSaveInstanceState produced earlier.
		/// </summary>
		[Register ("onRestoreInstanceState", "(Landroid/os/Parcelable;)V", "GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler")]
		public virtual unsafe void OnRestoreInstanceState (IParcelable state)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRestoreInstanceState.(Landroid/os/Parcelable;)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate behind Java's onSaveInstanceState.
		/// </summary>
		static Delegate cb_onSaveInstanceState;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceStateHandler ()
		{
			if (cb_onSaveInstanceState == null)
				cb_onSaveInstanceState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState);
			return cb_onSaveInstanceState;
		}

		/// <summary>
		/// Returns whatever the managed override saved to Java as a new local reference.
		/// </summary>
		static IntPtr n_OnSaveInstanceState (IntPtr jnienv, IntPtr native__this)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnSaveInstanceState ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java view to pack its state into a Parcelable, taking over the local reference
		/// of the result.
		/// </summary>
		[Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "GetOnSaveInstanceStateHandler")]
		public virtual unsafe IParcelable OnSaveInstanceState ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onSaveInstanceState.()Landroid/os/Parcelable;", this, null);
			return global::Java.Lang.Object.GetObject<IParcelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the delegate that reaches the protected OnValidationChanged.
		/// </summary>
		static Delegate cb_onValidationChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnValidationChanged_ZHandler ()
		{
			if (cb_onValidationChanged_Z == null)
				cb_onValidationChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnValidationChanged_Z);
			return cb_onValidationChanged_Z;
		}

		/// <summary>
		/// Java-side calls of onValidationChanged enter here, which is how a managed subclass
		/// overriding this protected method gets notified.
		/// </summary>
		static void n_OnValidationChanged_Z (IntPtr jnienv, IntPtr native__this, bool valid)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnValidationChanged (valid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses call or override it; the flag goes to Java's
		/// onValidationChanged as a JNI boolean.
		/// </summary>
		[Register ("onValidationChanged", "(Z)V", "GetOnValidationChanged_ZHandler")]
		protected virtual unsafe void OnValidationChanged (bool valid)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (valid);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onValidationChanged.(Z)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate behind Java's setMaxDate(long).
		/// </summary>
		static Delegate cb_setMaxDate_J;
#pragma warning disable 0169
		static Delegate GetSetMaxDate_JHandler ()
		{
			if (cb_setMaxDate_J == null)
				cb_setMaxDate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMaxDate_J);
			return cb_setMaxDate_J;
		}

		/// <summary>
		/// Passes Java's long argument straight to the virtual SetMaxDate so an override can
		/// intercept it.
		/// </summary>
		static void n_SetMaxDate_J (IntPtr jnienv, IntPtr native__this, long maxDate)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxDate (maxDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the upper bound from a long; the value is passed to Java unchanged and read back
		/// through MaxDate as a Calendar.
		/// </summary>
		[Register ("setMaxDate", "(J)V", "GetSetMaxDate_JHandler")]
		public virtual unsafe void SetMaxDate (long maxDate)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (maxDate);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxDate.(J)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate behind Java's setMinDate(long).
		/// </summary>
		static Delegate cb_setMinDate_J;
#pragma warning disable 0169
		static Delegate GetSetMinDate_JHandler ()
		{
			if (cb_setMinDate_J == null)
				cb_setMinDate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMinDate_J);
			return cb_setMinDate_J;
		}

		/// <summary>
		/// Java-to-managed path for setMinDate, forwarding the long unchanged.
		/// </summary>
		static void n_SetMinDate_J (IntPtr jnienv, IntPtr native__this, long minDate)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinDate (minDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lower-bound counterpart of SetMaxDate; the long goes to Java unchanged.
		/// </summary>
		[Register ("setMinDate", "(J)V", "GetSetMinDate_JHandler")]
		public virtual unsafe void SetMinDate (long minDate)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (minDate);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMinDate.(J)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate behind Java's setValidationCallback.
		/// </summary>
		static Delegate cb_setValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_DatePickerValidationCallback_;
#pragma warning disable 0169
		static Delegate GetSetValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_DatePickerValidationCallback_Handler ()
		{
			if (cb_setValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_DatePickerValidationCallback_ == null)
				cb_setValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_DatePickerValidationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_DatePickerValidationCallback_);
			return cb_setValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_DatePickerValidationCallback_;
		}

		/// <summary>
		/// The callback handle is wrapped through IDatePickerValidationCallbackInvoker when the
		/// Java object has no managed peer.
		/// </summary>
		static void n_SetValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_DatePickerValidationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDatePickerValidationCallback callback = global::Java.Lang.Object.GetObject<IDatePickerValidationCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetValidationCallback (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers the object Java notifies when validity changes; null is sent as Java null.
		/// </summary>
		[Register ("setValidationCallback", "(Lcom/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$DatePickerValidationCallback;)V", "GetSetValidationCallback_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_DatePickerValidationCallback_Handler")]
		public virtual unsafe void SetValidationCallback (IDatePickerValidationCallback callback)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setValidationCallback.(Lcom/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$DatePickerValidationCallback;)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate behind Java's updateDate.
		/// </summary>
		static Delegate cb_updateDate_III;
#pragma warning disable 0169
		static Delegate GetUpdateDate_IIIHandler ()
		{
			if (cb_updateDate_III == null)
				cb_updateDate_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_UpdateDate_III);
			return cb_updateDate_III;
		}

		/// <summary>
		/// Passes year, month and day to the virtual UpdateDate in the order Java supplied them.
		/// </summary>
		static void n_UpdateDate_III (IntPtr jnienv, IntPtr native__this, int year, int month, int dayOfMonth)
		{
			SublimeDatePicker __this = global::Java.Lang.Object.GetObject<SublimeDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDate (year, month, dayOfMonth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Moves the picker to a date given as three ints, sent in the order year, month, day to
		/// match the (III)V signature; how each number is interpreted is left to the Java side.
		/// </summary>
		[Register ("updateDate", "(III)V", "GetUpdateDate_IIIHandler")]
		public virtual unsafe void UpdateDate (int year, int month, int dayOfMonth)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (year);
			__args [1] = new Java.Interop.JniArgumentValue (month);
			__args [2] = new Java.Interop.JniArgumentValue (dayOfMonth);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateDate.(III)V", this, __args);
		}

		#endregion

		// Event Args Class
		public class DateChangedEventArgs : EventArgs
		{
			/// <summary>
			/// Backing fields are set only in the constructor and exposed read-only, so handlers
			/// receive the view and selection exactly as reported by the listener call.
			/// </summary>
			private SublimeDatePicker view;
			public SublimeDatePicker View
			{
				get { return view; }
			}

			private SelectedDate selectedDate;
			public SelectedDate SelectedDate
			{
				get { return selectedDate; }
			}

			/// <summary>
			/// Either argument may be null; nothing here checks them.
			/// </summary>
			public DateChangedEventArgs (SublimeDatePicker view, SelectedDate selectedDate)
			{
				this.view = view;
				this.selectedDate = selectedDate;
			}
		}

		/// <summary>
		/// Java-side listener whose onDateChanged is forwarded to a .NET EventHandler, so a managed
		/// event subscription can stand in for an OnDateChangedListener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker_OnDateChangedListenerImplementor")]
		internal sealed class IOnDateChangedListenerImplementor : global::Java.Lang.Object, global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker.IOnDateChangedListener {
			/// <summary>
			/// Object reported as sender in each event; fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java listener object with its no-argument constructor; sender is stored
			/// after the Java object is fully built.
			/// </summary>
			public IOnDateChangedListenerImplementor (object sender)
				: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker_OnDateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers for date changes; null when none are attached, in which case
			/// OnDateChanged does nothing.
			/// </summary>
			public System.EventHandler<SublimeDatePicker.DateChangedEventArgs> Handler;

			public void OnDateChanged (global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker view, global::PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate)
			{
				// Copying the field first means a handler removed between the null check and the
				// call cannot turn the invocation into a null dereference.
				EventHandler < SublimeDatePicker.DateChangedEventArgs > handler = Handler;
				if (handler != null)
					handler (sender, new SublimeDatePicker.DateChangedEventArgs (view, selectedDate));
			}

			/// <summary>
			/// True when no handler is attached, i.e. the implementor would forward nothing.
			/// </summary>
			internal static bool __IsEmpty (IOnDateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}



		// Callback Interfaces
		#region Callbacks

		[Register("com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$DatePickerValidationCallback", "", "PelleZa.SublimePicker.DatePickers.SublimeDatePicker/IDatePickerValidationCallbackInvoker")]
		public interface IDatePickerValidationCallback : IJavaObject
		{
			/// <summary>
			/// Called with the new validity state; the Register attribute points Java's calls at
			/// the handler inside IDatePickerValidationCallbackInvoker.
			/// </summary>
			[Register("onDatePickerValidationChanged", "(Z)V", "GetOnDatePickerValidationChanged_ZHandler:PelleZa.SublimePicker.DatePickers.SublimeDatePicker/IDatePickerValidationCallbackInvoker, Sublime Pickers")]
			void OnDatePickerValidationChanged(bool valid);
		}

		/// <summary>
		/// Wraps a Java object implementing the validation callback so it can be used through the
		/// managed interface; calls go out by cached JNI method ID.
		/// </summary>
		[Register("com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$DatePickerValidationCallback", DoNotGenerateAcw = true)]
		internal class IDatePickerValidationCallbackInvoker : Java.Lang.Object, IDatePickerValidationCallback
		{
			/// <summary>
			/// Global reference to the wrapped object's own Java class, set in the constructor and
			/// released in Dispose; it is used for the method-ID lookup and as ThresholdClass.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// The interface's Java class, used only to check that a handle really implements it.
			/// </summary>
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

			/// <summary>
			/// Typed shortcut around the runtime lookup, returning the managed peer or a new
			/// wrapper for the handle.
			/// </summary>
			public static IDatePickerValidationCallback GetObject(IntPtr handle, JniHandleOwnership transfer) {
				return Java.Lang.Object.GetObject<IDatePickerValidationCallback>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that does not implement the interface
			/// throws InvalidCastException naming its actual Java class instead of producing a
			/// wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle) {
				if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format("Unable to convert instance of type '{0}' to type '{1}'.", Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.appeaser.sublimepickerlibrary.datepicker.SublimeDatePicker.DatePickerValidationCallback"));
				return handle;
			}

			/// <summary>
			/// The global class reference is released only once: zeroing it keeps a second Dispose
			/// from deleting it again, and base disposal runs afterwards.
			/// </summary>
			protected override void Dispose (bool disposing) {
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass yields a local reference valid only in the current JNI frame; it is
			/// promoted to a global reference that outlives the frame, and the local one is deleted
			/// at once.
			/// </summary>
			public IDatePickerValidationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
				IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cache for the delegate through which Java invokes the interface method on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_onDatePickerValidationChanged_Z;
#pragma warning disable 0169
			static Delegate GetOnDatePickerValidationChanged_ZHandler ()
			{
				if (cb_onDatePickerValidationChanged_Z == null)
					cb_onDatePickerValidationChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDatePickerValidationChanged_Z);
				return cb_onDatePickerValidationChanged_Z;
			}

			/// <summary>
			/// Resolves the managed implementation behind the Java handle without taking ownership
			/// and calls its method with the flag.
			/// </summary>
			static void n_OnDatePickerValidationChanged_Z (IntPtr jnienv, IntPtr native__this, bool valid)
			{
				global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker.IDatePickerValidationCallback __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker.IDatePickerValidationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDatePickerValidationChanged (valid);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID is looked up on the first call and cached per wrapper, since class_ref is
			/// also per instance.
			/// </summary>
			IntPtr id_onDatePickerValidationChanged_Z;
			/// <summary>
			/// Calls onDatePickerValidationChanged on the wrapped Java object, passing the flag as
			/// a JNI boolean.
			/// </summary>
			public unsafe void OnDatePickerValidationChanged (bool valid)
			{
				if (id_onDatePickerValidationChanged_Z == IntPtr.Zero)
					id_onDatePickerValidationChanged_Z = JNIEnv.GetMethodID (class_ref, "onDatePickerValidationChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (valid);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDatePickerValidationChanged_Z, __args);
			}

			/// <summary>
			/// Member table for the callback interface; java_class_ref, JniPeerMembers and
			/// ThresholdType read from it.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$DatePickerValidationCallback", typeof (IDatePickerValidationCallbackInvoker));
		}

		/// <summary>
		/// Listener type that Init accepts; a Java object implementing it is wrapped by
		/// IOnDateChangedListenerInvoker.
		/// </summary>
		[Register("com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$OnDateChangedListener", "", "PelleZa.SublimePicker.DatePickers.SublimeDatePicker/IOnDateChangedListenerInvoker")]
		public interface IOnDateChangedListener : IJavaObject
		{
			/// <summary>
			/// Receives the picker that changed and its new selection.
			/// </summary>
			[Register("onDateChanged", "(Lcom/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker;Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;)V", "GetOnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_Handler:PelleZa.SublimePicker.DatePickers.SublimeDatePicker/IOnDateChangedListenerInvoker, Sublime Pickers")]
			void OnDateChanged(SublimeDatePicker view, SelectedDate selectedDate);
		}

		/// <summary>
		/// Wraps a Java OnDateChangedListener so managed code can call it through the interface,
		/// using the same validate, class-reference and cached method-ID scheme as the validation
		/// callback invoker.
		/// </summary>
		[Register("com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$OnDateChangedListener", DoNotGenerateAcw = true)]
		internal class IOnDateChangedListenerInvoker : Java.Lang.Object, IOnDateChangedListener
		{
			/// <summary>
			/// Per-instance global reference to the wrapped object's class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class checked by Validate.
			/// </summary>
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

			public static IOnDateChangedListener GetObject(IntPtr handle, JniHandleOwnership transfer) {
				return Java.Lang.Object.GetObject<IOnDateChangedListener>(handle, transfer);
			}

			/// <summary>
			/// Rejects handles that do not implement OnDateChangedListener before any wrapper is
			/// built.
			/// </summary>
			static IntPtr Validate (IntPtr handle) {
				if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format("Unable to convert instance of type '{0}' to type '{1}'.", Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.appeaser.sublimepickerlibrary.datepicker.SublimeDatePicker.OnDateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and clears it so repeated disposal is harmless,
			/// then disposes the base.
			/// </summary>
			protected override void Dispose (bool disposing) {
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class reference to global for later method lookups and frees
			/// the temporary local reference.
			/// </summary>
			public IOnDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
				IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cache for the delegate Java uses to call onDateChanged on a managed listener.
			/// </summary>
			static Delegate cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
#pragma warning disable 0169
			static Delegate GetOnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_Handler ()
			{
				if (cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ == null)
					cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_);
				return cb_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
			}

			/// <summary>
			/// Unwraps the listener, the view and the selection without taking ownership of any of
			/// the three references, then calls the managed listener.
			/// </summary>
			static void n_OnDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_selectedDate)
			{
				global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker.IOnDateChangedListener __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker.IOnDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker view = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker> (native_view, JniHandleOwnership.DoNotTransfer);
				global::PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SelectedDate> (native_selectedDate, JniHandleOwnership.DoNotTransfer);
				__this.OnDateChanged (view, selectedDate);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for onDateChanged, filled on the first call.
			/// </summary>
			IntPtr id_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
			/// <summary>
			/// Forwards a date change to the wrapped Java listener; null view or selection reach it
			/// as Java null.
			/// </summary>
			public unsafe void OnDateChanged (global::PelleZa.SublimePicker.DatePickers.SublimeDatePicker view, global::PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate)
			{
				if (id_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ == IntPtr.Zero)
					id_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ = JNIEnv.GetMethodID (class_ref, "onDateChanged", "(Lcom/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker;Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JValue (selectedDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedDate).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDateChanged_Lcom_appeaser_sublimepickerlibrary_datepicker_SublimeDatePicker_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_, __args);
			}

			/// <summary>
			/// Member table for the listener interface, read by the properties above.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/appeaser/sublimepickerlibrary/datepicker/SublimeDatePicker$OnDateChangedListener", typeof (IOnDateChangedListenerInvoker));
		}

		#endregion
	}
}
