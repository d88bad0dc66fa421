/*
 * Gives C# code read and write access, through JNI, to a Java recurrence-rule object. Each
 * recurrence property reads or writes one field of the Java instance. Each non-abstract public
 * method passes its arguments to the Java method with the same registered name and signature, so
 * no recurrence data is kept in managed fields. All field and method lookups go through a static
 * _members table, keyed by the member name followed by its JNI type signature. Calls from Java
 * into methods that a managed subclass overrides come back through the n_ callbacks, which turn
 * raw handles into managed objects before calling the virtual method. The nested PartParserInvoker
 * stands in for Java PartParser objects that have no managed subclass, and its ParsePart calls
 * back into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PelleZa.SublimePicker.RecurrencePickers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']"
    [global::Android.Runtime.Register("com/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence", DoNotGenerateAcw=true)]
    public class EventRecurrence : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='DAILY']"
        [Register ("DAILY")]
        public const int Daily = 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='FR']"
        [Register ("FR")]
        public const int Fr = 2097152;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='HOURLY']"
        [Register ("HOURLY")]
        public const int Hourly = 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='MINUTELY']"
        [Register ("MINUTELY")]
        public const int Minutely = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='MO']"
        [Register ("MO")]
        public const int Mo = 131072;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='MONTHLY']"
        [Register ("MONTHLY")]
        public const int Monthly = 6;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='SA']"
        [Register ("SA")]
        public const int Sa = 4194304;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='SECONDLY']"
        [Register ("SECONDLY")]
        public const int Secondly = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='SU']"
        [Register ("SU")]
        public const int Su = 65536;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='TH']"
        [Register ("TH")]
        public const int Th = 1048576;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='TU']"
        [Register ("TU")]
        public const int Tu = 262144;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='WE']"
        [Register ("WE")]
        public const int We = 524288;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='WEEKLY']"
        [Register ("WEEKLY")]
        public const int Weekly = 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='YEARLY']"
        [Register ("YEARLY")]
        public const int Yearly = 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byday']"
        [global::Android.Runtime.Register ("byday")]
        public global::System.Collections.Generic.IList<int> Byday {
            // Nothing here limits the values in the array. The day constants Su to Sa are the
            // powers of two from 65536 up to 4194304, so any set of days can be combined into one
            // int with OR without overlap: for example Mo|We|Fr = 131072 + 524288 + 2097152 =
            // 2752512.
            get {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("byday.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle turns the managed list into a Java int array and returns a
                // local reference that this setter must release itself.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    // The Java field keeps its own hold on the array once it is stored, which is
                    // why the local reference can be dropped right afterwards.
                    _members.InstanceFields.SetValue ("byday.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    // This runs in finally so the reference is released even when SetValue throws.
                    // Without it, repeated sets would pile up local references, and JNI limits how
                    // many a native frame can hold.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bydayCount']"
        [global::Android.Runtime.Register ("bydayCount")]
        public int BydayCount {
            get {
                // This is a plain int field. Setting Byday does not change it and setting it does
                // not resize Byday, so keeping the two in step is up to the caller.
                return _members.InstanceFields.GetInt32Value ("bydayCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("bydayCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bydayNum']"
        [global::Android.Runtime.Register ("bydayNum")]
        public global::System.Collections.Generic.IList<int> BydayNum {
            get {
                // Each read performs a new JNI field lookup and builds a new wrapper. When
                // iterating, keep the list in a local variable instead of reading the property
                // inside the loop.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bydayNum.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // This follows the same convert, store and release sequence as the Byday setter,
                // using the field key "bydayNum.[I".
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("bydayNum.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    // This releases only the local reference; the array stays reachable through
                    // the Java field.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byhour']"
        [global::Android.Runtime.Register ("byhour")]
        public global::System.Collections.Generic.IList<int> Byhour {
            get {
                // This reads the Java int array field "byhour"; the wrapper takes over the local
                // reference through TransferLocalRef.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("byhour.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The list becomes a Java int array that is stored into "byhour" and then released
                // locally in the finally block.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("byhour.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byhourCount']"
        [global::Android.Runtime.Register ("byhourCount")]
        public int ByhourCount {
            get {
                // This is independent of Byhour: writing either one leaves the other unchanged.
                // The "I" in "byhourCount.I" is the JNI type for int.
                return _members.InstanceFields.GetInt32Value ("byhourCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("byhourCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byminute']"
        [global::Android.Runtime.Register ("byminute")]
        public global::System.Collections.Generic.IList<int> Byminute {
            get {
                // This reads the "byminute" int array field with the same ownership rules as
                // Byday.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("byminute.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // This writes a new array reference into "byminute" and then releases the local
                // copy of the reference.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("byminute.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byminuteCount']"
        [global::Android.Runtime.Register ("byminuteCount")]
        public int ByminuteCount {
            get {
                // This reads the int field "byminuteCount" directly; there is no range check on
                // the managed side.
                return _members.InstanceFields.GetInt32Value ("byminuteCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("byminuteCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bymonth']"
        [global::Android.Runtime.Register ("bymonth")]
        public global::System.Collections.Generic.IList<int> Bymonth {
            get {
                // This reads the "bymonth" int array field. The value is checked against nothing
                // here, so any int the Java field holds comes back as it is.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bymonth.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // This converts and stores the list into "bymonth", then releases the local
                // reference even if the store fails.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("bymonth.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bymonthCount']"
        [global::Android.Runtime.Register ("bymonthCount")]
        public int BymonthCount {
            get {
                // This is a plain int field that is not kept in sync with the length of Bymonth.
                return _members.InstanceFields.GetInt32Value ("bymonthCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("bymonthCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bymonthday']"
        [global::Android.Runtime.Register ("bymonthday")]
        public global::System.Collections.Generic.IList<int> Bymonthday {
            get {
                // This reads the "bymonthday" int array field; the returned wrapper owns the local
                // reference.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bymonthday.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The list is stored into "bymonthday" using the same three steps as the other
                // array setters.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("bymonthday.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bymonthdayCount']"
        [global::Android.Runtime.Register ("bymonthdayCount")]
        public int BymonthdayCount {
            get {
                // This reads and writes "bymonthdayCount" directly with no validation.
                return _members.InstanceFields.GetInt32Value ("bymonthdayCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("bymonthdayCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bysecond']"
        [global::Android.Runtime.Register ("bysecond")]
        public global::System.Collections.Generic.IList<int> Bysecond {
            get {
                // This reads the "bysecond" int array field, with the same ownership handling as
                // Byday.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bysecond.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // This stores the converted list into "bysecond" and releases the local reference
                // in finally.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("bysecond.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bysecondCount']"
        [global::Android.Runtime.Register ("bysecondCount")]
        public int BysecondCount {
            get {
                // This is the int field "bysecondCount", which is independent of Bysecond.
                return _members.InstanceFields.GetInt32Value ("bysecondCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("bysecondCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bysetpos']"
        [global::Android.Runtime.Register ("bysetpos")]
        public global::System.Collections.Generic.IList<int> Bysetpos {
            get {
                // This reads the "bysetpos" int array field.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bysetpos.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // This converts and stores the list into "bysetpos", then releases the local
                // reference.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("bysetpos.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='bysetposCount']"
        [global::Android.Runtime.Register ("bysetposCount")]
        public int BysetposCount {
            get {
                // This is the int field "bysetposCount"; nothing here ties it to the length of
                // Bysetpos.
                return _members.InstanceFields.GetInt32Value ("bysetposCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("bysetposCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byweekno']"
        [global::Android.Runtime.Register ("byweekno")]
        public global::System.Collections.Generic.IList<int> Byweekno {
            get {
                // This reads the "byweekno" int array field through a new lookup each time.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("byweekno.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // This stores the list into "byweekno" and then drops the local reference.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("byweekno.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byweeknoCount']"
        [global::Android.Runtime.Register ("byweeknoCount")]
        public int ByweeknoCount {
            get {
                // This is the int field "byweeknoCount", read and written as it is.
                return _members.InstanceFields.GetInt32Value ("byweeknoCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("byweeknoCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byyearday']"
        [global::Android.Runtime.Register ("byyearday")]
        public global::System.Collections.Generic.IList<int> Byyearday {
            get {
                // This reads the "byyearday" int array field. Nothing on this side checks the
                // element values, so a negative number passes through unchanged.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("byyearday.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // This converts and stores the list into "byyearday" and releases the local
                // reference in finally.
                var __value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("byyearday.[I", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='byyeardayCount']"
        [global::Android.Runtime.Register ("byyeardayCount")]
        public int ByyeardayCount {
            get {
                // This is the int field "byyeardayCount", which is independent of Byyearday.
                return _members.InstanceFields.GetInt32Value ("byyeardayCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("byyeardayCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='count']"
        [global::Android.Runtime.Register ("count")]
        public int Count {
            get {
                // This is the Java int field "count". Any int, including zero or a negative value,
                // is written without a check.
                return _members.InstanceFields.GetInt32Value ("count.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("count.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='freq']"
        [global::Android.Runtime.Register ("freq")]
        public int Freq {
            get {
                // Freq is a plain int. Nothing here compares it with the Secondly through Yearly
                // constants (1 to 7), so a value such as 9 is stored without complaint.
                return _members.InstanceFields.GetInt32Value ("freq.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("freq.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='interval']"
        [global::Android.Runtime.Register ("interval")]
        public int Interval {
            get {
                // This is the Java int field "interval", accessed directly with no range check.
                return _members.InstanceFields.GetInt32Value ("interval.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("interval.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='startDate']"
        [global::Android.Runtime.Register ("startDate")]
        public global::Android.Text.Format.Time StartDate {
            get {
                // GetObject returns the managed object for the Java Time stored in the field and
                // takes over the local reference. A null field gives a null result.
                return global::Java.Lang.Object.GetObject<global::Android.Text.Format.Time> (_members.InstanceFields.GetObjectValue ("startDate.Landroid/text/format/Time;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The cast to IJavaObject lets JNIEnv produce a local reference to the Java object
                // behind value. The field then holds that same Java object.
                var __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
                try {
                    // Unlike SetStartDate, this writes the field directly and does not call any
                    // Java method, so only SetStartDate runs whatever Java code the setStartDate
                    // method contains.
                    _members.InstanceFields.SetValue ("startDate.Landroid/text/format/Time;", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='until']"
        [global::Android.Runtime.Register ("until")]
        public string Until {
            get {
                // GetString turns the Java string into a managed string and frees the local
                // reference because of TransferLocalRef. A null field gives null.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("until.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // NewString creates a Java string whose local reference this setter owns until the
                // finally block deletes it.
                var __value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("until.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/field[@name='wkst']"
        [global::Android.Runtime.Register ("wkst")]
        public int Wkst {
            // This is the Java int field "wkst", read and written as a plain int.
            get {
                return _members.InstanceFields.GetInt32Value ("wkst.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("wkst.I", this, value);
            }
        }

        /// <summary>
        /// This is the JNI handle of the Java class object that _members has resolved, used where
        /// raw class references are needed.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's table makes the helpers in the base class look up members on this
        /// Java class rather than on java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The base class compares the object's runtime type with this threshold type. For an
        /// instance of a managed subclass, calls through _members then go to the Java
        /// implementation non-virtually, so an override that calls base does not loop back into
        /// itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that reaches managed code. The
        /// transfer argument says whether the new wrapper takes ownership of the reference.
        /// </summary>
        protected EventRecurrence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/constructor[@name='EventRecurrence' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe EventRecurrence () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, as happens when
            // construction started on the Java side. Creating a second Java object here would
            // leave two counterparts, so the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            // This creates the Java object through its no-argument constructor "()V". Passing
            // GetType() makes a managed subclass get a Java object of its own matching class.
            var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is bound before FinishCreateInstance so that any call from Java back into
            // this object during construction finds this managed instance.
            SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            // This completes the Java constructor call that StartCreateInstance began.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/method[@name='calendarDay2Day' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("calendarDay2Day", "(I)I", "")]
        public static unsafe int CalendarDay2Day (int day)
        {
            const string __id = "calendarDay2Day.(I)I";
            // The single argument lives in a stack buffer, which avoids a heap allocation and is
            // why the method is marked unsafe.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (day);
            // The int comes back from Java unchanged; nothing on the managed side checks either
            // the input or the result.
            var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/method[@name='day2CalendarDay' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("day2CalendarDay", "(I)I", "")]
        public static unsafe int Day2CalendarDay (int day)
        {
            // This is another static int-to-int call into Java that follows the same sequence as
            // CalendarDay2Day.
            const string __id = "day2CalendarDay.(I)I";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (day);
            var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/method[@name='day2TimeDay' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("day2TimeDay", "(I)I", "")]
        public static unsafe int Day2TimeDay (int day)
        {
            // The managed side adds nothing to this static call; the mapping exists only in the
            // Java method.
            const string __id = "day2TimeDay.(I)I";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (day);
            var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
            return __rm;
        }

#pragma warning disable 0169
		/// <summary>
		/// This caches the callback delegate. It is empty until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_parse_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// The runtime calls this by the name given in Parse's Register attribute when a managed
		/// subclass overrides Parse, so that Java calls to parse reach the override.
		/// </summary>
		static Delegate GetParse_Ljava_lang_String_Handler ()
		{
			// The delegate is built only once. Keeping it in a static field keeps it alive while
			// native code holds a pointer to it.
			if (cb_parse_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Parse_Ljava_lang_String_);
			return cb_parse_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the entry point from Java. The arguments arrive as raw JNI handles and must be
		/// converted before the managed method can run.
		/// </summary>
		static void n_Parse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recur)
		{
			// DoNotTransfer is used because the JNI arguments belong to the caller's frame; the
			// wrapper must not delete them.
			var __this = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.RecurrencePickers.EventRecurrence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var recur = global::Android.Runtime.JNIEnv.GetString (native_recur, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so it reaches the subclass override that caused the handler
			// to be registered.
			__this.Parse (recur);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)V", "GetParse_Ljava_lang_String_Handler")]
		public virtual unsafe void Parse (string recur)
		{
			const string __id = "parse.(Ljava/lang/String;)V";
			// This creates a Java string holding a local reference that the finally block below
			// releases.
			var native_recur = global::Android.Runtime.JNIEnv.NewString (recur);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_recur);
				// If the Java method throws, the runtime raises the error as a managed exception.
				// A Java EventRecurrence$InvalidFormatException appears as the nested
				// InvalidFormatException type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This releases the string reference whether or not the call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_recur);
			}
		}

#pragma warning disable 0169
		static Delegate cb_repeatsMonthlyOnDayCount;
#pragma warning restore 0169

		static Delegate GetRepeatsMonthlyOnDayCountHandler ()
		{
			// This lazily builds and caches the wrapper for n_RepeatsMonthlyOnDayCount.
			if (cb_repeatsMonthlyOnDayCount == null)
				cb_repeatsMonthlyOnDayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RepeatsMonthlyOnDayCount);
			return cb_repeatsMonthlyOnDayCount;
		}

		static bool n_RepeatsMonthlyOnDayCount (IntPtr jnienv, IntPtr native__this)
		{
			// This turns the raw receiver handle into its managed object without taking ownership
			// of it.
			var __this = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.RecurrencePickers.EventRecurrence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RepeatsMonthlyOnDayCount ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/method[@name='repeatsMonthlyOnDayCount' and count(parameter)=0]"
		[global::Android.Runtime.Register ("repeatsMonthlyOnDayCount", "()Z", "GetRepeatsMonthlyOnDayCountHandler")]
		public virtual unsafe bool RepeatsMonthlyOnDayCount ()
		{
			// In the signature ()Z, Z is the JNI code for boolean. There are no arguments, so null
			// is passed as the argument pointer.
			const string __id = "repeatsMonthlyOnDayCount.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate cb_repeatsOnEveryWeekDay;
#pragma warning restore 0169

		static Delegate GetRepeatsOnEveryWeekDayHandler ()
		{
			// The cached delegate is shared by all overrides of RepeatsOnEveryWeekDay.
			if (cb_repeatsOnEveryWeekDay == null)
				cb_repeatsOnEveryWeekDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RepeatsOnEveryWeekDay);
			return cb_repeatsOnEveryWeekDay;
		}

		static bool n_RepeatsOnEveryWeekDay (IntPtr jnienv, IntPtr native__this)
		{
			// This finds the managed object behind the Java receiver and then calls its override.
			var __this = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.RecurrencePickers.EventRecurrence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RepeatsOnEveryWeekDay ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/method[@name='repeatsOnEveryWeekDay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("repeatsOnEveryWeekDay", "()Z", "GetRepeatsOnEveryWeekDayHandler")]
		public virtual unsafe bool RepeatsOnEveryWeekDay ()
		{
			// The boolean is whatever the Java method returns; nothing is added on the managed
			// side.
			const string __id = "repeatsOnEveryWeekDay.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate cb_setStartDate_Landroid_text_format_Time_;
#pragma warning restore 0169

		static Delegate GetSetStartDate_Landroid_text_format_Time_Handler ()
		{
			// This delegate is created the first time a subclass that overrides SetStartDate is
			// registered.
			if (cb_setStartDate_Landroid_text_format_Time_ == null)
				cb_setStartDate_Landroid_text_format_Time_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartDate_Landroid_text_format_Time_);
			return cb_setStartDate_Landroid_text_format_Time_;
		}

		static void n_SetStartDate_Landroid_text_format_Time_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var __this = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.RecurrencePickers.EventRecurrence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This wraps the Java Time argument without taking ownership; a null handle gives a
			// null date.
			var date = global::Java.Lang.Object.GetObject<global::Android.Text.Format.Time> (native_date, JniHandleOwnership.DoNotTransfer);
			__this.SetStartDate (date);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/method[@name='setStartDate' and count(parameter)=1 and parameter[1][@type='android.text.format.Time']]"
		[global::Android.Runtime.Register ("setStartDate", "(Landroid/text/format/Time;)V", "GetSetStartDate_Landroid_text_format_Time_Handler")]
		public virtual unsafe void SetStartDate (global::Android.Text.Format.Time date)
		{
			const string __id = "setStartDate.(Landroid/text/format/Time;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null date is passed as IntPtr.Zero, which Java sees as null. Otherwise the
			// existing handle is passed directly, so no local reference is created and no finally
			// block is needed.
			__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			// This runs the Java setStartDate method, unlike the StartDate setter, which only
			// writes the field.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/method[@name='timeDay2Day' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("timeDay2Day", "(I)I", "")]
		public static unsafe int TimeDay2Day (int day)
		{
			// This is the fourth static day converter, using the same stack argument and static
			// int call as the others.
			const string __id = "timeDay2Day.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (day);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// The table is created once when the type is first used. It ties the Java class name to
		/// this managed type, and every field and method key in the class is resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence", typeof (EventRecurrence));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/class[@name='InvalidFormatException']"
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence$InvalidFormatException", DoNotGenerateAcw=true)]
		public class InvalidFormatException : global::Java.Lang.RuntimeException {
			/// <summary>
			/// The new keyword hides the inherited class_ref, so this nested type reports its own
			/// Java exception class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lookups for the exception go through its own table rather than the outer class's
			/// table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This is the only constructor here, and it is protected. Instances come from the
			/// runtime wrapping Java exceptions, not from managed code creating them.
			/// </summary>
			protected InvalidFormatException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// This maps the Java name EventRecurrence$InvalidFormatException to this managed
			/// exception type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence$InvalidFormatException", typeof (EventRecurrence.InvalidFormatException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/class[@name='PartParser']"
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence$PartParser", DoNotGenerateAcw=true)]
		public abstract class PartParser : global::Java.Lang.Object {
#pragma warning disable 0169
			/// <summary>
			/// This caches the callback for ParsePart, which every concrete managed subclass must
			/// implement.
			/// </summary>
			static Delegate cb_parsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/class[@name='PartParser']/method[@name='parsePart' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.appeaser.sublimepickerlibrary.recurrencepicker.EventRecurrence']]"
			[global::Android.Runtime.Register ("parsePart", "(Ljava/lang/String;Lcom/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence;)I", "GetParsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_Handler")]
			public abstract int ParsePart (string p0, PelleZa.SublimePicker.RecurrencePickers.EventRecurrence p1);

			/// <summary>
			/// This is PartParser's own class handle, which hides the one inherited from
			/// Java.Lang.Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor when it wraps an existing Java PartParser in
			/// managed code.
			/// </summary>
			protected PartParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/class[@name='PartParser']/method[@name='parseIntRange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[global::Android.Runtime.Register ("parseIntRange", "(Ljava/lang/String;IIZ)I", "")]
			public static unsafe int ParseIntRange (string str, int minVal, int maxVal, bool allowZero)
			{
				// In the signature (Ljava/lang/String;IIZ)I, the arguments are a string, two ints
				// and a boolean (Z), and the result is an int.
				const string __id = "parseIntRange.(Ljava/lang/String;IIZ)I";
				var native_str = global::Android.Runtime.JNIEnv.NewString (str);
				try {
					// The four arguments go in the same order as the Java parameters. Mixing up
					// minVal and maxVal would not be caught here.
					var __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_str);
					__args [1] = new JniArgumentValue (minVal);
					__args [2] = new JniArgumentValue (maxVal);
					__args [3] = new JniArgumentValue (allowZero);
					// The int result is returned exactly as Java produced it.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// This releases the Java copy of str even if the Java call threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/class[@name='PartParser']/method[@name='parseNumberList' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[global::Android.Runtime.Register ("parseNumberList", "(Ljava/lang/String;IIZ)[I", "")]
			public static unsafe int[] ParseNumberList (string listStr, int minVal, int maxVal, bool allowZero)
			{
				const string __id = "parseNumberList.(Ljava/lang/String;IIZ)[I";
				// The list text becomes a Java string that lives until the finally block deletes
				// it.
				var native_listStr = global::Android.Runtime.JNIEnv.NewString (listStr);
				try {
					var __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_listStr);
					__args [1] = new JniArgumentValue (minVal);
					__args [2] = new JniArgumentValue (maxVal);
					__args [3] = new JniArgumentValue (allowZero);
					// InvokeObjectMethod returns a local reference to the Java int array that the
					// method produces.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// GetArray copies the Java array into a new managed int[] and frees the local
					// reference. Unlike the Byday getter, the caller gets an ordinary array and
					// not a wrapper.
					return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_listStr);
				}
			}

			/// <summary>
			/// The runtime looks up this handler by the name in ParsePart's Register attribute, so
			/// that Java calls to parsePart on a managed subclass's Java object reach its C#
			/// implementation.
			/// </summary>
			static Delegate GetParsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_Handler ()
			{
				// The delegate is built once and then reused for every such subclass.
				if (cb_parsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_ == null)
					cb_parsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ParsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_);
				return cb_parsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_;
			}

			/// <summary>
			/// This is called from Java with a receiver and two handles. All of them are borrowed,
			/// so none is deleted here.
			/// </summary>
			static int n_ParsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.RecurrencePickers.EventRecurrence.PartParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The EventRecurrence argument is turned into its managed object, so the
				// implementation receives a typed instance or null.
				var p1 = global::Java.Lang.Object.GetObject<PelleZa.SublimePicker.RecurrencePickers.EventRecurrence> (native_p1, JniHandleOwnership.DoNotTransfer);
				// This is a virtual call into the concrete managed subclass.
				int __ret = __this.ParsePart (p0, p1);
				return __ret;
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence$PartParser", typeof (EventRecurrence.PartParser));
		}

		/// <summary>
		/// This is registered under the same Java class name as PartParser. The runtime uses it to
		/// wrap a Java PartParser whose concrete class has no managed counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("com/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence$PartParser", DoNotGenerateAcw=true)]
		internal class PartParserInvoker : PartParser {
			/// <summary>
			/// The runtime calls this constructor when wrapping; the transfer argument states who
			/// owns the handle.
			/// </summary>
			public PartParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Using this invoker type as the managed peer type makes the threshold check treat the
			/// invoker as the declaring type.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence$PartParser", typeof (EventRecurrence.PartParserInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.appeaser.sublimepickerlibrary.recurrencepicker']/class[@name='EventRecurrence']/class[@name='PartParser']/method[@name='parsePart' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.appeaser.sublimepickerlibrary.recurrencepicker.EventRecurrence']]"
			[global::Android.Runtime.Register ("parsePart", "(Ljava/lang/String;Lcom/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence;)I", "GetParsePart_Ljava_lang_String_Lcom_appeaser_sublimepickerlibrary_recurrencepicker_EventRecurrence_Handler")]
			public override unsafe int ParsePart (string p0, PelleZa.SublimePicker.RecurrencePickers.EventRecurrence p1)
			{
				// This is the same key the abstract declaration registers, so the Java parsePart
				// method is the one reached.
				const string __id = "parsePart.(Ljava/lang/String;Lcom/appeaser/sublimepickerlibrary/recurrencepicker/EventRecurrence;)I";
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// A null EventRecurrence is passed to Java as null. Otherwise its existing
					// handle is used without creating a new reference.
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// InvokeAbstractInt32Method always dispatches virtually, so the Java
					// subclass's own parsePart runs.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// This deletes the local string reference after the call, whether it returned
					// or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
