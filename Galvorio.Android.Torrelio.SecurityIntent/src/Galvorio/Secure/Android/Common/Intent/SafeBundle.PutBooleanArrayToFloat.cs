/*
 * Lets .NET code call the Java SafeBundle put methods for boolean arrays through floats, and lets
 * Java calls to those methods reach .NET overrides. Each public Put method turns its key and value
 * into JNI arguments, invokes the Java method virtually through _members, wraps the returned Java
 * object as a SafeBundle, and releases the local references it created. Each static handler getter
 * builds and caches a delegate over an n_ method. That method unwraps the Java arguments, calls
 * the virtual .NET method and returns a fresh local reference. Where an array is passed, its
 * element values are copied back after the call, in both directions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android;
using Android.Runtime;
using Android.Net;
using Android.Provider;
using Galvorio.Secure.Android.Common.Intent;
using Galvorio.Secure.Android.Common;
using Android.Util;
using Org.Json;
using Android.OS;
using Java.Interop;

namespace Galvorio.Secure.Android.Common.Intent
{
    public partial class SafeBundle
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putBooleanArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean[]']]"
        [Register("putBooleanArray", "(Ljava/lang/String;[Z)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutBooleanArray_Ljava_lang_String_arrayZHandler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutBooleanArray(string? p0, bool[]? p1)
        {
            // The key becomes a Java string held by a local JNI reference, which the finally block
            // releases however the call ends, including when the Java method throws.
            var native_p0 = JNIEnv.NewString(p0);
            // The Java boolean array gets a copy of the elements taken at this moment, so changes
            // made to p1 on the .NET side during the call are not seen by Java.
            var native_p1 = JNIEnv.NewArray(p1);
            // The conversions happen before the try so the finally block only ever deletes handles
            // that were actually created.
            try
            {
                // There is one slot per Java parameter, filled in the order of the JNI signature:
                // key first, value second. The memory is freed when the method returns, so it
                // needs no cleanup.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                // The lookup key is the Java method name and the JNI signature joined by a dot,
                // and it must match the Register attribute exactly. Virtual dispatch means a Java
                // subclass override of putBooleanArray runs instead of the base method.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putBooleanArray.(Ljava/lang/String;[Z)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                // TransferLocalRef hands the local reference in __rm to the wrapper, which is why
                // the finally block never deletes it.
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // The copy-back and release happen only for a non-null array, so a null p1 skips
                // both steps.
                if (p1 != null)
                {
                    // The Java method may have changed elements, so they are copied into the
                    // caller's array before the handle is deleted. If Java sets element 0 to true,
                    // p1[0] is true once this method returns. Copying after the delete would read
                    // an invalid handle.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // This keeps p1 reachable until the copy-back has finished, even if the caller
                // holds no other reference to it.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// The Register attribute on PutBundle names this connector. The delegate is built only on
        /// the first request and stored in the static field, and every later request returns that
        /// same instance.
        /// </summary>
        static Delegate GetPutBundle_Ljava_lang_String_Landroid_os_Bundle_Handler()
        {
            // The cast must name a delegate type whose parameters match
            // n_PutBundle_Ljava_lang_String_Landroid_os_Bundle_ exactly: environment, this, key
            // handle and bundle handle, returning a handle.
            if (cb_putBundle_Ljava_lang_String_Landroid_os_Bundle_ == null)
                cb_putBundle_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PutBundle_Ljava_lang_String_Landroid_os_Bundle_);
            return cb_putBundle_Ljava_lang_String_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Java reaches this method when it calls putBundle on an object that has a .NET peer. It
        /// unwraps the handles, runs the virtual PutBundle so a .NET override takes effect, and
        /// converts the result back into a handle.
        /// </summary>
        static IntPtr n_PutBundle_Ljava_lang_String_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer leaves the incoming references owned by the Java caller, so this
            // method never deletes them. The ! only silences nullable warnings and adds no runtime
            // check.
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The Bundle passes through as a wrapped reference, not as a copy, so changes made to
            // it here act on the same Java object.
            var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.PutBundle(p0, p1);
            // A new local reference is returned so that Java receives its own handle to the
            // result, separate from the .NET wrapper's reference.
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putBundle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
        [Register("putBundle", "(Ljava/lang/String;Landroid/os/Bundle;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutBundle_Ljava_lang_String_Landroid_os_Bundle_Handler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutBundle(string? p0, global::Android.OS.Bundle? p1)
        {
            // Only the key needs a new local reference, because the Bundle already has a Java
            // handle of its own.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // The existing handle of p1 is passed directly, and a null bundle is passed as a
                // zero handle, so there is nothing extra to delete for the value afterwards.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // The JNI signature in this key must stay identical to the one in the Register
                // attribute, or the method lookup fails.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putBundle.(Ljava/lang/String;Landroid/os/Bundle;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // Without this the Bundle wrapper could be collected while Java is still using its
                // handle during the call.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// This follows the same cache-on-first-use pattern as the other connectors, but the cast
        /// uses the delegate type whose last parameter is an sbyte.
        /// </summary>
        static Delegate GetPutByte_Ljava_lang_String_BHandler()
        {
            if (cb_putByte_Ljava_lang_String_B == null)
                cb_putByte_Ljava_lang_String_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLB_L)n_PutByte_Ljava_lang_String_B);
            return cb_putByte_Ljava_lang_String_B;
        }

        /// <summary>
        /// The value arrives as sbyte because a Java byte is signed, so the full range of -128 to
        /// 127 maps one to one with no conversion.
        /// </summary>
        static IntPtr n_PutByte_Ljava_lang_String_B(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Because the call is virtual, a .NET subclass override of PutByte handles Java's
            // call.
            var __ret = __this.PutByte(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putByte' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte']]"
        [Register("putByte", "(Ljava/lang/String;B)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutByte_Ljava_lang_String_BHandler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutByte(string? p0, sbyte p1)
        {
            // The byte is passed by value, so the key is the only JNI reference this method
            // creates and has to release.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // The value is placed straight into the argument slot; a value type needs no
                // handle and no later release.
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putByte.(Ljava/lang/String;B)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The key's reference is released even when the invocation throws, so failed calls
                // do not use up local reference slots.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetPutByteArray_Ljava_lang_String_arrayBHandler()
        {
            if (cb_putByteArray_Ljava_lang_String_arrayB == null)
                cb_putByteArray_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PutByteArray_Ljava_lang_String_arrayB);
            return cb_putByteArray_Ljava_lang_String_arrayB;
        }

        /// <summary>
        /// After the .NET method runs, any element changes it made are written into the Java array
        /// the caller passed. For example, if the override sets p1[1] to 0, Java sees 0 at index 1
        /// after the call.
        /// </summary>
        static IntPtr n_PutByteArray_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // This is an element copy of the Java array, so the .NET method works on its own
            // array, and only the copy-back step makes its changes visible to Java.
            var p1 = (byte[]?)JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.PutByteArray(p0, p1);
            if (p1 != null) {
                JNIEnv.CopyArray(p1, native_p1);
            }
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putByteArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
        [Register("putByteArray", "(Ljava/lang/String;[B)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutByteArray_Ljava_lang_String_arrayBHandler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutByteArray(string? p0, byte[]? p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            // Elements are copied bit for bit, while Java bytes are signed. A .NET byte of 200 is
            // therefore read as -56 on the Java side, and a -56 written by Java comes back as 200.
            var native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putByteArray.(Ljava/lang/String;[B)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                if (p1 != null)
                {
                    // This brings back any element changes made by Java before the array handle is
                    // released.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p1);
            }
        }

        static Delegate GetPutChar_Ljava_lang_String_CHandler()
        {
            if (cb_putChar_Ljava_lang_String_C == null)
                cb_putChar_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLC_L)n_PutChar_Ljava_lang_String_C);
            return cb_putChar_Ljava_lang_String_C;
        }

        /// <summary>
        /// A .NET char and a Java char are both 16-bit UTF-16 units, so one half of a surrogate
        /// pair passes through unchanged with no conversion.
        /// </summary>
        static IntPtr n_PutChar_Ljava_lang_String_C(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Since PutChar is virtual, an override in a .NET subclass is what Java's call ends up
            // running.
            var __ret = __this.PutChar(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putChar' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
        [Register("putChar", "(Ljava/lang/String;C)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutChar_Ljava_lang_String_CHandler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutChar(string? p0, char p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // The char goes in by value, and nothing besides the key is ever allocated on the
                // JNI side.
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putChar.(Ljava/lang/String;C)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetPutCharArray_Ljava_lang_String_arrayCHandler()
        {
            if (cb_putCharArray_Ljava_lang_String_arrayC == null)
                cb_putCharArray_Ljava_lang_String_arrayC = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PutCharArray_Ljava_lang_String_arrayC);
            return cb_putCharArray_Ljava_lang_String_arrayC;
        }

        /// <summary>
        /// Like the byte array callback, this makes an element copy of Java's char array and writes
        /// the .NET method's changes back before returning.
        /// </summary>
        static IntPtr n_PutCharArray_Ljava_lang_String_arrayC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = (char[]?)JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(char));
            var __ret = __this.PutCharArray(p0, p1);
            if (p1 != null) {
                // The copy happens after PutCharArray returns and before the result handle is
                // created, so Java sees the final element values.
                JNIEnv.CopyArray(p1, native_p1);
            }
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putCharArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char[]']]"
        [Register("putCharArray", "(Ljava/lang/String;[C)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutCharArray_Ljava_lang_String_arrayCHandler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutCharArray(string? p0, char[]? p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            // Each element is copied at this moment, so a char array of length 0 still produces an
            // empty Java array rather than no argument.
            var native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putCharArray.(Ljava/lang/String;[C)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                if (p1 != null)
                {
                    // The copy comes before the delete, because the handle is invalid once it has
                    // been deleted.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p1);
            }
        }

        static Delegate GetPutCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_Handler()
        {
            // The callback for putCharSequence is built only once and shared by every later Java
            // call.
            if (cb_putCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_ == null)
                cb_putCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PutCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_);
            return cb_putCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_;
        }

        static IntPtr n_PutCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The sequence comes in as an interface wrapper over the Java object, not as a .NET
            // string, so calls on it reach the Java CharSequence.
            var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.PutCharSequence(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putCharSequence' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence']]"
        [Register("putCharSequence", "(Ljava/lang/String;Ljava/lang/CharSequence;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_Handler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutCharSequence(string? p0, global::Java.Lang.ICharSequence? p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            var native_p1 = CharSequence.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putCharSequence.(Ljava/lang/String;Ljava/lang/CharSequence;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // Both local references are released, and in the same order they were created.
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putCharSequence' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence']]"
        public SafeBundle? PutCharSequence(string? p0, string? p1)
        {
            // This overload lets callers pass a .NET string. The string is wrapped in a temporary
            // Java string, while a null value stays null and reaches the ICharSequence overload as
            // null.
            var p1_js = p1 == null ? null : new Java.Lang.String (p1);
            var __result = PutCharSequence (p0, p1_js);
            // Disposing right after the call releases the temporary Java string at once instead of
            // waiting for garbage collection. The ?. skips this step when p1 was null.
            p1_js?.Dispose ();
            return __result;
        }

        static Delegate GetPutCharSequenceArray_Ljava_lang_String_arrayLjava_lang_CharSequence_Handler()
        {
            if (cb_putCharSequenceArray_Ljava_lang_String_arrayLjava_lang_CharSequence_ == null)
                cb_putCharSequenceArray_Ljava_lang_String_arrayLjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PutCharSequenceArray_Ljava_lang_String_arrayLjava_lang_CharSequence_);
            return cb_putCharSequenceArray_Ljava_lang_String_arrayLjava_lang_CharSequence_;
        }

        static IntPtr n_PutCharSequenceArray_Ljava_lang_String_arrayLjava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = (global::Java.Lang.ICharSequence[]?)JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(global::Java.Lang.ICharSequence));
            var __ret = __this.PutCharSequenceArray(p0, p1);
            if (p1 != null) {
                JNIEnv.CopyArray<global::Java.Lang.ICharSequence>(p1, native_p1);
            }
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putCharSequenceArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence[]']]"
        [Register("putCharSequenceArray", "(Ljava/lang/String;[Ljava/lang/CharSequence;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutCharSequenceArray_Ljava_lang_String_arrayLjava_lang_CharSequence_Handler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutCharSequenceArray(string? p0, global::Java.Lang.ICharSequence[]? p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            // The generic NewArray builds a Java CharSequence array that holds references to each
            // element's Java object.
            var native_p1 = JNIEnv.NewArray<global::Java.Lang.ICharSequence>(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putCharSequenceArray.(Ljava/lang/String;[Ljava/lang/CharSequence;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                if (p1 != null)
                {
                    // If Java replaces an element, the caller's array receives the new sequence at
                    // the same index.
                    JNIEnv.CopyArray<global::Java.Lang.ICharSequence>(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putCharSequenceArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence[]']]"
        public SafeBundle? PutCharSequenceArray(string? p0, string[]? p1)
        {
            // ArrayFromStringArray makes one Java-side sequence for each .NET string, so an array
            // of three strings creates three temporary objects.
            var p1_js = CharSequence.ArrayFromStringArray (p1);
            var __result = PutCharSequenceArray (p0, p1_js);
            // Every temporary sequence is disposed after the call. Null entries and a null array
            // are both skipped.
            if (p1_js != null) foreach (var p1_jso in p1_js) p1_jso?.Dispose ();
            return __result;
        }

        static Delegate GetPutCharSequenceArrayList_Ljava_lang_String_Ljava_util_ArrayList_Handler()
        {
            if (cb_putCharSequenceArrayList_Ljava_lang_String_Ljava_util_ArrayList_ == null)
                cb_putCharSequenceArrayList_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PutCharSequenceArrayList_Ljava_lang_String_Ljava_util_ArrayList_);
            return cb_putCharSequenceArrayList_Ljava_lang_String_Ljava_util_ArrayList_;
        }

        static IntPtr n_PutCharSequenceArrayList_Ljava_lang_String_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The incoming ArrayList is seen as an IList of ICharSequence without being copied
            // element by element first.
            var p1 = JavaList<global::Java.Lang.ICharSequence>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.PutCharSequenceArrayList(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putCharSequenceArrayList' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.CharSequence&gt;']]"
        [Register("putCharSequenceArrayList", "(Ljava/lang/String;Ljava/util/ArrayList;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutCharSequenceArrayList_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutCharSequenceArrayList(string? p0, global::System.Collections.Generic.IList<global::Java.Lang.ICharSequence>? p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            var native_p1 = JavaList<global::Java.Lang.ICharSequence>.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putCharSequenceArrayList.(Ljava/lang/String;Ljava/util/ArrayList;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                // This keeps the caller's list reachable until the handle made from it has been
                // released.
                GC.KeepAlive(p1);
            }
        }

        static Delegate GetPutDouble_Ljava_lang_String_DHandler()
        {
            if (cb_putDouble_Ljava_lang_String_D == null)
                cb_putDouble_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLD_L)n_PutDouble_Ljava_lang_String_D);
            return cb_putDouble_Ljava_lang_String_D;
        }

        /// <summary>
        /// A double is 64-bit IEEE 754 on both sides, so values such as NaN or negative zero cross
        /// unchanged.
        /// </summary>
        static IntPtr n_PutDouble_Ljava_lang_String_D(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.PutDouble(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putDouble' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
        [Register("putDouble", "(Ljava/lang/String;D)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutDouble_Ljava_lang_String_DHandler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutDouble(string? p0, double p1)
        {
            // Only the key needs a JNI reference; the double itself goes into its argument slot by
            // value.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putDouble.(Ljava/lang/String;D)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetPutDoubleArray_Ljava_lang_String_arrayDHandler()
        {
            if (cb_putDoubleArray_Ljava_lang_String_arrayD == null)
                cb_putDoubleArray_Ljava_lang_String_arrayD = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PutDoubleArray_Ljava_lang_String_arrayD);
            return cb_putDoubleArray_Ljava_lang_String_arrayD;
        }

        static IntPtr n_PutDoubleArray_Ljava_lang_String_arrayD(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = (double[]?)JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(double));
            var __ret = __this.PutDoubleArray(p0, p1);
            if (p1 != null) {
                JNIEnv.CopyArray(p1, native_p1);
            }
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putDoubleArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double[]']]"
        [Register("putDoubleArray", "(Ljava/lang/String;[D)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutDoubleArray_Ljava_lang_String_arrayDHandler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutDoubleArray(string? p0, double[]? p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            // An empty double array still produces a Java array of length 0, and the caller's
            // array is left untouched until the copy-back step.
            var native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putDoubleArray.(Ljava/lang/String;[D)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                if (p1 != null)
                {
                    // Any values Java wrote into the array, for example replacing 1.5 with 2.5 at
                    // index 0, are copied into p1 here.
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p1);
            }
        }

        static Delegate GetPutFloat_Ljava_lang_String_FHandler()
        {
            if (cb_putFloat_Ljava_lang_String_F == null)
                cb_putFloat_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLF_L)n_PutFloat_Ljava_lang_String_F);
            return cb_putFloat_Ljava_lang_String_F;
        }

        /// <summary>
        /// A float is 32-bit on both sides, so the value passes exactly, with no widening to
        /// double.
        /// </summary>
        static IntPtr n_PutFloat_Ljava_lang_String_F(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.PutFloat(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putFloat' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
        [Register("putFloat", "(Ljava/lang/String;F)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutFloat_Ljava_lang_String_FHandler")]
        public virtual unsafe global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutFloat(string? p0, float p1)
        {
            // As in every single-value put method here, the key is the only reference created, and
            // the finally block releases it.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("putFloat.(Ljava/lang/String;F)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetPutFloatArray_Ljava_lang_String_arrayFHandler()
        {
            // The cast uses the same delegate type as the other array callbacks, because a Java
            // float array also arrives as a handle.
            if (cb_putFloatArray_Ljava_lang_String_arrayF == null)
                cb_putFloatArray_Ljava_lang_String_arrayF = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PutFloatArray_Ljava_lang_String_arrayF);
            return cb_putFloatArray_Ljava_lang_String_arrayF;
        }
    }
}
