using System;
using Android.Runtime;

namespace PelleZa.SublimePicker.DatePickers
{
	/// <summary>
	/// The date, or the date range, chosen in the picker.
	/// </summary>
	[Register("com/appeaser/sublimepickerlibrary/datepicker/SelectedDate", DoNotGenerateAcw = true)]
	public class SelectedDate : global::Java.Lang.Object
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/datepicker/SelectedDate", typeof (SelectedDate));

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

		protected SelectedDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getStartDate;
#pragma warning disable 0169
		static Delegate GetGetStartDateHandler ()
		{
			if (cb_getStartDate == null)
				cb_getStartDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartDate);
			return cb_getStartDate;
		}

		static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
		{
			SelectedDate __this = global::Java.Lang.Object.GetObject<SelectedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// The chosen date, or the first day of a chosen range.
		/// </summary>
		public virtual unsafe Java.Util.Calendar StartDate
		{
			[Register ("getStartDate", "()Ljava/util/Calendar;", "GetGetStartDateHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStartDate.()Ljava/util/Calendar;", this, null);
				return global::Java.Lang.Object.GetObject<Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
