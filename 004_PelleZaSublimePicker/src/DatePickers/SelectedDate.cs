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

		protected SelectedDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The chosen date, or the first day of a chosen range.
		/// </summary>
		public virtual unsafe Java.Util.Calendar StartDate
		{
			[Register ("getStartDate", "()Ljava/util/Calendar;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStartDate.()Ljava/util/Calendar;", this, null);
				return global::Java.Lang.Object.GetObject<Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
