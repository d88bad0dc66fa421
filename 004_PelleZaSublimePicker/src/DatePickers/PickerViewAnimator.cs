/*
 * Binds a Java ViewAnimator subclass so .NET code can create and use it as a managed peer. One
 * static member table resolves the Java class and its constructors, and the class-reference and
 * threshold properties hand that table to the runtime for dispatch. Each public constructor starts
 * with an empty handle, creates the Java object through JNI with the matching signature, takes
 * ownership of its local reference, then finishes creation against this peer.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Util;
using Android.Animation;
using Android.Views.Animations;
using Android.Widget;
using Android.Content.Res;
using Java.Interop;
using PelleZa.SublimePicker.Utilities;

namespace PelleZa.SublimePicker.DatePickers
{
    [Register("com/appeaser/sublimepickerlibrary/datepicker/PickerViewAnimator", DoNotGenerateAcw = true)]
    public class PickerViewAnimator : ViewAnimator
    {
        /// <summary>
        /// JNI descriptors of the two Java constructors; each is passed to both StartCreateInstance
        /// and FinishCreateInstance, so each must match its Java constructor exactly.
        /// </summary>
        private const string ContextSignature = "(Landroid/content/Context;)V";
        private const string ContextAttrsSignature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/appeaser/sublimepickerlibrary/datepicker/PickerViewAnimator", typeof(PickerViewAnimator));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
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

        /// <summary>
        /// Wraps a Java object that already exists instead of creating a new one.
        /// </summary>
        protected PickerViewAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", ContextSignature, "")]
        public unsafe PickerViewAnimator(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, so creating another is
            // skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context is passed to Java as a null reference.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(ContextSignature, GetType(), args);
            // The peer must own the new local reference before FinishCreateInstance completes
            // construction against this object.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(ContextSignature, this, args);
        }

        [Register(".ctor", ContextAttrsSignature, "")]
        public unsafe PickerViewAnimator(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            // attrs is cast to Java.Lang.Object to reach its handle; null becomes a null
            // reference.
            args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(ContextAttrsSignature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(ContextAttrsSignature, this, args);
        }
    }
}
