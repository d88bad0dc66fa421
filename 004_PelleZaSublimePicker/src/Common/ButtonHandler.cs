/*
 * Bridges a Java button-handling class and its nested Callback interface to .NET through JNI. Each
 * public virtual member packs its arguments into JNI argument values and calls the Java method of
 * the same name on the wrapped object. Each static n_ method works in the other direction: it
 * receives a call from Java, finds the managed peer and forwards the call to the matching member.
 * Each Get…Handler method builds its delegate on the first request and keeps it in a static field,
 * so every later request returns the same delegate. ICallbackInvoker lets a Java Callback object
 * be used wherever a managed ICallback is expected, such as the callback given to ApplyOptions.
 */
using Android.Runtime;
using Android.Views;
using Java.IO;
using System;

namespace PelleZa.SublimePicker.Common
{
    [Register("com/appeaser/sublimepickerlibrary/common/ButtonHandler", DoNotGenerateAcw = true)]
    public class ButtonHandler : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener
    {
        /// <summary>
        /// Peer descriptor for the Java class, shared by every instance. class_ref, ThresholdClass
        /// and ThresholdType all read from it, and each InstanceMethods call finds its Java method
        /// through it using a "name.signature" key.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/appeaser/sublimepickerlibrary/common/ButtonHandler", typeof(ButtonHandler));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped rather than created. The transfer value
        /// tells the wrapper whether it takes ownership of javaReference.
        /// </summary>
        protected ButtonHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/appeaser/sublimepickerlibrary/SublimePicker;)V", "")]
        public unsafe ButtonHandler(SublimePicker sublimePicker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If base construction has already bound a Java handle, returning here avoids creating
            // a second Java instance for the same managed object.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;
            // One slot, matching the single parameter in the constructor signature. A null picker
            // is passed as IntPtr.Zero, which JNI reads as a null reference.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((sublimePicker == null) ? IntPtr.Zero : ((global::Java.Lang.Object)sublimePicker).Handle);
            // StartCreateInstance creates the Java object for this.GetType() with the given
            // signature and returns a local reference. TransferLocalRef lets SetHandle take
            // ownership of that reference instead of leaving it for the caller to release.
            // FinishCreateInstance must follow with the same signature and arguments to complete
            // construction.
            SetHandle(_members.InstanceMethods.StartCreateInstance("(Lcom/appeaser/sublimepickerlibrary/SublimePicker;)V", this.GetType(), __args).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/appeaser/sublimepickerlibrary/SublimePicker;)V", this, __args);
        }

