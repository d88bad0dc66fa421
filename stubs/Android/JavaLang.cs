// Stand-in for Mono.Android's Java.Lang, Java.IO, Java.Util and Javax.Crypto: plain managed objects, no JVM.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        public Object() { }

        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; private set; }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();

        // No Java object exists here; an object gets a handle only when a call hands it back (PeerHandle), and that handle finds it again.
        static readonly Dictionary<IntPtr, WeakReference<Object>> peers = new Dictionary<IntPtr, WeakReference<Object>>();
        static long lastHandle;

        internal IntPtr PeerHandle()
        {
            lock (peers)
                if (Handle == IntPtr.Zero) peers[Handle = (IntPtr)(++lastHandle)] = new WeakReference<Object>(this);
            return Handle;
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            lock (peers)
                return peers.TryGetValue(handle, out var peer) && peer.TryGetTarget(out var o) ? o as T : null;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        public virtual bool Equals(Object obj) => ReferenceEquals(this, obj);
        public override bool Equals(object obj) => obj is Object o && Equals(o);
        public override int GetHashCode() => base.GetHashCode();

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static explicit operator string(Object value) => value?.ToString();
    }

    public partial interface ICharSequence : IJavaObject, IEnumerable<char>
    {
        char CharAt(int index);
        int Length();
        string ToString();
    }

    public sealed partial class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) { this.value = value ?? ""; }

        public char CharAt(int index) => value[index];
        public int Length() => value.Length;
        public override string ToString() => value;
        public override bool Equals(Object obj) => obj is String s && s.value == value;
        public override int GetHashCode() => value.GetHashCode();
        public IEnumerator<char> GetEnumerator() => value.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => value.GetEnumerator();
    }

    public sealed partial class Integer : Object
    {
        readonly int value;

        public Integer(int value) { this.value = value; }

        public override string ToString() => value.ToString();
        public override bool Equals(Object obj) => obj is Integer i && i.value == value;
        public override int GetHashCode() => value;
    }

    public sealed partial class Boolean : Object
    {
        readonly bool value;

        public Boolean(bool value) { this.value = value; }

        public override string ToString() => value ? "true" : "false";
        public override bool Equals(Object obj) => obj is Boolean b && b.value == value;
        public override int GetHashCode() => value ? 1 : 0;
    }

    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed partial class Class : Object
    {
        Class(Type type) { Type = type; }

        public Type Type { get; }

        public static Class FromType(Type type) => new Class(type);

        // Only managed types exist here; a Java class name never resolves.
        public static Class ForName(string className) => throw new ClassNotFoundException(className);

        public Reflect.Method GetMethod(string name, params Class[] parameterTypes) => null;
    }

    public partial class Throwable : System.Exception, IJavaPeerable
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(IntPtr javaReference, JniHandleOwnership transfer) { Handle = javaReference; }

        public IntPtr Handle { get; private set; }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();

        public void Dispose() { }
    }

    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }

    public partial class ClassNotFoundException : Exception
    {
        public ClassNotFoundException(string message) : base(message) { }
    }

    public partial class OutOfMemoryError : Throwable
    {
    }
}

namespace Java.Lang.Reflect
{
    public sealed partial class Method : Object
    {
        public Object Invoke(Object receiver, params Object[] args) => null;
    }
}

namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }

        public string AbsolutePath { get; }
        public string Path => AbsolutePath;
        public override string ToString() => AbsolutePath;
    }

    public sealed partial class FileDescriptor : Java.Lang.Object
    {
    }

    public partial class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }

    public partial class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}

namespace Java.Util
{
    public abstract partial class Calendar : Java.Lang.Object
    {
        public long TimeInMillis { get; set; }
    }
}

namespace Java.Util.Regex
{
    public sealed partial class Pattern : Java.Lang.Object
    {
        Pattern(string regex) { Regex = new System.Text.RegularExpressions.Regex(regex); }

        public System.Text.RegularExpressions.Regex Regex { get; }

        public static Pattern Compile(string regex) => new Pattern(regex);
    }
}

namespace Javax.Crypto
{
    public partial class Cipher : Java.Lang.Object
    {
    }
}

namespace Java.Lang
{
    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message) { }
    }

    public partial class NullPointerException : RuntimeException
    {
        public NullPointerException(string message) : base(message) { }
    }

    public partial class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string message) : base(message) { }
    }
}
