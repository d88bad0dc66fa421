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
		protected SublimeTimePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register("com/appeaser/sublimepickerlibrary/timepicker/SublimeTimePicker$TimePickerValidationCallback", "", "")]
		public interface ITimePickerValidationCallback : IJavaObject
		{
			[Register("onTimePickerValidationChanged", "(Z)V", "")]
			void OnTimePickerValidationChanged(bool valid);
		}
	}
}
