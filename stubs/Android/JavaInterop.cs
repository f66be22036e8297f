// Stand-in for Java.Interop (part of the Android runtime), which NuGet does not serve here: the types and members
// that the binding parts use. No Java VM exists on this machine, so every call that would cross into Java
// throws NotSupportedException; building peer members, argument values and event wiring is plain managed code.
using System;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// Declares no members here, while Java.Interop's IJavaPeerable requires members such as
    /// PeerReference and JniPeerMembers.
    /// </summary>
    public interface IJavaPeerable
    {
    }

    /// <summary>
    /// Carries only the raw handle; Java.Interop's JniObjectReference also records the reference
    /// type (local, global, weak global) and offers IsValid.
    /// </summary>
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    public struct JniArgumentValue
    {
        readonly long value;

        public JniArgumentValue(IntPtr value) { this.value = (long)value; }
        public JniArgumentValue(bool value) { this.value = value ? 1 : 0; }
        public JniArgumentValue(sbyte value) { this.value = value; }
        public JniArgumentValue(char value) { this.value = value; }
        public JniArgumentValue(short value) { this.value = value; }
        public JniArgumentValue(int value) { this.value = value; }
        public JniArgumentValue(long value) { this.value = value; }
        public JniArgumentValue(float value) { this.value = BitConverter.SingleToInt32Bits(value); }
        public JniArgumentValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
    }

    public sealed class JniType
    {
        public JniObjectReference PeerReference => throw JavaVM.Missing("look up a Java class");
    }

    public class JniPeerMembers
    {
        readonly string jniPeerTypeName;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods();
            InstanceFields = new JniInstanceFields();
            StaticMethods = new JniStaticMethods();
            StaticFields = new JniStaticFields();
        }

        public Type ManagedPeerType { get; }
        public JniType JniPeerType => throw JavaVM.Missing("look up the Java class " + jniPeerTypeName);
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        static NotSupportedException Call(string encodedMember) => JavaVM.Missing("call the Java method " + encodedMember);

        static NotSupportedException Field(string encodedMember) => JavaVM.Missing("access the Java field " + encodedMember);

        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => throw JavaVM.Missing("create a Java object");
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVM.Missing("create a Java object");
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Call(encodedMember);
        }

        public sealed class JniInstanceFields
        {
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => throw Field(encodedMember);
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => throw Field(encodedMember);
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => throw Field(encodedMember);
            public long GetInt64Value(string encodedMember, IJavaPeerable self) => throw Field(encodedMember);
            public float GetSingleValue(string encodedMember, IJavaPeerable self) => throw Field(encodedMember);
            public double GetDoubleValue(string encodedMember, IJavaPeerable self) => throw Field(encodedMember);
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => throw Field(encodedMember);
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => throw Field(encodedMember);
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => throw Field(encodedMember);
            public void SetValue(string encodedMember, IJavaPeerable self, long value) => throw Field(encodedMember);
            public void SetValue(string encodedMember, IJavaPeerable self, float value) => throw Field(encodedMember);
            public void SetValue(string encodedMember, IJavaPeerable self, double value) => throw Field(encodedMember);
        }

        /// <summary>
        /// Offers only the object-returning static call; Java.Interop's JniStaticMethods has one
        /// Invoke method per return type, including void and the primitives.
        /// </summary>
        public sealed unsafe class JniStaticMethods
        {
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => throw Call(encodedMember);
        }

        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember) => throw Field(encodedMember);
            public bool GetBooleanValue(string encodedMember) => throw Field(encodedMember);
            public int GetInt32Value(string encodedMember) => throw Field(encodedMember);
            public void SetValue(string encodedMember, JniObjectReference value) => throw Field(encodedMember);
            public void SetValue(string encodedMember, bool value) => throw Field(encodedMember);
        }
    }

    // Wires a C# event to a Java listener: the first handler creates the implementor and hands it to the setter,
    // the last one removed clears the listener again.
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
                return;
            remove(impl);
            if (!empty(impl))
                return;
            unsetListener(impl);
            impl.Dispose();
            implementor = null;
        }
    }
}
