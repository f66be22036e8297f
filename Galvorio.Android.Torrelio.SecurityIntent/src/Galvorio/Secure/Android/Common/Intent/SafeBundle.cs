/*
 * Exposes the getters of a Java bundle-like class to C# and lets managed subclasses override them.
 * Each Java method is bound through three pieces: a public virtual method that calls into Java, a
 * static n_ callback that Java invokes and that dispatches to that virtual method, and a static
 * handler getter, named in the Register attribute, that builds and caches the callback delegate.
 * Calls into Java turn arguments into JNI local references, pass them in a stack-allocated
 * argument array and delete them in finally. Results are wrapped with TransferLocalRef, so the
 * wrapper owns the returned reference. Plain string helpers are layered over the CharSequence
 * methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using ICharSequence = Java.Lang.ICharSequence;

namespace Galvorio.Secure.Android.Common.Intent
{
    public partial class SafeBundle : Java.Lang.Object
    {
        /// <summary>
        /// Builds the delegate for the two-argument getChar callback on first use and caches it in
        /// cb_getChar_Ljava_lang_String_C, so later lookups reuse one wrapped delegate.
        /// </summary>
        static Delegate GetGetChar_Ljava_lang_String_CHandler()
        {
            // The check is not locked, so two threads arriving together may each create a
            // delegate. The last assignment wins, and either delegate works.
            if (cb_getChar_Ljava_lang_String_C == null)
                cb_getChar_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLC_C(n_GetChar_Ljava_lang_String_C));
            return cb_getChar_Ljava_lang_String_C;
        }

        /// <summary>
        /// Java enters here when it calls getChar(String, char) on an object whose managed type
        /// overrides GetChar. The parameters are the JNI environment, the Java object's handle and
        /// the raw arguments.
        /// </summary>
        static char n_GetChar_Ljava_lang_String_C(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
        {
            // DoNotTransfer because the caller owns this reference; this only finds or creates the
            // managed peer for the Java object.
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without taking its reference. A zero
            // handle yields a null key.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The virtual call reaches the managed override. A char needs no conversion back to
            // Java.
            return __this.GetChar(p0, p1);
        }

        /// <summary>
        /// The signature (Ljava/lang/String;C)C means a String and a char in and a char out. The
        /// runtime uses the third argument to find the handler getter above.
        /// </summary>
        [Register("getChar", "(Ljava/lang/String;C)C", "GetGetChar_Ljava_lang_String_CHandler")]
        public virtual unsafe char GetChar(string p0, char p1)
        {
            // Creates a JNI local reference holding a copy of the key. The finally block below
            // must release it, because local reference slots are limited.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Two slots, one per Java parameter, in signature order. The array lives only for
                // this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // The lookup key is the Java name joined to its JNI signature with a dot. For
                // GetChar("k", 'x') the Java method receives the key "k" and the default 'x'.
                return _members.InstanceMethods.InvokeVirtualCharMethod("getChar.(Ljava/lang/String;C)C", this, __args);
            }
            finally
            {
                // Runs even if the Java call throws, so the key's local reference never leaks.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for the one-argument getChar, separately from the two-argument
        /// overload because its delegate type differs.
        /// </summary>
        static Delegate GetGetChar_Ljava_lang_String_Handler()
        {
            if (cb_getChar_Ljava_lang_String_ == null)
                cb_getChar_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_C(n_GetChar_Ljava_lang_String_));
            return cb_getChar_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getChar(String). It resolves the peer and key the same way as the
        /// two-argument callback.
        /// </summary>
        static char n_GetChar_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetChar(p0);
        }

        /// <summary>
        /// Unlike the two-argument overload, no default is passed, so the Java method itself
        /// decides what a missing key yields.
        /// </summary>
        [Register("getChar", "(Ljava/lang/String;)C", "GetGetChar_Ljava_lang_String_Handler")]
        public virtual unsafe char GetChar(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // A single slot is enough for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualCharMethod("getChar.(Ljava/lang/String;)C", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for getByte(String, byte).
        /// </summary>
        static Delegate GetGetByte_Ljava_lang_String_BHandler()
        {
            if (cb_getByte_Ljava_lang_String_B == null)
                cb_getByte_Ljava_lang_String_B = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLB_B(n_GetByte_Ljava_lang_String_B));
            return cb_getByte_Ljava_lang_String_B;
        }

        /// <summary>
        /// Java byte is signed, so the default and the result cross as sbyte, in the range -128 to
        /// 127.
        /// </summary>
        static sbyte n_GetByte_Ljava_lang_String_B(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetByte(p0, p1);
        }

        /// <summary>
        /// The signature ends in B, a Java byte, which matches sbyte bit for bit.
        /// </summary>
        [Register("getByte", "(Ljava/lang/String;B)B", "GetGetByte_Ljava_lang_String_BHandler")]
        public virtual unsafe sbyte GetByte(string p0, sbyte p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // For GetByte("n", -1) Java receives -1 unchanged as its default.
                return _members.InstanceMethods.InvokeVirtualSByteMethod("getByte.(Ljava/lang/String;B)B", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for the one-argument getByte.
        /// </summary>
        static Delegate GetGetByte_Ljava_lang_String_Handler()
        {
            if (cb_getByte_Ljava_lang_String_ == null)
                cb_getByte_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_B(n_GetByte_Ljava_lang_String_));
            return cb_getByte_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getByte(String). It passes the sbyte result straight back to Java.
        /// </summary>
        static sbyte n_GetByte_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetByte(p0);
        }

        /// <summary>
        /// Single-key form with no managed default, mirroring GetChar(string).
        /// </summary>
        [Register("getByte", "(Ljava/lang/String;)B", "GetGetByte_Ljava_lang_String_Handler")]
        public virtual unsafe sbyte GetByte(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualSByteMethod("getByte.(Ljava/lang/String;)B", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for getCharArray, whose delegate type returns a reference.
        /// </summary>
        static Delegate GetGetCharArray_Ljava_lang_String_Handler()
        {
            if (cb_getCharArray_Ljava_lang_String_ == null)
                cb_getCharArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCharArray_Ljava_lang_String_));
            return cb_getCharArray_Ljava_lang_String_;
        }

        /// <summary>
        /// The result goes back to Java as a reference, so the managed array has to be turned into
        /// a new Java array.
        /// </summary>
        static IntPtr n_GetCharArray_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Copies the managed char array into a fresh Java char[] and returns its handle to the
            // caller.
            return JNIEnv.NewArray(__this.GetCharArray(p0));
        }

        /// <summary>
        /// The [C return type is a Java char array.
        /// </summary>
        [Register("getCharArray", "(Ljava/lang/String;)[C", "GetGetCharArray_Ljava_lang_String_Handler")]
        public virtual unsafe char[] GetCharArray(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Invoked as an object method because the array is a reference type in JNI.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharArray.(Ljava/lang/String;)[C", this, __args);
                // TransferLocalRef hands the returned local reference to GetArray, which frees it
                // after copying the elements into a new managed char[]. Later changes on either
                // side are not shared.
                return (char[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(char));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for getCharArrayReturnNotNull.
        /// </summary>
        static Delegate GetGetCharArrayReturnNotNull_Ljava_lang_String_Handler()
        {
            if (cb_getCharArrayReturnNotNull_Ljava_lang_String_ == null)
                cb_getCharArrayReturnNotNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCharArrayReturnNotNull_Ljava_lang_String_));
            return cb_getCharArrayReturnNotNull_Ljava_lang_String_;
        }

        /// <summary>
        /// Same marshalling as the getCharArray callback, but it dispatches to
        /// GetCharArrayReturnNotNull.
        /// </summary>
        static IntPtr n_GetCharArrayReturnNotNull_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetCharArrayReturnNotNull(p0));
        }

        /// <summary>
        /// Same shape as GetCharArray; only the Java method name differs.
        /// </summary>
        [Register("getCharArrayReturnNotNull", "(Ljava/lang/String;)[C", "GetGetCharArrayReturnNotNull_Ljava_lang_String_Handler")]
        public virtual unsafe char[] GetCharArrayReturnNotNull(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharArrayReturnNotNull.(Ljava/lang/String;)[C", this, __args);
                // The result is copied just as in GetCharArray. No check on the returned value
                // happens here.
                return (char[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(char));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for the two-argument getCharSequence.
        /// </summary>
        static Delegate GetGetCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_Handler()
        {
            if (cb_getCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_ == null)
                cb_getCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLL_L(n_GetCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_));
            return cb_getCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_;
        }

        /// <summary>
        /// Callback for getCharSequence(String, CharSequence). It has two reference arguments to
        /// resolve.
        /// </summary>
        static IntPtr n_GetCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java default in an ICharSequence peer without taking ownership. A zero
            // handle gives null.
            var p1 = Java.Lang.Object.GetObject<ICharSequence>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Turns the managed result into a new local reference that Java receives as the
            // method's return value.
            return CharSequence.ToLocalJniHandle(__this.GetCharSequenceFormatted(p0, p1));
        }

        /// <summary>
        /// Mapped to GetCharSequenceFormatted because the plain name GetCharSequence is kept for
        /// the string helpers below.
        /// </summary>
        [Register("getCharSequence", "(Ljava/lang/String;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "GetGetCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_Handler")]
        public virtual unsafe ICharSequence GetCharSequenceFormatted(string p0, ICharSequence p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // The default also becomes a local reference, so both handles are released in finally.
            IntPtr native_p1 = CharSequence.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharSequence.(Ljava/lang/String;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", this, __args);
                // Wraps the returned reference and takes ownership of it. A null Java result gives
                // a null ICharSequence.
                return Java.Lang.Object.GetObject<ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps the default's managed wrapper reachable until Java has finished with it,
                // so it cannot be collected and its handle released during the call.
                GC.KeepAlive(p1);
            }
        }
        
        /// <summary>
        /// String convenience over GetCharSequenceFormatted: the default goes in as a Java string
        /// and the result comes back as a managed string.
        /// </summary>
        public string GetCharSequence(string p0, string p1)
        {
            // A null default stays null instead of being wrapped, so Java receives a null
            // CharSequence.
            var jls_p1 = p1 == null ? null : new Java.Lang.String(p1);
            var __result = GetCharSequenceFormatted(p0, jls_p1)?.ToString();
            // Disposes the temporary Java string only after the call and the ToString conversion.
            jls_p1?.Dispose();
            return __result;
        }

        /// <summary>
        /// Caches the callback for the one-argument getCharSequence.
        /// </summary>
        static Delegate GetGetCharSequence_Ljava_lang_String_Handler()
        {
            if (cb_getCharSequence_Ljava_lang_String_ == null)
                cb_getCharSequence_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCharSequence_Ljava_lang_String_));
            return cb_getCharSequence_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getCharSequence(String). It returns the override's result as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetCharSequence_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return CharSequence.ToLocalJniHandle(__this.GetCharSequenceFormatted(p0));
        }

        /// <summary>
        /// Java-typed form. The string overload below builds on it.
        /// </summary>
        [Register("getCharSequence", "(Ljava/lang/String;)Ljava/lang/CharSequence;", "GetGetCharSequence_Ljava_lang_String_Handler")]
        public virtual unsafe ICharSequence GetCharSequenceFormatted(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharSequence.(Ljava/lang/String;)Ljava/lang/CharSequence;", this, __args);
                // Takes ownership of the returned reference. No result yields null.
                return Java.Lang.Object.GetObject<ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The null-conditional keeps a null Java result as a null string rather than throwing.
        /// </summary>
        public string GetCharSequence(string p0)
        {
            return GetCharSequenceFormatted(p0)?.ToString();
        }

        /// <summary>
        /// Caches the callback for getCharSequenceArray.
        /// </summary>
        static Delegate GetGetCharSequenceArray_Ljava_lang_String_Handler()
        {
            if (cb_getCharSequenceArray_Ljava_lang_String_ == null)
                cb_getCharSequenceArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCharSequenceArray_Ljava_lang_String_));
            return cb_getCharSequenceArray_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getCharSequenceArray. It turns the managed ICharSequence array into a Java
        /// CharSequence array.
        /// </summary>
        static IntPtr n_GetCharSequenceArray_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The generic NewArray creates a Java array of the element's Java type and fills it
            // from the managed elements.
            return JNIEnv.NewArray<ICharSequence>(__this.GetCharSequenceArrayFormatted(p0));
        }

        /// <summary>
        /// Returns Java-typed elements. GetCharSequenceArray below gives strings instead.
        /// </summary>
        [Register("getCharSequenceArray", "(Ljava/lang/String;)[Ljava/lang/CharSequence;", "GetGetCharSequenceArray_Ljava_lang_String_Handler")]
        public virtual unsafe ICharSequence[] GetCharSequenceArrayFormatted(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharSequenceArray.(Ljava/lang/String;)[Ljava/lang/CharSequence;", this, __args);
                // GetArray consumes the returned local reference and builds a managed array of
                // ICharSequence peers, one per Java element.
                return (ICharSequence[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ICharSequence));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
        
        /// <summary>
        /// String form of GetCharSequenceArrayFormatted.
        /// </summary>
        public string[] GetCharSequenceArray(string p0)
        {
            // ArrayToStringArray converts the elements to managed strings in order, so the result
            // has the same length as the Java array.
            return CharSequence.ArrayToStringArray(GetCharSequenceArrayFormatted(p0));
        }

        /// <summary>
        /// Caches the callback for getCharSequenceArrayList.
        /// </summary>
        static Delegate GetGetCharSequenceArrayList_Ljava_lang_String_Handler()
        {
            if (cb_getCharSequenceArrayList_Ljava_lang_String_ == null)
                cb_getCharSequenceArrayList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCharSequenceArrayList_Ljava_lang_String_));
            return cb_getCharSequenceArrayList_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getCharSequenceArrayList. The managed list is marshalled back as a Java
        /// list reference.
        /// </summary>
        static IntPtr n_GetCharSequenceArrayList_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle returns a local reference to a Java list built from the managed
            // IList.
            return JavaList<ICharSequence>.ToLocalJniHandle(__this.GetCharSequenceArrayList(p0));
        }

        /// <summary>
        /// The Java return type is ArrayList, which appears in C# as IList of ICharSequence.
        /// </summary>
        [Register("getCharSequenceArrayList", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetCharSequenceArrayList_Ljava_lang_String_Handler")]
        public virtual unsafe IList<ICharSequence> GetCharSequenceArrayList(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharSequenceArrayList.(Ljava/lang/String;)Ljava/util/ArrayList;", this, __args);
                // FromJniHandle takes the local reference and returns a JavaList wrapper over the
                // Java list.
                return JavaList<ICharSequence>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for getCharSequenceArrayListReturnNotNull.
        /// </summary>
        static Delegate GetGetCharSequenceArrayListReturnNotNull_Ljava_lang_String_Handler()
        {
            if (cb_getCharSequenceArrayListReturnNotNull_Ljava_lang_String_ == null)
                cb_getCharSequenceArrayListReturnNotNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCharSequenceArrayListReturnNotNull_Ljava_lang_String_));
            return cb_getCharSequenceArrayListReturnNotNull_Ljava_lang_String_;
        }

        /// <summary>
        /// Same marshalling as the getCharSequenceArrayList callback, dispatched to the
        /// ReturnNotNull override.
        /// </summary>
        static IntPtr n_GetCharSequenceArrayListReturnNotNull_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaList<ICharSequence>.ToLocalJniHandle(__this.GetCharSequenceArrayListReturnNotNull(p0));
        }

        /// <summary>
        /// Identical to GetCharSequenceArrayList apart from the Java method it invokes.
        /// </summary>
        [Register("getCharSequenceArrayListReturnNotNull", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetCharSequenceArrayListReturnNotNull_Ljava_lang_String_Handler")]
        public virtual unsafe IList<ICharSequence> GetCharSequenceArrayListReturnNotNull(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharSequenceArrayListReturnNotNull.(Ljava/lang/String;)Ljava/util/ArrayList;", this, __args);
                return JavaList<ICharSequence>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for getCharSequenceArrayReturnNotNull.
        /// </summary>
        static Delegate GetGetCharSequenceArrayReturnNotNull_Ljava_lang_String_Handler()
        {
            if (cb_getCharSequenceArrayReturnNotNull_Ljava_lang_String_ == null)
                cb_getCharSequenceArrayReturnNotNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCharSequenceArrayReturnNotNull_Ljava_lang_String_));
            return cb_getCharSequenceArrayReturnNotNull_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getCharSequenceArrayReturnNotNull. It converts the managed array the same
        /// way as the getCharSequenceArray callback.
        /// </summary>
        static IntPtr n_GetCharSequenceArrayReturnNotNull_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<ICharSequence>(__this.GetCharSequenceArrayReturnNotNullFormatted(p0));
        }

        /// <summary>
        /// Java-typed array form. The string overload below is built on it.
        /// </summary>
        [Register("getCharSequenceArrayReturnNotNull", "(Ljava/lang/String;)[Ljava/lang/CharSequence;", "GetGetCharSequenceArrayReturnNotNull_Ljava_lang_String_Handler")]
        public virtual unsafe ICharSequence[] GetCharSequenceArrayReturnNotNullFormatted(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharSequenceArrayReturnNotNull.(Ljava/lang/String;)[Ljava/lang/CharSequence;", this, __args);
                return (ICharSequence[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ICharSequence));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// String form. Each element is converted with CharSequence.ArrayToStringArray, as in
        /// GetCharSequenceArray.
        /// </summary>
        public string[] GetCharSequenceArrayReturnNotNull(string p0)
        {
            return CharSequence.ArrayToStringArray(GetCharSequenceArrayReturnNotNullFormatted(p0));
        }

        /// <summary>
        /// Caches the callback for getCharSequenceReturnNotNull.
        /// </summary>
        static Delegate GetGetCharSequenceReturnNotNull_Ljava_lang_String_Handler()
        {
            if (cb_getCharSequenceReturnNotNull_Ljava_lang_String_ == null)
                cb_getCharSequenceReturnNotNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCharSequenceReturnNotNull_Ljava_lang_String_));
            return cb_getCharSequenceReturnNotNull_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getCharSequenceReturnNotNull. It returns the override's result as a new
        /// local reference.
        /// </summary>
        static IntPtr n_GetCharSequenceReturnNotNull_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return CharSequence.ToLocalJniHandle(__this.GetCharSequenceReturnNotNullFormatted(p0));
        }

        /// <summary>
        /// Same calling pattern as the one-argument GetCharSequenceFormatted.
        /// </summary>
        [Register("getCharSequenceReturnNotNull", "(Ljava/lang/String;)Ljava/lang/CharSequence;", "GetGetCharSequenceReturnNotNull_Ljava_lang_String_Handler")]
        public virtual unsafe ICharSequence GetCharSequenceReturnNotNullFormatted(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCharSequenceReturnNotNull.(Ljava/lang/String;)Ljava/lang/CharSequence;", this, __args);
                return Java.Lang.Object.GetObject<ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Still uses the null-conditional, so a null result from Java becomes null here instead of
        /// throwing.
        /// </summary>
        public string GetCharSequenceReturnNotNull(string p0)
        {
            return GetCharSequenceReturnNotNullFormatted(p0)?.ToString();
        }

        /// <summary>
        /// Caches the callback for getByteArray.
        /// </summary>
        static Delegate GetGetByteArray_Ljava_lang_String_Handler()
        {
            if (cb_getByteArray_Ljava_lang_String_ == null)
                cb_getByteArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetByteArray_Ljava_lang_String_));
            return cb_getByteArray_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getByteArray. The managed byte[] is copied into a new Java byte[].
        /// </summary>
        static IntPtr n_GetByteArray_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetByteArray(p0));
        }

        /// <summary>
        /// The [B return type is a Java byte array, which appears here as unsigned byte[].
        /// </summary>
        [Register("getByteArray", "(Ljava/lang/String;)[B", "GetGetByteArray_Ljava_lang_String_Handler")]
        public virtual unsafe byte[] GetByteArray(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getByteArray.(Ljava/lang/String;)[B", this, __args);
                // The elements are copied bit for bit, so a Java byte of -1 reads as 255 and -128
                // reads as 128. The returned local reference is released by the transfer.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback for getByteArrayReturnNotNull.
        /// </summary>
        static Delegate GetGetByteArrayReturnNotNull_Ljava_lang_String_Handler()
        {
            if (cb_getByteArrayReturnNotNull_Ljava_lang_String_ == null)
                cb_getByteArrayReturnNotNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetByteArrayReturnNotNull_Ljava_lang_String_));
            return cb_getByteArrayReturnNotNull_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for getByteArrayReturnNotNull. It copies the managed result into a new Java
        /// array like the getByteArray callback.
        /// </summary>
        static IntPtr n_GetByteArrayReturnNotNull_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<SafeBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetByteArrayReturnNotNull(p0));
        }

        /// <summary>
        /// Identical to GetByteArray apart from the Java method it invokes.
        /// </summary>
        [Register("getByteArrayReturnNotNull", "(Ljava/lang/String;)[B", "GetGetByteArrayReturnNotNull_Ljava_lang_String_Handler")]
        public virtual unsafe byte[] GetByteArrayReturnNotNull(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getByteArrayReturnNotNull.(Ljava/lang/String;)[B", this, __args);
                // Same signed-to-unsigned copy as GetByteArray. No null check is done on the
                // result.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Releases the key's local reference whether or not the Java call succeeded.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
