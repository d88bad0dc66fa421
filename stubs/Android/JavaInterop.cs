// Stand-in for Java.Interop (JNI peer members): no Java runs here, so every call answers the default value (a builder's setter answers its object).
using System;

namespace Java.Interop
{
    public partial interface IJavaPeerable : IDisposable
    {
    }

    public partial struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    public partial struct JniArgumentValue
    {
        public JniArgumentValue(IntPtr value) { }
        public JniArgumentValue(int value) { }
        public JniArgumentValue(long value) { }
        public JniArgumentValue(bool value) { }
    }

    public partial class JniType
    {
        public JniObjectReference PeerReference => default;
    }

    public partial class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType();
            InstanceMethods = new JniInstanceMethods(jniPeerTypeName);
            StaticMethods = new JniStaticMethods();
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields();
        }

        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        public sealed partial class JniInstanceMethods
        {
            readonly string returnsSelf;

            internal JniInstanceMethods(string jniPeerTypeName) { returnsSelf = ")L" + jniPeerTypeName + ";"; }

            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            // A method that returns its own class (a builder's setter) returns the object itself, as the Java side does.
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                encodedMember.EndsWith(returnsSelf) && self is Java.Lang.Object o ? new JniObjectReference(o.PeerHandle()) : default;
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
        }

        public sealed partial class JniStaticMethods
        {
            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { }
            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
        }

        public sealed partial class JniInstanceFields
        {
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => 0;
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;
            public void SetValue(string encodedMember, IJavaPeerable self, int value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
        }

        public sealed partial class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember) => default;
        }
    }
}