        /// <summary>
        /// Holds the marshalling delegate for isSwitcherButtonEnabled. It stays null until the
        /// handler getter first runs and is reused after that.
        /// </summary>
        static Delegate cb_isSwitcherButtonEnabled;
        static Delegate GetIsSwitcherButtonEnabledHandler()
        {
            if (cb_isSwitcherButtonEnabled == null)
                cb_isSwitcherButtonEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsSwitcherButtonEnabled);
            return cb_isSwitcherButtonEnabled;
        }

        /// <summary>
        /// Called from Java. The peer is looked up with DoNotTransfer, so this method never takes
        /// ownership of native__this, and it returns whatever the managed property returns.
        /// </summary>
        static bool n_IsSwitcherButtonEnabled(IntPtr jnienv, IntPtr native__this)
        {
            global::PelleZa.SublimePicker.Common.ButtonHandler __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSwitcherButtonEnabled;
        }

        public virtual unsafe bool IsSwitcherButtonEnabled
        {
            [Register("isSwitcherButtonEnabled", "()Z", "GetIsSwitcherButtonEnabledHandler")]
            get
            {
                // A null argument pointer is passed because the signature ()Z takes no parameters.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isSwitcherButtonEnabled.()Z", this, null);
            }
        }

        /// <summary>
        /// Cached delegate for applyOptions, created on the first request by the getter below.
        /// </summary>
        static Delegate cb_applyOptions_ZLcom_appeaser_sublimepickerlibrary_common_ButtonHandler_Callback_;
        static Delegate GetApplyOptions_ZLcom_appeaser_sublimepickerlibrary_common_ButtonHandler_Callback_Handler()
        {
            if (cb_applyOptions_ZLcom_appeaser_sublimepickerlibrary_common_ButtonHandler_Callback_ == null)
                cb_applyOptions_ZLcom_appeaser_sublimepickerlibrary_common_ButtonHandler_Callback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr>)n_ApplyOptions_ZLcom_appeaser_sublimepickerlibrary_common_ButtonHandler_Callback_);
            return cb_applyOptions_ZLcom_appeaser_sublimepickerlibrary_common_ButtonHandler_Callback_;
        }

        /// <summary>
        /// Converts both raw handles to managed objects without taking ownership of either. The
        /// callback handle resolves to an ICallback, which for a plain Java implementation means an
        /// ICallbackInvoker.
        /// </summary>
        static void n_ApplyOptions_ZLcom_appeaser_sublimepickerlibrary_common_ButtonHandler_Callback_(IntPtr jnienv, IntPtr native__this, bool switcherRequired, IntPtr native__callback)
        {
            global::PelleZa.SublimePicker.Common.ButtonHandler __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback callback = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this.ApplyOptions(switcherRequired, callback);
        }

        [Register("applyOptions", "(ZLcom/appeaser/sublimepickerlibrary/common/ButtonHandler$Callback;)V", "GetApplyOptions_ZLcom_appeaser_sublimepickerlibrary_common_ButtonHandler_Callback_Handler")]
        public virtual unsafe void ApplyOptions(bool switcherRequired, global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback callback)
        {
            // Two slots, matching the signature (Z…Callback;): a JNI boolean followed by an object
            // reference.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue(switcherRequired);
            // A null callback is sent to Java as a null reference rather than causing an exception
            // here.
            __args[1] = new global::Java.Interop.JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("applyOptions.(ZLcom/appeaser/sublimepickerlibrary/common/ButtonHandler$Callback;)V", this, __args);
        }

        /// <summary>
        /// Cached delegate for onClick, built on the first request and returned on every later one.
        /// </summary>
        static Delegate cb_onClick_Landroid_view_View_;
        static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnClick_Landroid_view_View_);
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// Called from Java when onClick runs on this object. It resolves the peer and the clicked
        /// view before calling the managed OnClick.
        /// </summary>
        static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            global::PelleZa.SublimePicker.Common.ButtonHandler __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_v, JniHandleOwnership.DoNotTransfer);
            __this.OnClick(v);
        }

        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(global::Android.Views.View v)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null view is passed as IntPtr.Zero.
            __args[0] = new global::Java.Interop.JniArgumentValue((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object)v).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onClick.(Landroid/view/View;)V", this, __args);
        }

        /// <summary>
        /// Cached delegate for updateSwitcherText, created on the first request.
        /// </summary>
        static Delegate cb_updateSwitcherText_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Ljava_lang_CharSequence_;
        static Delegate GetUpdateSwitcherText_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Ljava_lang_CharSequence_Handler()
        {
            if (cb_updateSwitcherText_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Ljava_lang_CharSequence_ == null)
                cb_updateSwitcherText_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_UpdateSwitcherText_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Ljava_lang_CharSequence_);
            return cb_updateSwitcherText_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Ljava_lang_CharSequence_;
        }

        /// <summary>
        /// Both arguments are resolved as borrowed references (DoNotTransfer), so nothing is
        /// released here when the call ends.
        /// </summary>
        static void n_UpdateSwitcherText_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_displayedPicker, IntPtr native_text)
        {
            global::PelleZa.SublimePicker.Common.ButtonHandler __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker displayedPicker = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker>(native_displayedPicker, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(native_text, JniHandleOwnership.DoNotTransfer);
            __this.UpdateSwitcherText(displayedPicker, text);
        }

        [Register("updateSwitcherText", "(Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;Ljava/lang/CharSequence;)V", "GetUpdateSwitcherText_Lcom_appeaser_sublimepickerlibrary_helpers_SublimeOptions_Picker_Ljava_lang_CharSequence_Handler")]
        public virtual unsafe void UpdateSwitcherText(global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker displayedPicker, global::Java.Lang.ICharSequence text)
        {
            // Creates a local JNI reference for the text that this method owns. The finally block
            // deletes it even if the Java call throws, so repeated calls do not pile up local
            // references.
            IntPtr native_text = CharSequence.ToLocalJniHandle(text);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // A null picker is passed as a null reference. A null text is handed to
                // ToLocalJniHandle as it is.
                __args[0] = new global::Java.Interop.JniArgumentValue((displayedPicker == null) ? IntPtr.Zero : ((global::Java.Lang.Object)displayedPicker).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_text);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateSwitcherText.(Lcom/appeaser/sublimepickerlibrary/helpers/SublimeOptions$Picker;Ljava/lang/CharSequence;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_text);
            }
        }

        /// <summary>
        /// Convenience overload for .NET strings. It wraps the text in a Java.Lang.String, calls
        /// the ICharSequence overload, and then disposes the wrapper. A null string goes through as
        /// a null ICharSequence and nothing is disposed.
        /// </summary>
        public void UpdateSwitcherText(global::PelleZa.SublimePicker.Helpers.SublimeOptions.Picker displayedPicker, string text)
        {
            var native_text = text == null ? null : new Java.Lang.String(text);
            UpdateSwitcherText(displayedPicker, native_text);
            if (native_text != null)
                native_text.Dispose();
        }

        /// <summary>
        /// Cached delegate for updateValidity, built when the getter is first called.
        /// </summary>
        static Delegate cb_updateValidity_Z;
        static Delegate GetUpdateValidity_ZHandler()
        {
            if (cb_updateValidity_Z == null)
                cb_updateValidity_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_UpdateValidity_Z);
            return cb_updateValidity_Z;
        }

        /// <summary>
        /// Called from Java. It passes the JNI boolean unchanged to the managed UpdateValidity on
        /// the resolved peer.
        /// </summary>
        static void n_UpdateValidity_Z(IntPtr jnienv, IntPtr native__this, bool valid)
        {
            global::PelleZa.SublimePicker.Common.ButtonHandler __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateValidity(valid);
        }

        [Register("updateValidity", "(Z)V", "GetUpdateValidity_ZHandler")]
        public virtual unsafe void UpdateValidity(bool valid)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // The single boolean fills the one parameter of the (Z)V signature.
            __args[0] = new global::Java.Interop.JniArgumentValue(valid);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateValidity.(Z)V", this, __args);
        }

        /// <summary>
        /// Managed form of the Java Callback interface, with one method for each button event. The
        /// Register attribute names ICallbackInvoker as the type used to wrap a Java object that
        /// implements Callback.
        /// </summary>
        [global::Android.Runtime.Register("com/appeaser/sublimepickerlibrary/common/ButtonHandler$Callback", "", "PelleZa.SublimePicker.Common.ButtonHandler/ICallbackInvoker")]
        public interface ICallback : IJavaObject, System.IDisposable
        {

            [global::Android.Runtime.Register("onCancel", "()V", "GetOnCancelHandler:PelleZa.SublimePicker.Common.ButtonHandler/ICallbackInvoker, Sublime Pickers")]
            void OnCancel();

            [global::Android.Runtime.Register("onOkay", "()V", "GetOnOkayHandler:PelleZa.SublimePicker.Common.ButtonHandler/ICallbackInvoker, Sublime Pickers")]
            void OnOkay();

            [global::Android.Runtime.Register("onSwitch", "()V", "GetOnSwitchHandler:PelleZa.SublimePicker.Common.ButtonHandler/ICallbackInvoker, Sublime Pickers")]
            void OnSwitch();

        }

        /// <summary>
        /// Wraps a Java object implementing Callback so that managed code can call OnCancel, OnOkay
        /// and OnSwitch on it. Method ids are resolved against the object's actual runtime class.
        /// </summary>
        [global::Android.Runtime.Register("com/appeaser/sublimepickerlibrary/common/ButtonHandler$Callback", DoNotGenerateAcw = true)]
        internal class ICallbackInvoker : global::Java.Lang.Object, global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback
        {
            /// <summary>
            /// Uses `new` to hide the outer class's _members. This makes JniPeerMembers and
            /// ThresholdType describe the Callback interface rather than ButtonHandler.
            /// </summary>
            internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/appeaser/sublimepickerlibrary/common/ButtonHandler$Callback", typeof(ICallbackInvoker));

            /// <summary>
            /// Reference to the Callback interface class itself. Validate uses it only for the
            /// instance-of check.
            /// </summary>
            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Global reference to the runtime class of the wrapped object, which can differ from
            /// the interface class. It serves as ThresholdClass and is the class searched by each
            /// GetMethodID call. Dispose releases it.
            /// </summary>
            new IntPtr class_ref;

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the existing managed peer for the handle, or creates a wrapper, typed as
            /// ICallback.
            /// </summary>
            public static ICallback GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ICallback>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor through the constructor initializer. A handle to an
            /// object that does not implement Callback therefore throws InvalidCastException,
            /// naming its Java class, before any wrapper state is set.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.appeaser.sublimepickerlibrary.common.ButtonHandler.Callback"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and sets the field to zero. A second Dispose then
            /// finds zero and does not delete the reference again. Base disposal runs last.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public ICallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only in the current JNI
                // frame. It is promoted to a global reference so it can outlive this call, and the
                // local one is then deleted at once.
                IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed onCancel path. Its getter is found by name
            /// through the handler string in ICallback's Register attribute.
            /// </summary>
            static Delegate cb_onCancel;
#pragma warning disable 0169
            static Delegate GetOnCancelHandler()
            {
                if (cb_onCancel == null)
                    cb_onCancel = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCancel);
                return cb_onCancel;
            }

            /// <summary>
            /// Java-to-managed entry point. It resolves the ICallback peer for native__this without
            /// taking ownership and calls its OnCancel.
            /// </summary>
            static void n_OnCancel(IntPtr jnienv, IntPtr native__this)
            {
                global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnCancel();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the method id for onCancel. It stays zero until the first
            /// call.
            /// </summary>
            IntPtr id_onCancel;
            public void OnCancel()
            {
                // The first call looks up onCancel()V on class_ref, and later calls reuse the
                // cached id. The Java method is then called on this wrapper's handle.
                if (id_onCancel == IntPtr.Zero)
                    id_onCancel = JNIEnv.GetMethodID(class_ref, "onCancel", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onCancel);
            }

            /// <summary>
            /// Cached delegate for onOkay, created on the first request by the getter below.
            /// </summary>
            static Delegate cb_onOkay;
#pragma warning disable 0169
            static Delegate GetOnOkayHandler()
            {
                if (cb_onOkay == null)
                    cb_onOkay = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnOkay);
                return cb_onOkay;
            }

            /// <summary>
            /// Resolves the managed ICallback for the Java object and forwards to OnOkay.
            /// </summary>
            static void n_OnOkay(IntPtr jnienv, IntPtr native__this)
            {
                global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnOkay();
            }
