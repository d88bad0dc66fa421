// Stand-in for Mono.Android's Android.Runtime (JNI glue and binding attributes): no Java runs here.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public partial interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed partial class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector) { Name = name; }

        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed partial class PreserveAttribute : Attribute
    {
        public bool Conditional;
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public partial class GeneratedEnumAttribute : Attribute
    {
    }

    public static partial class ResourceIdManager
    {
        static readonly HashSet<System.Reflection.Assembly> updated = new HashSet<System.Reflection.Assembly>();

        // Runs the calling app's Resource.UpdateIdValues once, as the Android runtime does at start.
        public static void UpdateIdValues()
        {
            var app = System.Reflection.Assembly.GetCallingAssembly();
            lock (updated)
                if (!updated.Add(app)) return;
            foreach (var type in app.GetTypes())
                if (type.Name == "Resource" && type.DeclaringType == null)
                    type.GetMethod("UpdateIdValues")?.Invoke(null, null);
        }
    }

    public static partial class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public partial struct JValue
    {
        public JValue(bool value) { }
        public JValue(int value) { }
        public JValue(IntPtr value) { }
        public JValue(Java.Lang.Object value) { }
    }

    public static partial class JNIEnv
    {
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => true;
        public static string GetClassNameFromInstance(IntPtr jobject) => null;
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static IntPtr StartCreateInstance(string jniClassName, string signature) => IntPtr.Zero;
        public static void FinishCreateInstance(IntPtr instance, string signature) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
        public static IntPtr NewString(string text) => IntPtr.Zero;
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
        public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;
        public static string GetJniName(Type type)
        {
            foreach (RegisterAttribute r in type.GetCustomAttributes(typeof(RegisterAttribute), false))
                return r.Name;
            return type.FullName?.Replace('.', '/');
        }
    }

    public static partial class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : value.Handle;
    }

    public partial class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static partial class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> value) => IntPtr.Zero;
    }
}
