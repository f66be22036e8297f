// Stand-in for Android.Runtime (part of the Android runtime, Mono.Android), which NuGet does not serve here: the
// types and members that the binding parts use. No Java VM exists on this machine, so every call that would
// cross into Java throws NotSupportedException; a null Java reference maps to null and back, as on Android.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using Java.Lang;

namespace Android.Runtime
{
    static class JavaVM
    {
        internal static NotSupportedException Missing(string what) =>
            new NotSupportedException("No Java VM is present here (Android runtime stand-in): cannot " + what + ".");
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method
        | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        /// <summary>
        /// Both constructors ignore their arguments in this stub, unlike Mono.Android, whose
        /// RegisterAttribute keeps them as the Name, Signature and Connector properties.
        /// </summary>
        public RegisterAttribute(string name)
        {
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
        }

        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>
    /// Has only two values here; Mono.Android's JniHandleOwnership also has TransferGlobalRef.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable, IJavaPeerable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        // Java calls nothing here, so the callback needs no exception wrapper.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public struct JValue
    {
        readonly long value;

        public JValue(IntPtr value) { this.value = (long)value; }
        public JValue(int value) { this.value = value; }
        public JValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
        public JValue(IJavaObject value) { this.value = (long)(value?.Handle ?? IntPtr.Zero); }
    }

    public static class JNIEnv
    {
        static IntPtr Null<T>(T value, string what) where T : class => value == null ? IntPtr.Zero : throw JavaVM.Missing(what);

        static T Null<T>(IntPtr handle, string what) => handle == IntPtr.Zero ? default : throw JavaVM.Missing(what);

        public static IntPtr NewString(string text) => Null(text, "make a Java string");
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => Null<string>(value, "read a Java string");
        public static IntPtr ToLocalJniHandle(IJavaObject value) => Null(value, "pass a Java object");

        public static void DeleteLocalRef(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
                throw JavaVM.Missing("delete a Java reference");
        }

        public static void DeleteGlobalRef(IntPtr handle) => DeleteLocalRef(handle);
        public static IntPtr NewGlobalRef(IntPtr handle) => throw JavaVM.Missing("make a Java reference");
        public static IntPtr GetObjectClass(IntPtr handle) => throw JavaVM.Missing("look up a Java class");
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => throw JavaVM.Missing("check a Java type");
        public static string GetClassNameFromInstance(IntPtr handle) => throw JavaVM.Missing("look up a Java class");
        public static string GetJniName(Type type) => throw JavaVM.Missing("look up a Java class");
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => throw JavaVM.Missing("look up " + name);
        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args) => throw JavaVM.Missing("call a Java method");
        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr method) => throw JavaVM.Missing("call a Java method");
        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr method, JValue* args) => throw JavaVM.Missing("call a Java method");
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args) => throw JavaVM.Missing("create a " + jniClassName);
        public static void FinishCreateInstance(IntPtr handle, string signature, params JValue[] args) => throw JavaVM.Missing("create a Java object");

        public static Array GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType) => Null<Array>(arrayPtr, "read a Java array");
        public static IntPtr NewArray<T>(T[] array) => Null(array, "make a Java array");
        public static void CopyArray<T>(IntPtr src, T[] dest) => throw JavaVM.Missing("read a Java array");
        public static void CopyArray<T>(T[] src, IntPtr dest) => throw JavaVM.Missing("write a Java array");
    }

    /// <summary>
    /// A plain class with only the static conversions here, whereas Mono.Android's JavaList is a
    /// Java-backed object implementing IList; JavaList&lt;T&gt; and JavaArray&lt;T&gt; below
    /// likewise lack the IList&lt;T&gt; they implement in Mono.Android.
    /// </summary>
    public class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw JavaVM.Missing("read a Java list");
        public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : throw JavaVM.Missing("make a Java list");
    }

    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw JavaVM.Missing("read a Java list");
        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : throw JavaVM.Missing("make a Java list");
    }

    public class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw JavaVM.Missing("read a Java array");
        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : throw JavaVM.Missing("make a Java array");
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(ICharSequence value) => value == null ? IntPtr.Zero : throw JavaVM.Missing("make a Java string");
        public static ICharSequence[] ArrayFromStringArray(string[] values) => values?.Select(v => v == null ? null : (ICharSequence)new Java.Lang.String(v)).ToArray();
        public static string[] ArrayToStringArray(ICharSequence[] values) => values?.Select(v => v?.ToString()).ToArray();
    }

    // Keeps the Java package to managed type lookups that an assembly registers; the lookup reads a
    // "java/name:Managed.Type, Assembly" table.
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages[packages[i]] = lookups[i];
        }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            var prefix = javaType + ":";
            return mappings.FirstOrDefault(m => m.StartsWith(prefix, StringComparison.Ordinal))?.Substring(prefix.Length);
        }
    }
}