#pragma warning restore 0169

            /// <summary>
            /// Method id cache for onOkay, filled on first use and kept for the life of this
            /// wrapper.
            /// </summary>
            IntPtr id_onOkay;
            public void OnOkay()
            {
                // Resolves onOkay()V against the wrapped object's runtime class once per instance,
                // then calls it with no arguments.
                if (id_onOkay == IntPtr.Zero)
                    id_onOkay = JNIEnv.GetMethodID(class_ref, "onOkay", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onOkay);
            }

            /// <summary>
            /// Cached delegate for onSwitch, built once and reused.
            /// </summary>
            static Delegate cb_onSwitch;
#pragma warning disable 0169
            static Delegate GetOnSwitchHandler()
            {
                if (cb_onSwitch == null)
                    cb_onSwitch = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnSwitch);
                return cb_onSwitch;
            }

            /// <summary>
            /// Java-to-managed path for onSwitch. The peer is borrowed rather than owned.
            /// </summary>
            static void n_OnSwitch(IntPtr jnienv, IntPtr native__this)
            {
                global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Common.ButtonHandler.ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnSwitch();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method id for onSwitch, looked up on the first call.
            /// </summary>
            IntPtr id_onSwitch;
            public void OnSwitch()
            {
                // The first call looks up onSwitch()V against class_ref. Each call then invokes it
                // on the wrapped Java object.
                if (id_onSwitch == IntPtr.Zero)
                    id_onSwitch = JNIEnv.GetMethodID(class_ref, "onSwitch", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSwitch);
            }

        }

    }
}
