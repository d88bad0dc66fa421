using Android.Runtime;
using PelleZa.SublimePicker.DatePickers;
using PelleZa.SublimePicker.RecurrencePickers;

namespace PelleZa.SublimePicker.Helpers
{
	/// <summary>
	/// The picker reports through this listener the date, time and recurrence that were set, or
	/// that it was cancelled.
	/// </summary>
	[Register("com/appeaser/sublimepickerlibrary/helpers/SublimeListenerAdapter", DoNotGenerateAcw = true)]
	public abstract class SublimeListenerAdapter : global::Java.Lang.Object
	{
		[Register ("onCancelled", "()V", "")]
		public abstract void OnCancelled ();

		[Register ("onDateTimeRecurrenceSet", "(Lcom/appeaser/sublimepickerlibrary/SublimePicker;Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;IILcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;Ljava/lang/String;)V", "")]
		public abstract void OnDateTimeRecurrenceSet (global::PelleZa.SublimePicker.SublimePicker sublimeMaterialPicker, SelectedDate selectedDate, int hourOfDay, int minute, SublimeRecurrencePicker.RecurrenceOption recurrenceOption, string recurrenceRule);
	}
}
