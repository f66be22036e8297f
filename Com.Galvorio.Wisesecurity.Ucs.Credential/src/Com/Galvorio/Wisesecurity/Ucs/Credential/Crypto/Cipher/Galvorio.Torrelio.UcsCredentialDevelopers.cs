/*
 * Lets .NET code call a Java decrypt-handler class, and lets Java calls reach managed overrides of
 * that class. Each public method turns its arguments into JNI references and calls the Java method
 * of the same name through the shared _members table, using a "name.signature" key. It then wraps
 * or copies the returned reference into a managed value. For calls in the other direction, each
 * Register attribute names a handler getter that builds a static n_* callback once and caches it;
 * the callback finds the managed peer and calls the virtual method. The From* methods take one
 * input and return a CredentialDecryptHandler, the To* methods take none and return bytes or a
 * string, and three properties read and write Java instance fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher {
    /// <summary>
    /// The attribute binds this type to the Java class path shown. DoNotGenerateAcw = true stops an
    /// Android callable wrapper from being produced for it, because the Java class is not one built
    /// from managed code.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler", DoNotGenerateAcw = true)]
    public class CredentialDecryptHandler : Java.Lang.Object, Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler {
        /// <summary>
        /// Explicit interface member that forwards to the public virtual From. Because it forwards,
        /// a subclass override of From also runs when the object is used through IDecryptHandler.
        /// </summary>
        Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler.From(byte[] p0) {
            return From (p0);
        }
        /// <summary>
        /// Forwards to the virtual FromBase64, so overrides are honoured through the interface as
        /// well.
        /// </summary>
        Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler.FromBase64(string p0) {
            return FromBase64 (p0);
        }
        /// <summary>
        /// Forwards to the virtual FromBase64Url in the same way as the other interface members.
        /// </summary>
        Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler.FromBase64Url(string p0) {
            return FromBase64Url (p0);
        }
        /// <summary>
        /// Forwards to the virtual FromHex; the interface return type accepts the narrower
        /// CredentialDecryptHandler result.
        /// </summary>
        Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IDecryptHandler.FromHex(string p0) {
            return FromHex (p0);
        }
        [global::Android.Runtime.RegisterAttribute("cipherText")]
        public Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialCipherText CipherText {
            get {
                // Reads the Java field by its "name.JNI-type" key. TransferLocalRef hands the
                // returned local reference to the wrapper, so it is not released a second time
                // here.
                return global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialCipherText>(_members.InstanceFields.GetObjectValue ("cipherText.Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Creates a temporary local reference to the value for the JNI field write.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("cipherText.Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;", this, new global::Java.Interop.JniObjectReference (native_value));
                } finally {
                    // Runs even if SetValue throws. Once the field is written, the Java object
                    // holds its own reference, so the temporary local reference can go; left
                    // alive, repeated sets could fill the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        [global::Android.Runtime.RegisterAttribute("credential")]
        public Com.Galvorio.Wisesecurity.Ucs.Credential.Credential Credential {
            get {
                // Same field-read pattern as CipherText, keyed by the credential field's JNI type.
                return global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Credential>(_members.InstanceFields.GetObjectValue ("credential.Lcom/galvorio/wisesecurity/ucs/credential/Credential;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Same temporary-reference pattern as the CipherText setter; the finally below
                // releases it.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("credential.Lcom/galvorio/wisesecurity/ucs/credential/Credential;", this, new global::Java.Interop.JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        [global::Android.Runtime.RegisterAttribute("credentialClient")]
        public Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient CredentialClient {
            get {
                // Reads the credentialClient field the same way; ownership of the local reference
                // passes to the wrapper.
                return global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient>(_members.InstanceFields.GetObjectValue ("credentialClient.Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Local reference that exists only for the SetValue call and is deleted in the
                // finally.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("credentialClient.Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;", this, new global::Java.Interop.JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Cached delegate for the Java-to-managed from([B) callback; it stays null until the
        /// handler getter is first called.
        /// </summary>
        static Delegate? cb_from_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the third argument of From's Register attribute. The delegate is
        /// created on first use and the same instance is returned afterwards.
        /// </summary>
        static Delegate GetFrom_arrayBHandler ()
        {
            if (cb_from_arrayB == null)
                cb_from_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_From_arrayB);
            return cb_from_arrayB;
        }

        /// <summary>
        /// Entry point when Java calls from([B) on an object with a managed peer. DoNotTransfer is
        /// used for both references because they belong to the Java caller.
        /// </summary>
        static IntPtr n_From_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java byte array into a new managed array before the managed From runs.
            byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Dispatches through the virtual From, so a subclass override runs. The result becomes
            // a local reference that is handed back to Java.
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.From (p0));
            // Copies the managed bytes back into the Java array after From returns, so any change
            // From made to the buffer is visible to the Java caller. The copy is skipped when no
            // managed array was obtained.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The first argument is the Java method name. "([B)L…;" means it takes a byte array and
        /// returns a CredentialDecryptHandler. The last argument names the handler getter for
        /// callbacks.
        /// </summary>
        [global::Android.Runtime.Register ("from", "([B)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler;", "GetFrom_arrayBHandler")]
        public virtual unsafe Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler? From (byte[] p0)
        {
            // NewArray builds a new Java byte array holding a copy of p0's bytes.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                // One argument slot on the stack; this is why the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Virtual call on the Java side, so a Java subclass's from runs if there is one.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("from.([B)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler;", this, __args);
                // The returned local reference is given to the wrapper (TransferLocalRef).
                return global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The Java method may have changed its array, so the bytes are copied back into p0
                // before the local reference is deleted. For example, if the Java side overwrote
                // the first byte, p0[0] shows that value on return.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
                // Keeps p0 reachable until after the copy-back, so it cannot be collected during
                // the native call.
                GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_fromBase64_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetFromBase64_Ljava_lang_String_Handler ()
        {
            if (cb_fromBase64_Ljava_lang_String_ == null)
                cb_fromBase64_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromBase64_Ljava_lang_String_);
            return cb_fromBase64_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for fromBase64. Strings are immutable, so, unlike n_From_arrayB,
        /// nothing is copied back afterwards.
        /// </summary>
        static IntPtr n_FromBase64_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a .NET string without taking ownership of the caller's
            // reference.
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch to FromBase64; the result is returned to Java as a new local
            // reference.
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FromBase64 (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The signature takes a java.lang.String and returns a CredentialDecryptHandler; the
        /// handler getter above serves the reverse direction.
        /// </summary>
        [global::Android.Runtime.Register ("fromBase64", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler;", "GetFromBase64_Ljava_lang_String_Handler")]
        public virtual unsafe Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler? FromBase64 (string? p0)
        {
            // Creates a Java string local reference from p0 for the call's single argument.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The key string has to match the Java method's name and JNI signature exactly, or
                // the method lookup fails.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromBase64.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler;", this, __args);
                return global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the argument's local reference whether or not the call threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate? cb_fromBase64Url_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetFromBase64Url_Ljava_lang_String_Handler ()
        {
            if (cb_fromBase64Url_Ljava_lang_String_ == null)
                cb_fromBase64Url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromBase64Url_Ljava_lang_String_);
            return cb_fromBase64Url_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for fromBase64Url. It mirrors n_FromBase64_Ljava_lang_String_ but
        /// dispatches to FromBase64Url.
        /// </summary>
        static IntPtr n_FromBase64Url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a local reference for the Java caller.
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FromBase64Url (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds to Java fromBase64Url with the same parameter and return types as fromBase64.
        /// </summary>
        [global::Android.Runtime.Register ("fromBase64Url", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler;", "GetFromBase64Url_Ljava_lang_String_Handler")]
        public virtual unsafe Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler? FromBase64Url (string? p0)
        {
            // Local reference to the string argument, released in the finally.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Virtual Java call keyed by the fromBase64Url signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromBase64Url.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler;", this, __args);
                return global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Cleans up the argument reference; the returned object's reference is already
                // owned by the wrapper.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate? cb_fromHex_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetFromHex_Ljava_lang_String_Handler ()
        {
            if (cb_fromHex_Ljava_lang_String_ == null)
                cb_fromHex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromHex_Ljava_lang_String_);
            return cb_fromHex_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for fromHex, with the same string marshalling as the other From
        /// callbacks.
        /// </summary>
        static IntPtr n_FromHex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual FromHex and returns its result to Java as a local reference.
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FromHex (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds to Java fromHex(String), which returns a CredentialDecryptHandler.
        /// </summary>
        [global::Android.Runtime.Register ("fromHex", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler;", "GetFromHex_Ljava_lang_String_Handler")]
        public virtual unsafe Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler? FromHex (string? p0)
        {
            // The string argument is converted to a Java local reference for the call.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Invokes fromHex virtually on the Java object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromHex.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler;", this, __args);
                return global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the argument reference after the call, even on exception.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for the parameterless to() callback. The _JniMarshal_PP_L shape carries
        /// only the env and this pointers.
        /// </summary>
        static Delegate? cb_to;
#pragma warning disable 0169
        static Delegate GetToHandler ()
        {
            if (cb_to == null)
                cb_to = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_To);
            return cb_to;
        }

        /// <summary>
        /// Java-to-managed entry for to(); there are no arguments to unmarshal.
        /// </summary>
        static IntPtr n_To (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewArray copies the managed byte[] result into a fresh Java array that is returned
            // to the caller.
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.To ());
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// "()[B" means no parameters and a byte-array return.
        /// </summary>
        [global::Android.Runtime.Register ("to", "()[B", "GetToHandler")]
        public virtual unsafe byte[] To ()
        {
            const string __id = "to.()[B";
            // Null argument pointer because the Java method takes no parameters.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Copies the returned Java array into a new managed byte[] and takes ownership of the
            // local reference so it is released.
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate? cb_toBase64;
#pragma warning disable 0169
        static Delegate GetToBase64Handler ()
        {
            if (cb_toBase64 == null)
                cb_toBase64 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToBase64);
            return cb_toBase64;
        }

        /// <summary>
        /// Java-to-managed entry for toBase64; the managed string becomes a new Java string
        /// reference.
        /// </summary>
        static IntPtr n_ToBase64 (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.ToBase64 ());
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// "()Ljava/lang/String;" means no parameters and a String return; toHex and toRawString
        /// share this shape.
        /// </summary>
        [global::Android.Runtime.Register ("toBase64", "()Ljava/lang/String;", "GetToBase64Handler")]
        public virtual unsafe string? ToBase64 ()
        {
            const string __id = "toBase64.()Ljava/lang/String;";
            // Parameterless virtual call keyed by the toBase64 signature.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Converts the returned Java string to .NET and releases its local reference.
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_toHex;
#pragma warning disable 0169
        static Delegate GetToHexHandler ()
        {
            if (cb_toHex == null)
                cb_toHex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToHex);
            return cb_toHex;
        }

        /// <summary>
        /// Java-to-managed entry for toHex, the same as n_ToBase64 apart from the method it
        /// dispatches to.
        /// </summary>
        static IntPtr n_ToHex (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.ToHex ());
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("toHex", "()Ljava/lang/String;", "GetToHexHandler")]
        public virtual unsafe string? ToHex ()
        {
            const string __id = "toHex.()Ljava/lang/String;";
            // Parameterless virtual Java call for toHex.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The string result is copied into .NET and its reference is owned and released here.
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_toRawString;
#pragma warning disable 0169
        static Delegate GetToRawStringHandler ()
        {
            if (cb_toRawString == null)
                cb_toRawString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToRawString);
            return cb_toRawString;
        }

        /// <summary>
        /// Java-to-managed entry for toRawString; it returns ToRawString's result as a new Java
        /// string.
        /// </summary>
        static IntPtr n_ToRawString (IntPtr jnienv, IntPtr native__this)
        {
            Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.ToRawString ());
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("toRawString", "()Ljava/lang/String;", "GetToRawStringHandler")]
        public virtual unsafe string? ToRawString ()
        {
            const string __id = "toRawString.()Ljava/lang/String;";
            // Calls toRawString on the Java object with no arguments.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Copies and releases the returned Java string reference.
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        

        /// <summary>
        /// Per-class table holding the Java class reference. Every field and method key string in
        /// this type is resolved through it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members;

        /// <summary>
        /// Static constructor, so the table exists before any member above uses _members.
        /// </summary>
        static CredentialDecryptHandler ()
        {
            _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialDecryptHandler", typeof (Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler));
        }

        /// <summary>
        /// Raw handle of the Java class, taken from the same table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class this type's table, so its JNI calls resolve against this Java
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler._members;
            }
        }

        /// <summary>
        /// The Java class handle that the base class compares against when deciding how to dispatch
        /// calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type paired with ThresholdClass. It lets the base class tell an exact
        /// instance of this type from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialDecryptHandler._members.ManagedPeerType;
            }
        }


        /// <summary>
        /// Wraps an existing Java object. transfer says whether the wrapper takes ownership of
        /// javaReference; it is used when a Java object is surfaced to .NET.
        /// </summary>
        protected CredentialDecryptHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds to the Java constructor that takes a Credential, a CredentialCipherText and a
        /// CredentialClient, with a void return.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/galvorio/wisesecurity/ucs/credential/Credential;Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;)V", "")]
        public unsafe CredentialDecryptHandler (Com.Galvorio.Wisesecurity.Ucs.Credential.Credential? p0, Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialCipherText? p1, Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means this peer is already bound to a Java object, so creating
            // another is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null argument is passed as a null Java reference. The cast reaches the Handle
                // of the wrapped Java object.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Passing this.GetType() lets a managed subclass get its own Java counterpart
                // rather than a plain instance of this class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/wisesecurity/ucs/credential/Credential;Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;)V", this.GetType (), __args);
                // Binds the new local reference to this peer and takes ownership of it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs after SetHandle, so the peer is already bound to its handle when
                // construction completes.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/wisesecurity/ucs/credential/Credential;Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;)V", this, __args);
            } finally {
                // Keeps the three argument wrappers alive until the Java constructor has used the
                // handles read from them.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

    }
}
