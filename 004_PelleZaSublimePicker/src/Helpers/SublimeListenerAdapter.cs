using System;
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
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/helpers/SublimeListenerAdapter", typeof (SublimeListenerAdapter));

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

		protected SublimeListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SublimeListenerAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_onCancelled;
#pragma warning disable 0169
		static Delegate GetOnCancelledHandler ()
		{
			if (cb_onCancelled == null)
				cb_onCancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancelled);
			return cb_onCancelled;
		}

		static void n_OnCancelled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelled ();
		}
#pragma warning restore 0169

		[Register ("onCancelled", "()V", "GetOnCancelledHandler")]
		public abstract void OnCancelled ();

		static Delegate cb_onDateTimeRecurrenceSet;
#pragma warning disable 0169
		static Delegate GetOnDateTimeRecurrenceSetHandler ()
		{
			if (cb_onDateTimeRecurrenceSet == null)
				cb_onDateTimeRecurrenceSet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_OnDateTimeRecurrenceSet);
			return cb_onDateTimeRecurrenceSet;
		}

		static void n_OnDateTimeRecurrenceSet (IntPtr jnienv, IntPtr native__this, IntPtr native_sublimeMaterialPicker, IntPtr native_selectedDate, int hourOfDay, int minute, IntPtr native_recurrenceOption, IntPtr native_recurrenceRule)
		{
			// The references are borrowed from the Java caller; a null rule gives a null string.
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.Helpers.SublimeListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sublimeMaterialPicker = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.SublimePicker> (native_sublimeMaterialPicker, JniHandleOwnership.DoNotTransfer);
			var selectedDate = global::Java.Lang.Object.GetObject<SelectedDate> (native_selectedDate, JniHandleOwnership.DoNotTransfer);
			var recurrenceOption = global::Java.Lang.Object.GetObject<SublimeRecurrencePicker.RecurrenceOption> (native_recurrenceOption, JniHandleOwnership.DoNotTransfer);
			string recurrenceRule = JNIEnv.GetString (native_recurrenceRule, JniHandleOwnership.DoNotTransfer);
			__this.OnDateTimeRecurrenceSet (sublimeMaterialPicker, selectedDate, hourOfDay, minute, recurrenceOption, recurrenceRule);
		}
#pragma warning restore 0169

		[Register ("onDateTimeRecurrenceSet", "(Lcom/appeaser/sublimepickerlibrary/SublimePicker;Lcom/appeaser/sublimepickerlibrary/datepicker/SelectedDate;IILcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;Ljava/lang/String;)V", "GetOnDateTimeRecurrenceSetHandler")]
		public abstract void OnDateTimeRecurrenceSet (global::PelleZa.SublimePicker.SublimePicker sublimeMaterialPicker, SelectedDate selectedDate, int hourOfDay, int minute, SublimeRecurrencePicker.RecurrenceOption recurrenceOption, string recurrenceRule);
	}
}
