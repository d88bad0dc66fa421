/*
 * Lets managed code create and drive a Java FrameLayout that lets the user pick how something
 * repeats, and lets Java call back into managed code through JNI. Outgoing calls from C# go
 * through a static _members peer table, which finds each Java method by a "name.signature" string
 * and invokes it on the Java instance. Incoming calls from Java reach C# overrides through static
 * n_ trampolines. Their delegates are created lazily by the Get...Handler methods that the
 * Register attributes name. The listener interface has two managed forms: an Invoker that wraps a
 * Java listener and forwards calls to it, and an Implementor that is a Java object raising C#
 * EventHandler fields. RecurrenceOption mirrors a Java enum and reads each constant from a Java
 * static field when asked.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PelleZa.SublimePicker.RecurrencePickers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']"
	[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker", DoNotGenerateAcw=true)]
	public class SublimeRecurrencePicker : global::Android.Widget.FrameLayout, global::Android.Views.View.IOnClickListener
	{
		/// <summary>
		/// Carries the two arguments of the Java onRepeatOptionSet callback so they can be raised
		/// as a standard EventHandler payload. The Implementor builds one per callback and keeps
		/// both values exactly as received, null included.
		/// </summary>
		public class RepeatOptionSetEventArgs : EventArgs {
			private RecurrenceOption option;
			private string recurrenceRule;
			public RepeatOptionSetEventArgs(RecurrenceOption option, string recurrenceRule) {
				this.option = option;
				this.recurrenceRule = recurrenceRule;
			}
			public RecurrenceOption Option {
				get { return option; }
			}
			public string RecurrenceRule {
				get { return recurrenceRule; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']/interface[@name='SublimeRecurrencePicker.OnRepeatOptionSetListener']"
		[Register ("com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$OnRepeatOptionSetListener", "", "PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker/IOnRepeatOptionSetListenerInvoker")]
		public interface IOnRepeatOptionSetListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.OnRepeatOptionSetListener']/method[@name='onDone' and count(parameter)=0]"
			[Register ("onDone", "()V", "GetOnDoneHandler:PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker/IOnRepeatOptionSetListenerInvoker, Sublime Pickers")]
			void OnDone ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.OnRepeatOptionSetListener']/method[@name='onRepeatOptionSet' and count(parameter)=2 and parameter[1][@type='com.appeaser.sublimepickerlibrary.recurrencepicker.SublimeRecurrencePicker.RecurrenceOption'] and parameter[2][@type='java.lang.String']]"
			[Register ("onRepeatOptionSet", "(Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;Ljava/lang/String;)V", "GetOnRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_Handler:PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker/IOnRepeatOptionSetListenerInvoker, Sublime Pickers")]
			void OnRepeatOptionSet (global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption option, string recurrenceRule);

		}

		/// <summary>
		/// The listener interface's Register attribute names this class as its invoker, so
		/// GetObject for IOnRepeatOptionSetListener can wrap a Java listener that has no managed
		/// implementation. Each call on the wrapper is forwarded to the Java object through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$OnRepeatOptionSetListener", DoNotGenerateAcw=true)]
		internal class IOnRepeatOptionSetListenerInvoker : global::Java.Lang.Object, IOnRepeatOptionSetListener {

			/// <summary>
			/// Peer table for the Java listener interface itself; java_class_ref reads its class
			/// handle for the instanceof check in Validate.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$OnRepeatOptionSetListener", typeof (IOnRepeatOptionSetListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the concrete Java class captured in the constructor, not the interface type,
			/// so the runtime compares against the wrapped object's real class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is taken in the
			/// constructor and released in Dispose, and OnDone and OnRepeatOptionSet resolve their
			/// method IDs against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer already registered for handle, or a new Invoker around it;
			/// transfer decides whether the handle's reference is taken over.
			/// </summary>
			public static IOnRepeatOptionSetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnRepeatOptionSetListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. If the Java object does not
			/// implement the listener interface, it throws InvalidCastException naming the object's
			/// actual Java class, so no wrapper of the wrong type is made.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.appeaser.sublimepickerlibrary.recurrencepicker.SublimeRecurrencePicker.OnRepeatOptionSetListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference only if one is held, then zeroes it, so a second
			/// Dispose does not delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnRepeatOptionSetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in the current JNI frame. It
				// is promoted to a global reference for the object's lifetime, and the local one
				// is then freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDone;
			/// <summary>
			/// Creates the marshalling delegate on first use and caches it in cb_onDone. The OnDone
			/// Register attribute on the interface names this method, so Java's onDone reaches a
			/// managed implementation through it.
			/// </summary>
			static Delegate GetOnDoneHandler ()
			{
				if (cb_onDone == null)
					cb_onDone = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnDone));
				return cb_onDone;
			}

			/// <summary>
			/// Entry point from Java. It maps the receiving Java object back to its managed
			/// listener without taking ownership of the handle, because Java still owns that
			/// reference, then calls OnDone on it.
			/// </summary>
			static void n_OnDone (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnRepeatOptionSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDone ();
			}

			/// <summary>
			/// Cached JNI method ID, zero until the first OnDone call on this instance.
			/// </summary>
			IntPtr id_onDone;
			public void OnDone ()
			{
				// The ID is looked up once against class_ref, and every later call reuses the
				// cached value.
				if (id_onDone == IntPtr.Zero)
					id_onDone = JNIEnv.GetMethodID (class_ref, "onDone", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDone);
			}

			static Delegate cb_onRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_;
			/// <summary>
			/// Same lazy pattern as GetOnDoneHandler, but the delegate takes two extra handles: one
			/// for the enum option and one for the rule string.
			/// </summary>
			static Delegate GetOnRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_Handler ()
			{
				if (cb_onRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_ == null)
					cb_onRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_));
				return cb_onRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts each JNI argument: the option handle becomes a RecurrenceOption peer and
			/// the string handle a .NET string. DoNotTransfer is used throughout because these are
			/// references Java passed in and still owns.
			/// </summary>
			static void n_OnRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option, IntPtr native_recurrenceRule)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnRepeatOptionSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var option = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (native_option, JniHandleOwnership.DoNotTransfer);
				string recurrenceRule = JNIEnv.GetString (native_recurrenceRule, JniHandleOwnership.DoNotTransfer);
				__this.OnRepeatOptionSet (option, recurrenceRule);
			}

			/// <summary>
			/// Cached method ID for onRepeatOptionSet, resolved on first call.
			/// </summary>
			IntPtr id_onRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_;
			public unsafe void OnRepeatOptionSet (global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption option, string recurrenceRule)
			{
				if (id_onRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_ == IntPtr.Zero)
					id_onRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRepeatOptionSet", "(Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;Ljava/lang/String;)V");
				// NewString creates a local reference that this method owns, and it is deleted
				// once CallVoidMethod returns.
				IntPtr native_recurrenceRule = JNIEnv.NewString (recurrenceRule);
				JValue* __args = stackalloc JValue [2];
				// A null option is sent to Java as a zero handle, which Java sees as null.
				__args [0] = new JValue (option == null ? IntPtr.Zero : ((global::Java.Lang.Object) option).Handle);
				__args [1] = new JValue (native_recurrenceRule);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRepeatOptionSet_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_recurrenceRule);
			}
		}

		/// <summary>
		/// A Java object registered under its own mono/... class name. Each listener callback it
		/// receives raises the matching C# EventHandler field, so C# events can stand in for a Java
		/// listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker_OnRepeatOptionSetListenerImplementor")]
		internal sealed class IOnRepeatOptionSetListenerImplementor : global::Java.Lang.Object, IOnRepeatOptionSetListener {

			/// <summary>
			/// Passed as the sender argument of every event raised here, so handlers see this
			/// object rather than the Implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// The base receives a fresh local reference from StartCreateInstance and takes
			/// ownership of it. FinishCreateInstance then completes the Java object with the
			/// no-argument constructor once this managed peer holds the handle.
			/// </summary>
			public IOnRepeatOptionSetListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker_OnRepeatOptionSetListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public System.EventHandler OnDoneHandler;
#pragma warning restore 0169

			public void OnDone ()
			{
						// Copies the field to a local before the null check, so a handler removed
						// between the check and the call cannot cause a NullReferenceException;
						// with no handler the callback does nothing.
						var __h = OnDoneHandler;
						if (__h != null)
							__h (sender, new EventArgs ());
			}

#pragma warning disable 0169
			public System.EventHandler<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RepeatOptionSetEventArgs> OnRepeatOptionSetHandler;
#pragma warning restore 0169

			public void OnRepeatOptionSet (global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption option, string recurrenceRule)
			{
						// Same copy-then-check; a new RepeatOptionSetEventArgs is built for each
						// callback and carries option and rule exactly as Java passed them.
						var __h = OnRepeatOptionSetHandler;
						if (__h != null)
							__h (sender, new global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RepeatOptionSetEventArgs (option, recurrenceRule));
			}

			/// <summary>
			/// True only when both handler fields are null, meaning neither callback would do
			/// anything.
			/// </summary>
			internal static bool __IsEmpty (IOnRepeatOptionSetListenerImplementor value)
			{
				return value.OnDoneHandler == null && value.OnRepeatOptionSetHandler == null;
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']"
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption", DoNotGenerateAcw=true)]
		public sealed class RecurrenceOption : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']/field[@name='DAILY']"
			[Register ("DAILY")]
			public static global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption Daily {
				get {
					// Each read fetches the DAILY static field from Java again and wraps it.
					// TransferLocalRef hands the local reference from GetObjectValue to GetObject,
					// which becomes responsible for it.
					return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (_members.StaticFields.GetObjectValue ("DAILY.Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']/field[@name='DOES_NOT_REPEAT']"
			[Register ("DOES_NOT_REPEAT")]
			public static global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption DoesNotRepeat {
				get {
					// Same fetch-and-wrap pattern as Daily, reading the DOES_NOT_REPEAT static
					// field.
					return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (_members.StaticFields.GetObjectValue ("DOES_NOT_REPEAT.Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']/field[@name='WEEKLY']"
			[Register ("WEEKLY")]
			public static global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption Weekly {
				get {
					return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (_members.StaticFields.GetObjectValue ("WEEKLY.Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']/field[@name='MONTHLY']"
			[Register ("MONTHLY")]
			public static global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption Monthly {
				get {
					return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (_members.StaticFields.GetObjectValue ("MONTHLY.Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']/field[@name='YEARLY']"
			[Register ("YEARLY")]
			public static global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption Yearly {
				get {
					return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (_members.StaticFields.GetObjectValue ("YEARLY.Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']/field[@name='CUSTOM']"
			[Register ("CUSTOM")]
			public static global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption Custom {
				get {
					// Same pattern for CUSTOM. None of these getters cache their result, so each
					// access makes one JNI field read.
					return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class handle of the Java enum, read from the peer table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps an existing Java enum instance; no Java object is created, and transfer sets
			/// who owns javaReference.
			/// </summary>
			internal RecurrenceOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Peer table for the enum class. Every constant getter, ValueOf and Values resolve
			/// their Java members through it by "name.signature" strings.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption", typeof (RecurrenceOption));


			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;", "")]
			public static unsafe global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption ValueOf (string name)
			{
				// The name becomes a JNI local reference. The finally block deletes it even when
				// valueOf fails, and a standard Java enum valueOf throws IllegalArgumentException
				// for a name that matches no constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;", __args);
					// The returned local reference is handed to GetObject, which wraps the
					// matching constant.
					return global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker.RecurrenceOption']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;", "")]
			public static unsafe global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption[] Values ()
			{
				const string __id = "values.()[Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;";
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed RecurrenceOption[] and takes the
				// array's local reference. The element count and order are whatever Java's
				// values() returns.
				return (global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption));
			}

		}
		/// <summary>
		/// Class handle of the picker's Java class, read from the peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java picker that already exists, for example one passed in from Java; no Java
		/// constructor runs here.
		/// </summary>
		protected SublimeRecurrencePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Peer table for the picker class. Every outgoing call and constructor below goes through
		/// it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker", typeof (SublimeRecurrencePicker));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']/constructor[@name='SublimeRecurrencePicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SublimeRecurrencePicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when construction starts from the Java side, with the Java
			// object already built. The early return keeps a second Java object from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a zero handle, that is a Java null.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets a managed subclass be created as its matching Java type
			// instead of the plain picker class.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			// SetHandle must come before FinishCreateInstance, so that calls the Java constructor
			// makes into overridden methods can already find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']/constructor[@name='SublimeRecurrencePicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SublimeRecurrencePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attribute set is passed as a Java null, just as a null context is.
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']/constructor[@name='SublimeRecurrencePicker' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SublimeRecurrencePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr is passed unchanged as a JNI int.
			__args [2] = new JniArgumentValue (defStyleAttr);
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']/constructor[@name='SublimeRecurrencePicker' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe SublimeRecurrencePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// The fourth argument, defStyleRes, is likewise passed unchanged as an int; the
			// four-value stack array matches the four-argument signature string.
			__args [3] = new JniArgumentValue (defStyleRes);
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		}

		static Delegate cb_initializeData_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_OnRepeatOptionSetListener_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_J;
		/// <summary>
		/// Creates and caches the delegate for the Java-to-managed path of initializeData. The
		/// Register attribute on InitializeData names this method, so a C# override can be reached
		/// from Java.
		/// </summary>
		static Delegate GetInitializeData_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_OnRepeatOptionSetListener_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_JHandler ()
		{
			if (cb_initializeData_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_OnRepeatOptionSetListener_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_J == null)
				cb_initializeData_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_OnRepeatOptionSetListener_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long> (n_InitializeData_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_OnRepeatOptionSetListener_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_J));
			return cb_initializeData_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_OnRepeatOptionSetListener_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_J;
		}

		/// <summary>
		/// Maps each handle to its managed form: the picker peer, the listener (its managed object
		/// or an Invoker wrapper), the enum option and the rule string. The long time value passes
		/// through unchanged; none of the handles is taken over.
		/// </summary>
		static void n_InitializeData_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_OnRepeatOptionSetListener_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native__callback, IntPtr native_initialOption, IntPtr native_recurrenceRule, long currentlyChosenTime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.IOnRepeatOptionSetListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			var initialOption = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption> (native_initialOption, JniHandleOwnership.DoNotTransfer);
			string recurrenceRule = JNIEnv.GetString (native_recurrenceRule, JniHandleOwnership.DoNotTransfer);
			__this.InitializeData (callback, initialOption, recurrenceRule, currentlyChosenTime);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']/method[@name='initializeData' and count(parameter)=4 and parameter[1][@type='com.appeaser.sublimepickerlibrary.recurrencepicker.SublimeRecurrencePicker.OnRepeatOptionSetListener'] and parameter[2][@type='com.appeaser.sublimepickerlibrary.recurrencepicker.SublimeRecurrencePicker.RecurrenceOption'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
		[Register ("initializeData", "(Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$OnRepeatOptionSetListener;Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;Ljava/lang/String;J)V", "GetInitializeData_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_OnRepeatOptionSetListener_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_SublimeRecurrencePicker_RecurrenceOption_Ljava_lang_String_JHandler")]
		public virtual unsafe void InitializeData (global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.IOnRepeatOptionSetListener callback, global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker.RecurrenceOption initialOption, string recurrenceRule, long currentlyChosenTime)
		{
			// The rule string's local reference is owned here and deleted in finally, whether or
			// not the Java call throws.
			IntPtr native_recurrenceRule = JNIEnv.NewString (recurrenceRule);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The listener's Java handle is passed; an Implementor or Invoker already has one,
				// and a null listener becomes a Java null.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [1] = new JniArgumentValue (initialOption == null ? IntPtr.Zero : ((global::Java.Lang.Object) initialOption).Handle);
				__args [2] = new JniArgumentValue (native_recurrenceRule);
				__args [3] = new JniArgumentValue (currentlyChosenTime);
				// InvokeVirtualVoidMethod chooses virtual dispatch for the plain picker type. For
				// a managed subclass it calls the Java implementation directly, so an override
				// that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initializeData.(Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$OnRepeatOptionSetListener;Lcom/appeaser/sublimepickerlibrary/recurrencepicker/SublimeRecurrencePicker$RecurrenceOption;Ljava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_recurrenceRule);
			}
		}

		static Delegate cb_onClick_Landroid_view_View_;
		/// <summary>
		/// Caches the delegate used when Java's onClick is routed to a C# override of OnClick.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnClick_Landroid_view_View_));
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Trampoline from Java: resolves this picker and the clicked view to managed peers without
		/// taking either reference, then calls OnClick.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (v);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The clicked view's handle is passed on, and a null view becomes a Java null.
			__args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
		}

		static Delegate cb_updateView;
		/// <summary>
		/// Caches the delegate through which Java's updateView reaches a C# override.
		/// </summary>
		static Delegate GetUpdateViewHandler ()
		{
			if (cb_updateView == null)
				cb_updateView = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_UpdateView));
			return cb_updateView;
		}

		/// <summary>
		/// Resolves the picker peer from the Java handle and calls its UpdateView.
		/// </summary>
		static void n_UpdateView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PelleZa.SublimePicker.RecurrencePickers.SublimeRecurrencePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateView ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='SublimeRecurrencePicker']/method[@name='updateView' and count(parameter)=0]"
		[Register ("updateView", "()V", "GetUpdateViewHandler")]
		public virtual unsafe void UpdateView ()
		{
			// updateView takes no arguments, so no argument array is built and null is passed
			// instead.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateView.()V", this, null);
		}

	}
}
