// Stand-in for the java.lang and java.io bindings of the Android runtime (Mono.Android), which NuGet does not serve
// here. A managed object needs no Java peer: its Handle stays zero. Wrapping a real Java reference needs a Java VM,
// which this machine lacks, so that throws NotSupportedException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (value != IntPtr.Zero)
                throw JavaVM.Missing("wrap a Java object");
            Handle = value;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            handle == IntPtr.Zero ? null : throw JavaVM.Missing("wrap a Java object as " + typeof(T).Name);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public interface ICharSequence : IJavaObject
    {
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString() => value;
    }

    public sealed class Integer : Object
    {
    }
}

namespace Java.IO
{
    public interface ISerializable : IJavaObject
    {
    }
}
