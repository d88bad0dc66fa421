/*
 * Exposes a Java options object for a combined date, time and recurrence picker to C#, routing
 * every member through JNI. A managed call looks up its Java method in the shared _members table
 * by a "name.signature" key. It passes arguments as a stack-allocated JniArgumentValue array, with
 * a null object sent as a zero handle, and wraps any returned reference in a managed peer that
 * takes over the local reference. In the other direction, each n_ method is a callback that Java
 * reaches through the handler named in a Register attribute. The callback finds the managed peer
 * and calls the virtual C# member, so an override in a C# subclass answers Java callers too. The
 * setters return an options object so calls can be chained, and the nested Picker enum and
 * InvalidOptionsException wrap companion Java types, each with its own member table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using PelleZa.SublimePicker.DatePickers;
using PelleZa.SublimePicker.RecurrencePickers;

namespace PelleZa.SublimePicker.Helpers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']"
    [global::Android.Runtime.Register("com/appeaser/sublimepickerlibrary/helpers/SublimeOptions", DoNotGenerateAcw = true)]
    public class SublimeOptions : global::Java.Lang.Object, global::Android.OS.IParcelable
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/field[@name='CREATOR']"
        [Register("CREATOR")]
        public static
                global::Android.OS.IParcelableCreator Creator
        {
            get
            {
                // The static CREATOR field is fetched again on each read rather than cached. The
                // key pairs the field name with its JNI type, Parcelable.Creator, and
                // TransferLocalRef hands the fresh local reference to the returned wrapper so it
                // is released with that wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/field[@name='ACTIVATE_DATE_PICKER']"
        [Register("ACTIVATE_DATE_PICKER")]
        public const int ActivateDatePicker = (int)1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/field[@name='ACTIVATE_RECURRENCE_PICKER']"
        [Register("ACTIVATE_RECURRENCE_PICKER")]
        public const int ActivateRecurrencePicker = (int)4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/field[@name='ACTIVATE_TIME_PICKER']"
        [Register("ACTIVATE_TIME_PICKER")]
        public const int ActivateTimePicker = (int)2;

        /// <summary>
        /// Per-type table of JNI lookups for the Java class named here, shared by all instance and
        /// static members of SublimeOptions. Method and field IDs are resolved through it from
        /// their "name.signature" keys. The nested Picker and InvalidOptionsException declare their
        /// own tables, so they never resolve against this class.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/appeaser/sublimepickerlibrary/helpers/SublimeOptions", typeof(SublimeOptions));

        /// <summary>
        /// Raw JNI handle of the Java class object, read from the shared member table each time it
        /// is requested.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's table makes the Java.Lang.Object base resolve calls against the
        /// SublimeOptions Java class instead of a base-class table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base class the JNI class and the managed type
        /// this binding covers. Both come from the same member table, so they describe the same
        /// pair.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed side of that pair: the type passed in when _members was built.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. transfer says whether the new
        /// wrapper takes ownership of javaReference, for example TransferLocalRef when GetObject
        /// wraps a fresh return value as the getters in this class do.
        /// </summary>
        protected SublimeOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/constructor[@name='SublimeOptions' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe SublimeOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the parameterless Java constructor: no arguments and a void result.
            const string __id = "()V";

            // The base call leaves no handle, so normally construction goes on. If a handle is
            // already attached to this wrapper, returning here keeps a second Java instance from
            // being created for it.
            if (Handle != IntPtr.Zero)
                return;

            // Passing the runtime type means that, for a C# subclass, the Java class registered
            // for that subclass is the one instantiated, not the bare SublimeOptions class.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The handle is attached between the two steps, so the wrapper owns the new local
            // reference before FinishCreateInstance completes construction.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with no arguments, matching the ()V signature above.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getDateParams callback. It starts null and is
        /// filled the first time the handler is requested.
        /// </summary>
        static Delegate cb_getDateParams;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on DateParams, which is how the
        /// runtime finds the native callback for this member. It builds the delegate once and
        /// reuses it afterwards.
        /// </summary>
        static Delegate GetGetDateParamsHandler()
        {
            // The Func shape (JNI environment, this handle) to object handle matches
            // getDateParams, which takes no arguments and returns an object reference.
            if (cb_getDateParams == null)
                cb_getDateParams = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDateParams);
            return cb_getDateParams;
        }

        /// <summary>
        /// Entry point Java reaches when getDateParams is called on an object whose peer is a C#
        /// type. It finds the managed peer for native__this and hands back the C# DateParams value
        /// as a JNI reference.
        /// </summary>
        static IntPtr n_GetDateParams(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the JNI call frame and the wrapper
            // must not release it.
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the returned SelectedDate,
            // which the Java caller then owns.
            return JNIEnv.ToLocalJniHandle(__this.DateParams);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual, so a C# subclass can override it; that override is what n_GetDateParams returns
        /// to Java callers.
        /// </summary>
        public virtual unsafe global::PelleZa.SublimePicker.DatePickers.SelectedDate DateParams
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='getDateParams' and count(parameter)=0]"
            [Register("getDateParams", "()Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;", "GetGetDateParamsHandler")]
            get
            {
                // Member-table key: the Java method name, a dot, then the JNI signature, here no
                // arguments and a SelectedDate result.
                const string __id = "getDateParams.()Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;";

                // A virtual invocation, so an override in a Java subclass is the one that runs.
                // The result is a local reference that must be taken over or released.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef makes the returned SelectedDate wrapper own that local
                // reference and free it in turn.
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SelectedDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the isDatePickerActive callback, filled lazily by the handler below.
        /// </summary>
        static Delegate cb_isDatePickerActive;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the Register attribute on IsDatePickerActive; the null check
        /// means the delegate is created at most once per assignment race-free path and then
        /// reused.
        /// </summary>
        static Delegate GetIsDatePickerActiveHandler()
        {
            if (cb_isDatePickerActive == null)
                cb_isDatePickerActive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsDatePickerActive);
            return cb_isDatePickerActive;
        }

        /// <summary>
        /// Returns the C# IsDatePickerActive value to Java as a JNI boolean, so no reference
        /// conversion is needed.
        /// </summary>
        static bool n_IsDatePickerActive(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsDatePickerActive;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports from the Java object whether the date picker is active. The ()Z signature means
        /// no arguments and a boolean result.
        /// </summary>
        public virtual unsafe bool IsDatePickerActive
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='isDatePickerActive' and count(parameter)=0]"
            [Register("isDatePickerActive", "()Z", "GetIsDatePickerActiveHandler")]
            get
            {
                const string __id = "isDatePickerActive.()Z";

                // InvokeVirtualBooleanMethod returns the primitive directly, so no local reference
                // is created or released.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the isRecurrencePickerActive callback.
        /// </summary>
        static Delegate cb_isRecurrencePickerActive;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on IsRecurrencePickerActive; it builds the
        /// delegate on first use.
        /// </summary>
        static Delegate GetIsRecurrencePickerActiveHandler()
        {
            if (cb_isRecurrencePickerActive == null)
                cb_isRecurrencePickerActive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsRecurrencePickerActive);
            return cb_isRecurrencePickerActive;
        }

        /// <summary>
        /// Looks up the managed peer without taking ownership of native__this, then reads the
        /// possibly overridden C# property.
        /// </summary>
        static bool n_IsRecurrencePickerActive(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRecurrencePickerActive;
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks the Java object whether the recurrence picker is active; the call shape is the same
        /// boolean, no-argument form as IsDatePickerActive.
        /// </summary>
        public virtual unsafe bool IsRecurrencePickerActive
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='isRecurrencePickerActive' and count(parameter)=0]"
            [Register("isRecurrencePickerActive", "()Z", "GetIsRecurrencePickerActiveHandler")]
            get
            {
                const string __id = "isRecurrencePickerActive.()Z";

                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the isTimePickerActive callback.
        /// </summary>
        static Delegate cb_isTimePickerActive;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on IsTimePickerActive; the delegate is created
        /// once and then returned on later requests.
        /// </summary>
        static Delegate GetIsTimePickerActiveHandler()
        {
            if (cb_isTimePickerActive == null)
                cb_isTimePickerActive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsTimePickerActive);
            return cb_isTimePickerActive;
        }

        /// <summary>
        /// Java-side entry that forwards to the C# IsTimePickerActive property of the managed peer.
        /// </summary>
        static bool n_IsTimePickerActive(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsTimePickerActive;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports from the Java object whether the time picker is active, using the ()Z boolean
        /// form.
        /// </summary>
        public virtual unsafe bool IsTimePickerActive
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='isTimePickerActive' and count(parameter)=0]"
            [Register("isTimePickerActive", "()Z", "GetIsTimePickerActiveHandler")]
            get
            {
                const string __id = "isTimePickerActive.()Z";

                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the getPickerToShow callback.
        /// </summary>
        static Delegate cb_getPickerToShow;
#pragma warning disable 0169
        /// <summary>
        /// Handler referenced from the Register attribute on PickerToShow; the delegate is built
        /// lazily.
        /// </summary>
        static Delegate GetGetPickerToShowHandler()
        {
            if (cb_getPickerToShow == null)
                cb_getPickerToShow = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPickerToShow);
            return cb_getPickerToShow;
        }

        /// <summary>
        /// Returns the C# PickerToShow value to Java, turning the Picker wrapper back into a local
        /// JNI reference.
        /// </summary>
        static IntPtr n_GetPickerToShow(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PickerToShow);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads which picker the Java object says to show, as a Picker constant from the nested
        /// enum binding.
        /// </summary>
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker PickerToShow
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='getPickerToShow' and count(parameter)=0]"
            [Register("getPickerToShow", "()Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;", "GetGetPickerToShowHandler")]
            get
            {
                const string __id = "getPickerToShow.()Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;";

                // The enum constant arrives as an ordinary object reference; the $ in the
                // signature marks Picker as a nested Java class.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetObject wraps the reference as a Picker and takes ownership of the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getRecurrenceOption callback.
        /// </summary>
        static Delegate cb_getRecurrenceOption;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on RecurrenceOption; it creates the delegate on
        /// first request.
        /// </summary>
        static Delegate GetGetRecurrenceOptionHandler()
        {
            if (cb_getRecurrenceOption == null)
                cb_getRecurrenceOption = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRecurrenceOption);
            return cb_getRecurrenceOption;
        }

        /// <summary>
        /// Forwards to the C# RecurrenceOption property and hands its value to Java as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetRecurrenceOption(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.RecurrenceOption);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the recurrence option from the Java object. Its type is nested in
        /// SublimeRecurrencePicker and is wrapped the same way as Picker.
        /// </summary>
        public virtual unsafe global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption RecurrenceOption
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='getRecurrenceOption' and count(parameter)=0]"
            [Register("getRecurrenceOption", "()Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;", "GetGetRecurrenceOptionHandler")]
            get
            {
                const string __id = "getRecurrenceOption.()Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;";

                // A virtual object call with no arguments, so null is passed for the argument
                // pointer.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getRecurrenceRule callback.
        /// </summary>
        static Delegate cb_getRecurrenceRule;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on RecurrenceRule; the delegate is built once
        /// and reused.
        /// </summary>
        static Delegate GetGetRecurrenceRuleHandler()
        {
            if (cb_getRecurrenceRule == null)
                cb_getRecurrenceRule = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRecurrenceRule);
            return cb_getRecurrenceRule;
        }

        /// <summary>
        /// Strings cross JNI as Java String objects rather than as wrapped peers.
        /// </summary>
        static IntPtr n_GetRecurrenceRule(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string holding the C# RecurrenceRule text and returns a
            // local reference for the Java caller.
            return JNIEnv.NewString(__this.RecurrenceRule);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the recurrence rule text from the Java object as a .NET string.
        /// </summary>
        public virtual unsafe string RecurrenceRule
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='getRecurrenceRule' and count(parameter)=0]"
            [Register("getRecurrenceRule", "()Ljava/lang/String;", "GetGetRecurrenceRuleHandler")]
            get
            {
                const string __id = "getRecurrenceRule.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString turns the Java string into a .NET string and, with TransferLocalRef,
                // releases the local reference once the text has been read.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the animateLayoutChanges callback.
        /// </summary>
        static Delegate cb_animateLayoutChanges;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on AnimateLayoutChanges; the delegate is built
        /// lazily.
        /// </summary>
        static Delegate GetAnimateLayoutChangesHandler()
        {
            if (cb_animateLayoutChanges == null)
                cb_animateLayoutChanges = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_AnimateLayoutChanges);
            return cb_animateLayoutChanges;
        }

        /// <summary>
        /// Java-side entry that calls the possibly overridden C# AnimateLayoutChanges method.
        /// </summary>
        static bool n_AnimateLayoutChanges(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AnimateLayoutChanges();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='animateLayoutChanges' and count(parameter)=0]"
        [Register("animateLayoutChanges", "()Z", "GetAnimateLayoutChangesHandler")]
        public virtual unsafe bool AnimateLayoutChanges()
        {
            const string __id = "animateLayoutChanges.()Z";

            // Boolean result read directly from the virtual call; no reference to manage.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the canPickDateRange callback.
        /// </summary>
        static Delegate cb_canPickDateRange;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on CanPickDateRange; it creates the delegate
        /// once.
        /// </summary>
        static Delegate GetCanPickDateRangeHandler()
        {
            if (cb_canPickDateRange == null)
                cb_canPickDateRange = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanPickDateRange);
            return cb_canPickDateRange;
        }

        /// <summary>
        /// Forwards a Java call of canPickDateRange to the managed override.
        /// </summary>
        static bool n_CanPickDateRange(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CanPickDateRange();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='canPickDateRange' and count(parameter)=0]"
        [Register("canPickDateRange", "()Z", "GetCanPickDateRangeHandler")]
        public virtual unsafe bool CanPickDateRange()
        {
            const string __id = "canPickDateRange.()Z";

            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the describeContents callback.
        /// </summary>
        static Delegate cb_describeContents;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on DescribeContents; the delegate is built
        /// lazily.
        /// </summary>
        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Returns the C# DescribeContents result to Java unchanged as a JNI int.
        /// </summary>
        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='describeContents' and count(parameter)=0]"
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            const string __id = "describeContents.()I";

            // The int comes back directly from InvokeVirtualInt32Method.
            return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the getDateRange callback.
        /// </summary>
        static Delegate cb_getDateRange;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on GetDateRange; the delegate is created once.
        /// </summary>
        static Delegate GetGetDateRangeHandler()
        {
            if (cb_getDateRange == null)
                cb_getDateRange = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDateRange);
            return cb_getDateRange;
        }

        /// <summary>
        /// Primitive arrays cannot be handed to Java as managed objects, so the managed array is
        /// rebuilt on the Java side.
        /// </summary>
        static IntPtr n_GetDateRange(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray builds a Java long[] from the managed result of GetDateRange and returns a
            // local reference to it.
            return JNIEnv.NewArray(__this.GetDateRange());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='getDateRange' and count(parameter)=0]"
        [Register("getDateRange", "()[J", "GetGetDateRangeHandler")]
        public virtual unsafe long[] GetDateRange()
        {
            // In the signature, [J denotes a Java long array.
            const string __id = "getDateRange.()[J";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // GetArray converts the Java array into a managed long[] of the same length and,
            // through TransferLocalRef, releases the local reference.
            return (long[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(long));
        }

        /// <summary>
        /// Cached delegate for the getTimeParams callback.
        /// </summary>
        static Delegate cb_getTimeParams;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on GetTimeParams; the delegate is built lazily.
        /// </summary>
        static Delegate GetGetTimeParamsHandler()
        {
            if (cb_getTimeParams == null)
                cb_getTimeParams = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTimeParams);
            return cb_getTimeParams;
        }

        /// <summary>
        /// Java-side entry that returns the managed GetTimeParams result as a new Java int array.
        /// </summary>
        static IntPtr n_GetTimeParams(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetTimeParams());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='getTimeParams' and count(parameter)=0]"
        [Register("getTimeParams", "()[I", "GetGetTimeParamsHandler")]
        public virtual unsafe int[] GetTimeParams()
        {
            const string __id = "getTimeParams.()[I";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // The element type passed to GetArray must match the Java array type, here int for [I.
            return (int[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
        }

        /// <summary>
        /// Cached delegate for the is24HourView callback.
        /// </summary>
        static Delegate cb_is24HourView;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on Is24HourView; the delegate is created once.
        /// </summary>
        static Delegate GetIs24HourViewHandler()
        {
            if (cb_is24HourView == null)
                cb_is24HourView = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_Is24HourView);
            return cb_is24HourView;
        }

        /// <summary>
        /// Forwards to the managed Is24HourView override and returns its boolean to Java.
        /// </summary>
        static bool n_Is24HourView(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Is24HourView();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='is24HourView' and count(parameter)=0]"
        [Register("is24HourView", "()Z", "GetIs24HourViewHandler")]
        public virtual unsafe bool Is24HourView()
        {
            const string __id = "is24HourView.()Z";

            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the setAnimateLayoutChanges callback; the _Z suffix mirrors the
        /// single boolean parameter.
        /// </summary>
        static Delegate cb_setAnimateLayoutChanges_Z;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on SetAnimateLayoutChanges; the delegate is
        /// built lazily.
        /// </summary>
        static Delegate GetSetAnimateLayoutChanges_ZHandler()
        {
            if (cb_setAnimateLayoutChanges_Z == null)
                cb_setAnimateLayoutChanges_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetAnimateLayoutChanges_Z);
            return cb_setAnimateLayoutChanges_Z;
        }

        /// <summary>
        /// The boolean argument arrives already converted, so only the return value needs
        /// marshaling back to a JNI reference.
        /// </summary>
        static IntPtr n_SetAnimateLayoutChanges_Z(IntPtr jnienv, IntPtr native__this, bool animateLayoutChanges)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetAnimateLayoutChanges(animateLayoutChanges));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setAnimateLayoutChanges' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setAnimateLayoutChanges", "(Z)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetAnimateLayoutChanges_ZHandler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetAnimateLayoutChanges(bool animateLayoutChanges)
        {
            const string __id = "setAnimateLayoutChanges.(Z)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                // The one-element argument array lives on the stack for the duration of the call,
                // which is why the member is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(animateLayoutChanges);
                // (Z) in the key tells JNI the single argument is a boolean.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps whatever options object the Java method returns and takes ownership of its
                // local reference.
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the setCanPickDateRange callback.
        /// </summary>
        static Delegate cb_setCanPickDateRange_Z;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on SetCanPickDateRange; the delegate is built on
        /// first use.
        /// </summary>
        static Delegate GetSetCanPickDateRange_ZHandler()
        {
            if (cb_setCanPickDateRange_Z == null)
                cb_setCanPickDateRange_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetCanPickDateRange_Z);
            return cb_setCanPickDateRange_Z;
        }

        /// <summary>
        /// Java-side entry that forwards the boolean to the managed SetCanPickDateRange and returns
        /// its result as a local reference.
        /// </summary>
        static IntPtr n_SetCanPickDateRange_Z(IntPtr jnienv, IntPtr native__this, bool canPickDateRange)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetCanPickDateRange(canPickDateRange));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setCanPickDateRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setCanPickDateRange", "(Z)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetCanPickDateRange_ZHandler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetCanPickDateRange(bool canPickDateRange)
        {
            const string __id = "setCanPickDateRange.(Z)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The flag is stored as a JNI boolean argument.
                __args[0] = new JniArgumentValue(canPickDateRange);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the SelectedDate overload of setDateParams; the long suffix
        /// distinguishes it from the other overloads.
        /// </summary>
        static Delegate cb_setDateParams_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in that overload's Register attribute; the delegate is created once.
        /// </summary>
        static Delegate GetSetDateParams_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_Handler()
        {
            if (cb_setDateParams_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ == null)
                cb_setDateParams_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDateParams_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_);
            return cb_setDateParams_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_;
        }

        /// <summary>
        /// Both the this reference and the argument belong to the Java call frame.
        /// </summary>
        static IntPtr n_SetDateParams_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_(IntPtr jnienv, IntPtr native__this, IntPtr native_selectedDate)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The SelectedDate argument is wrapped with DoNotTransfer, so the wrapper does not
            // free the caller's reference.
            global::PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.DatePickers.SelectedDate>(native_selectedDate, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetDateParams(selectedDate));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setDateParams' and count(parameter)=1 and parameter[1][@type='com.appeaser.sublimepickerlibrary.datepicker.SelectedDate']]"
        [Register("setDateParams", "(Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetDateParams_Lcom_appeaser_sublimepickerlibrary_datepicker_SelectedDate_Handler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetDateParams(global::PelleZa.SublimePicker.DatePickers.SelectedDate selectedDate)
        {
            const string __id = "setDateParams.(Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null SelectedDate is sent as a zero handle, which Java receives as null;
                // otherwise the peer's existing handle is passed without a new reference.
                __args[0] = new JniArgumentValue((selectedDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object)selectedDate).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned options object for chaining.
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the three-int overload of setDateParams.
        /// </summary>
        static Delegate cb_setDateParams_III;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the three-int overload's Register attribute; the delegate is built
        /// lazily.
        /// </summary>
        static Delegate GetSetDateParams_IIIHandler()
        {
            if (cb_setDateParams_III == null)
                cb_setDateParams_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, IntPtr>)n_SetDateParams_III);
            return cb_setDateParams_III;
        }

        /// <summary>
        /// The ints arrive as plain values and are passed straight to the managed overload.
        /// </summary>
        static IntPtr n_SetDateParams_III(IntPtr jnienv, IntPtr native__this, int year, int month, int dayOfMonth)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetDateParams(year, month, dayOfMonth));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setDateParams' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("setDateParams", "(III)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetDateParams_IIIHandler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetDateParams(int year, int month, int dayOfMonth)
        {
            const string __id = "setDateParams.(III)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                // Argument order must follow the (III) signature: year, then month, then
                // dayOfMonth.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(year);
                __args[1] = new JniArgumentValue(month);
                __args[2] = new JniArgumentValue(dayOfMonth);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the six-int overload of setDateParams.
        /// </summary>
        static Delegate cb_setDateParams_IIIIII;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the six-int overload's Register attribute; the delegate is created
        /// once.
        /// </summary>
        static Delegate GetSetDateParams_IIIIIIHandler()
        {
            if (cb_setDateParams_IIIIII == null)
                cb_setDateParams_IIIIII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr>)n_SetDateParams_IIIIII);
            return cb_setDateParams_IIIIII;
        }

        /// <summary>
        /// Forwards a start date and an end date, each as three ints, to the managed overload.
        /// </summary>
        static IntPtr n_SetDateParams_IIIIII(IntPtr jnienv, IntPtr native__this, int startYear, int startMonth, int startDayOfMonth, int endYear, int endMonth, int endDayOfMonth)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetDateParams(startYear, startMonth, startDayOfMonth, endYear, endMonth, endDayOfMonth));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setDateParams' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register("setDateParams", "(IIIIII)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetDateParams_IIIIIIHandler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetDateParams(int startYear, int startMonth, int startDayOfMonth, int endYear, int endMonth, int endDayOfMonth)
        {
            const string __id = "setDateParams.(IIIIII)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                // Slots 0 to 2 carry the start year, month and day; slots 3 to 5 carry the end
                // values in the same order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(startYear);
                __args[1] = new JniArgumentValue(startMonth);
                __args[2] = new JniArgumentValue(startDayOfMonth);
                __args[3] = new JniArgumentValue(endYear);
                __args[4] = new JniArgumentValue(endMonth);
                __args[5] = new JniArgumentValue(endDayOfMonth);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the Calendar overload of setDateParams.
        /// </summary>
        static Delegate cb_setDateParams_Ljava_util_Calendar_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Calendar overload's Register attribute; the delegate is built
        /// lazily.
        /// </summary>
        static Delegate GetSetDateParams_Ljava_util_Calendar_Handler()
        {
            if (cb_setDateParams_Ljava_util_Calendar_ == null)
                cb_setDateParams_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDateParams_Ljava_util_Calendar_);
            return cb_setDateParams_Ljava_util_Calendar_;
        }

        static IntPtr n_SetDateParams_Ljava_util_Calendar_(IntPtr jnienv, IntPtr native__this, IntPtr native_calendar)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Calendar argument is wrapped as a Java.Util.Calendar without taking ownership of
            // the caller's reference.
            global::Java.Util.Calendar calendar = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(native_calendar, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetDateParams(calendar));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setDateParams' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
        [Register("setDateParams", "(Ljava/util/Calendar;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetDateParams_Ljava_util_Calendar_Handler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetDateParams(global::Java.Util.Calendar calendar)
        {
            const string __id = "setDateParams.(Ljava/util/Calendar;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null calendar goes across as a zero handle; the cast to Java.Lang.Object
                // reaches the Handle of the peer.
                __args[0] = new JniArgumentValue((calendar == null) ? IntPtr.Zero : ((global::Java.Lang.Object)calendar).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the two-Calendar overload of setDateParams.
        /// </summary>
        static Delegate cb_setDateParams_Ljava_util_Calendar_Ljava_util_Calendar_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the two-Calendar overload's Register attribute; the delegate is created
        /// once.
        /// </summary>
        static Delegate GetSetDateParams_Ljava_util_Calendar_Ljava_util_Calendar_Handler()
        {
            if (cb_setDateParams_Ljava_util_Calendar_Ljava_util_Calendar_ == null)
                cb_setDateParams_Ljava_util_Calendar_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDateParams_Ljava_util_Calendar_Ljava_util_Calendar_);
            return cb_setDateParams_Ljava_util_Calendar_Ljava_util_Calendar_;
        }

        /// <summary>
        /// Wraps both Calendar arguments without ownership, then calls the managed two-Calendar
        /// overload.
        /// </summary>
        static IntPtr n_SetDateParams_Ljava_util_Calendar_Ljava_util_Calendar_(IntPtr jnienv, IntPtr native__this, IntPtr native_startCal, IntPtr native_endCal)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Calendar startCal = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(native_startCal, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Calendar endCal = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(native_endCal, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetDateParams(startCal, endCal));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setDateParams' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
        [Register("setDateParams", "(Ljava/util/Calendar;Ljava/util/Calendar;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetDateParams_Ljava_util_Calendar_Ljava_util_Calendar_Handler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetDateParams(global::Java.Util.Calendar startCal, global::Java.Util.Calendar endCal)
        {
            const string __id = "setDateParams.(Ljava/util/Calendar;Ljava/util/Calendar;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Each Calendar is checked for null on its own, so either one can be sent as a
                // zero handle while the other is passed normally.
                __args[0] = new JniArgumentValue((startCal == null) ? IntPtr.Zero : ((global::Java.Lang.Object)startCal).Handle);
                __args[1] = new JniArgumentValue((endCal == null) ? IntPtr.Zero : ((global::Java.Lang.Object)endCal).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the setDateRange callback; the JJ suffix mirrors two long
        /// parameters.
        /// </summary>
        static Delegate cb_setDateRange_JJ;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on SetDateRange; the delegate is built lazily.
        /// </summary>
        static Delegate GetSetDateRange_JJHandler()
        {
            if (cb_setDateRange_JJ == null)
                cb_setDateRange_JJ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, long, IntPtr>)n_SetDateRange_JJ);
            return cb_setDateRange_JJ;
        }

        /// <summary>
        /// The two longs arrive as plain 64-bit values and are forwarded unchanged.
        /// </summary>
        static IntPtr n_SetDateRange_JJ(IntPtr jnienv, IntPtr native__this, long minDate, long maxDate)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetDateRange(minDate, maxDate));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setDateRange' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
        [Register("setDateRange", "(JJ)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetDateRange_JJHandler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetDateRange(long minDate, long maxDate)
        {
            const string __id = "setDateRange.(JJ)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // minDate goes in slot 0 and maxDate in slot 1, matching the parameter order of
                // the Java method.
                __args[0] = new JniArgumentValue(minDate);
                __args[1] = new JniArgumentValue(maxDate);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the setDisplayOptions callback.
        /// </summary>
        static Delegate cb_setDisplayOptions_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on SetDisplayOptions; the delegate is created
        /// once.
        /// </summary>
        static Delegate GetSetDisplayOptions_IHandler()
        {
            if (cb_setDisplayOptions_I == null)
                cb_setDisplayOptions_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetDisplayOptions_I);
            return cb_setDisplayOptions_I;
        }

        /// <summary>
        /// Forwards the raw int to the managed SetDisplayOptions.
        /// </summary>
        static IntPtr n_SetDisplayOptions_I(IntPtr jnienv, IntPtr native__this, int displayOptions)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetDisplayOptions(displayOptions));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setDisplayOptions' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setDisplayOptions", "(I)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetDisplayOptions_IHandler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetDisplayOptions(int displayOptions)
        {
            const string __id = "setDisplayOptions.(I)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int is passed to Java as is, with no check on which bits are set.
                __args[0] = new JniArgumentValue(displayOptions);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the setPickerToShow callback.
        /// </summary>
        static Delegate cb_setPickerToShow_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on SetPickerToShow; the delegate is built
        /// lazily.
        /// </summary>
        static Delegate GetSetPickerToShow_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Handler()
        {
            if (cb_setPickerToShow_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_ == null)
                cb_setPickerToShow_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetPickerToShow_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_);
            return cb_setPickerToShow_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_;
        }

        static IntPtr n_SetPickerToShow_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_(IntPtr jnienv, IntPtr native__this, IntPtr native_picker)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Picker argument is wrapped as the nested enum binding without taking ownership.
            global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker picker = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker>(native_picker, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetPickerToShow(picker));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setPickerToShow' and count(parameter)=1 and parameter[1][@type='com.appeaser.sublimepickerlibrary.helpers.SublimeOptions.Picker']]"
        [Register("setPickerToShow", "(Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetPickerToShow_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Handler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetPickerToShow(global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker picker)
        {
            const string __id = "setPickerToShow.(Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null picker is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((picker == null) ? IntPtr.Zero : ((global::Java.Lang.Object)picker).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the setRecurrenceParams callback.
        /// </summary>
        static Delegate cb_setRecurrenceParams_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on SetRecurrenceParams; the delegate is created
        /// once.
        /// </summary>
        static Delegate GetSetRecurrenceParams_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_Handler()
        {
            if (cb_setRecurrenceParams_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_ == null)
                cb_setRecurrenceParams_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetRecurrenceParams_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_);
            return cb_setRecurrenceParams_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_;
        }

        static IntPtr n_SetRecurrenceParams_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_recurrenceOption, IntPtr native_recurrenceRule)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The recurrence option is wrapped with DoNotTransfer, like the other object
            // arguments.
            global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption recurrenceOption = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption>(native_recurrenceOption, JniHandleOwnership.DoNotTransfer);
            // GetString reads the Java string into a .NET string with DoNotTransfer, leaving the
            // caller's reference alone.
            string recurrenceRule = JNIEnv.GetString(native_recurrenceRule, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetRecurrenceParams(recurrenceOption, recurrenceRule));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setRecurrenceParams' and count(parameter)=2 and parameter[1][@type='com.appeaser.sublimepickerlibrary.recurrencepicker.SublimeRecurrencePicker.RecurrenceOption'] and parameter[2][@type='java.lang.String']]"
        [Register("setRecurrenceParams", "(Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;Ljava/lang/String;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetRecurrenceParams_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_Handler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetRecurrenceParams(global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption recurrenceOption, string recurrenceRule)
        {
            const string __id = "setRecurrenceParams.(Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;Ljava/lang/String;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            // The rule text must exist as a Java string before the call; it is created outside the
            // try so the finally block only deletes a reference that was actually made.
            IntPtr native_recurrenceRule = JNIEnv.NewString(recurrenceRule);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null option is sent as a zero handle.
                __args[0] = new JniArgumentValue((recurrenceOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object)recurrenceOption).Handle);
                __args[1] = new JniArgumentValue(native_recurrenceRule);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the temporary Java string even when the call throws, so repeated calls
                // do not accumulate local references.
                JNIEnv.DeleteLocalRef(native_recurrenceRule);
            }
        }

        /// <summary>
        /// Cached delegate for the setTimeParams callback; the IIZ suffix mirrors two ints and a
        /// boolean.
        /// </summary>
        static Delegate cb_setTimeParams_IIZ;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on SetTimeParams; the delegate is built lazily.
        /// </summary>
        static Delegate GetSetTimeParams_IIZHandler()
        {
            if (cb_setTimeParams_IIZ == null)
                cb_setTimeParams_IIZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool, IntPtr>)n_SetTimeParams_IIZ);
            return cb_setTimeParams_IIZ;
        }

        /// <summary>
        /// Forwards hour, minute and the 24-hour flag unchanged to the managed override.
        /// </summary>
        static IntPtr n_SetTimeParams_IIZ(IntPtr jnienv, IntPtr native__this, int hourOfDay, int minute, bool is24HourView)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetTimeParams(hourOfDay, minute, is24HourView));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='setTimeParams' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
        [Register("setTimeParams", "(IIZ)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;", "GetSetTimeParams_IIZHandler")]
        public virtual unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions SetTimeParams(int hourOfDay, int minute, bool is24HourView)
        {
            const string __id = "setTimeParams.(IIZ)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;";
            try
            {
                // Three slots in (IIZ) order: hourOfDay, minute, then is24HourView as a JNI
                // boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(hourOfDay);
                __args[1] = new JniArgumentValue(minute);
                __args[2] = new JniArgumentValue(is24HourView);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the verifyValidity callback.
        /// </summary>
        static Delegate cb_verifyValidity;
#pragma warning disable 0169
        /// <summary>
        /// An Action is used because verifyValidity returns void, so the callback has nothing to
        /// marshal back.
        /// </summary>
        static Delegate GetVerifyValidityHandler()
        {
            if (cb_verifyValidity == null)
                cb_verifyValidity = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_VerifyValidity);
            return cb_verifyValidity;
        }

        /// <summary>
        /// Java-side entry that calls the managed VerifyValidity on the peer.
        /// </summary>
        static void n_VerifyValidity(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.VerifyValidity();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='verifyValidity' and count(parameter)=0]"
        [Register("verifyValidity", "()V", "GetVerifyValidityHandler")]
        public virtual unsafe void VerifyValidity()
        {
            const string __id = "verifyValidity.()V";

            // Void virtual call with no arguments, so there is no result to wrap.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the writeToParcel callback.
        /// </summary>
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute on WriteToParcel; the Action shape carries the
        /// parcel handle and the flags int.
        /// </summary>
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            global::PelleZa.SublimePicker.Helpers.SublimeOptions __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The destination Parcel is wrapped without ownership because Java still holds it.
            global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
            // The JNI int is cast straight to ParcelableWriteFlags; no range check is made.
            global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags)native_flags;
            __this.WriteToParcel(dest, flags);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";

            // No try/finally is needed here because no temporary Java reference is created.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dest).Handle);
            // The flags enum is cast back to the int that the (Landroid/os/Parcel;I)V signature
            // expects.
            __args[1] = new JniArgumentValue((int)flags);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Binding for a Java exception class nested in SublimeOptions and derived from Java's
        /// RuntimeException.
        /// </summary>
        [global::Android.Runtime.Register("com/appeaser/sublimepickerlibrary/helpers/SublimeOptions$InvalidOptionsException", DoNotGenerateAcw = true)]
        public class InvalidOptionsException : global::Java.Lang.RuntimeException
        {

            /// <summary>
            /// new hides the outer class's table, so members of this nested type resolve against
            /// the nested Java class.
            /// </summary>
            internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/appeaser/sublimepickerlibrary/helpers/SublimeOptions$InvalidOptionsException", typeof(InvalidOptionsException));

            /// <summary>
            /// JNI handle of the nested exception class, from its own table.
            /// </summary>
            internal new static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the nested table so the base class dispatches against the exception's Java
            /// class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// The exception's JNI class, paired with ThresholdType below.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Managed type recorded when the nested table was built.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java exception object; transfer decides whether the wrapper owns
            /// javaReference.
            /// </summary>
            protected InvalidOptionsException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions.InvalidOptionsException']/constructor[@name='SublimeOptions.InvalidOptionsException' and count(parameter)=2 and parameter[1][@type='com.appeaser.sublimepickerlibrary.helpers.SublimeOptions'] and parameter[2][@type='java.lang.String']]"
            [Register(".ctor", "(Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions;Ljava/lang/String;)V", "")]
            public unsafe InvalidOptionsException(global::PelleZa.SublimePicker.Helpers.SublimeOptions __self, string detailMessage) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Built at run time rather than stored as a constant: the first parameter is the
                // enclosing SublimeOptions, and its JNI name comes from the declaring type of the
                // runtime type. For InvalidOptionsException itself this gives the signature shown
                // in the Register attribute.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";Ljava/lang/String;)V";

                // Skips creation when a handle is already attached, as in the outer constructor.
                if (Handle != IntPtr.Zero)
                    return;

                // The message becomes a Java string local reference that the finally block
                // deletes.
                IntPtr native_detailMessage = JNIEnv.NewString(detailMessage);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // __self is the enclosing options object passed as the first constructor
                    // argument; null becomes a zero handle.
                    __args[0] = new JniArgumentValue((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object)__self).Handle);
                    __args[1] = new JniArgumentValue(native_detailMessage);
                    // Creates the Java instance for the runtime type using the two-argument
                    // signature built above.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                    // The handle is attached before FinishCreateInstance, as in the outer
                    // constructor.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Releases the temporary message string whether or not construction succeeded.
                    JNIEnv.DeleteLocalRef(native_detailMessage);
                }
            }

        }

        /// <summary>
        /// Binding for a Java enum nested in SublimeOptions. Its constants appear as static
        /// properties, and it is sealed so no C# subclass can be made.
        /// </summary>
        [global::Android.Runtime.Register("com/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker", DoNotGenerateAcw = true)]
        public sealed class Picker : global::Java.Lang.Enum
        {

            // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions.Picker']/field[@name='DATE_PICKER']"
            [Register("DATE_PICKER")]
            public static global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker DatePicker
            {
                get
                {
                    // Each read fetches the DATE_PICKER static field again and wraps the fresh
                    // local reference with TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker>(_members.StaticFields.GetObjectValue("DATE_PICKER.Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions.Picker']/field[@name='INVALID']"
            [Register("INVALID")]
            public static global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker Invalid
            {
                get
                {
                    // Reads the INVALID constant the same way, through this enum's own member
                    // table.
                    return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker>(_members.StaticFields.GetObjectValue("INVALID.Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions.Picker']/field[@name='REPEAT_OPTION_PICKER']"
            [Register("REPEAT_OPTION_PICKER")]
            public static global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker RepeatOptionPicker
            {
                get
                {
                    // Reads the REPEAT_OPTION_PICKER constant; the field key pairs the name with
                    // the nested enum's JNI type.
                    return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker>(_members.StaticFields.GetObjectValue("REPEAT_OPTION_PICKER.Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions.Picker']/field[@name='TIME_PICKER']"
            [Register("TIME_PICKER")]
            public static global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker TimePicker
            {
                get
                {
                    // Reads the TIME_PICKER constant through the same static-field lookup.
                    return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker>(_members.StaticFields.GetObjectValue("TIME_PICKER.Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// new hides the outer table, so Picker's fields and static methods resolve against the
            /// nested Java enum class.
            /// </summary>
            internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker", typeof(Picker));

            /// <summary>
            /// JNI handle of the Picker enum class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base class Picker's own table for dispatch.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Picker's JNI class, paired with the managed type below.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Managed type recorded when Picker's table was built.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal, so code outside this assembly cannot call it and obtains Picker values
            /// from the static properties, ValueOf or Values.
            /// </summary>
            internal Picker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions.Picker']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("valueOf", "(Ljava/lang/String;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;", "")]
            public static unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker ValueOf(string name)
            {
                // Static method key: the Java valueOf taking a String and returning a Picker.
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;";
                // The name must be a Java string for the call; the local reference is deleted in
                // the finally block.
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    // A static call, so no instance is passed, only the argument array.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    // Wraps the returned constant and takes ownership of its local reference.
                    return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Releases the temporary name string even if valueOf throws.
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.helpers']/class[@name='SublimeOptions.Picker']/method[@name='values' and count(parameter)=0]"
            [Register("values", "()[Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;", "")]
            public static unsafe global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker[] Values()
            {
                // Static method key for values(), which returns an array of the enum constants.
                const string __id = "values.()[Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;";
                try
                {
                    // No arguments, so null is passed for the argument pointer.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetArray converts the Java array into a managed Picker[], using Picker as
                    // the element type, and releases the array's local reference.
                    return (global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker));
                }
                finally
                {
                }
            }
        }
    }
}
