/*
 * Wraps a Java encrypt-handler object so .NET code can drive it through JNI. Each public method
 * turns its arguments into JNI values and calls the Java method of the same name on the wrapped
 * object through the shared `_members` table. It then wraps the Java result back into a managed
 * value. The `From*` methods take input as bytes, text, Base64, Base64-URL or hex and return a
 * `CredentialEncryptHandler`; the `To*` methods return output as a byte array or a string. Static
 * `n_*` callbacks, with their lazily cached delegates, let Java reach managed overrides of these
 * methods. The three properties read and write Java instance fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']"
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler", DoNotGenerateAcw=true)]
	public class CredentialEncryptHandler : global::Java.Lang.Object, global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler
	{
		/// <summary>
		/// Shared lookup table for this class's JNI methods and fields, keyed by the Java class
		/// name and this managed type. Every call, field access and constructor below resolves
		/// through it, so the class name here must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler", typeof (CredentialEncryptHandler));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same shared member table, so inherited lookups resolve against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this class's Java handle from the shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type recorded in the member table, which is
		/// `CredentialEncryptHandler` as registered in `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; `transfer` says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected CredentialEncryptHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for Java's `from(byte[])`; it stays null until the handler
		/// getter is first asked for it.
		/// </summary>
		static Delegate? cb_from_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `From(byte[])`; builds the delegate on first use
		/// and returns the cached one afterwards.
		/// </summary>
		static Delegate GetFrom_arrayBHandler ()
		{
			if (cb_from_arrayB == null)
				cb_from_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_From_arrayB);
			return cb_from_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls `from(byte[])` on a managed subclass. It finds the managed
		/// wrapper without taking over the reference and copies the Java array into a managed
		/// array. It then calls the virtual `From`, so any override runs, and returns the result as
		/// a local handle.
		/// </summary>
		static IntPtr n_From_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.From (p0));
			// Copies the managed array back into the Java array, so byte changes made by managed
			// code are seen by the Java caller; skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='from' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("from", "([B)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", "GetFrom_arrayBHandler")]
		public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler? From (byte[]? p0)
		{
			// Makes a Java copy of the managed bytes; the Java method works on this copy, not on
			// `p0` itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual JNI call keyed by "name.signature", so a Java subclass override of
				// `from` is the one that runs.
				var r = _members.InstanceMethods.InvokeVirtualObjectMethod ("from.([B)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", this, __args);
				// `TransferLocalRef` lets the returned wrapper take over the local reference from
				// the call, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws: copies any changes Java made to the array
				// back into `p0`, then frees the local array reference; both steps are skipped for
				// a null array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps `p0` reachable until the copy-back is done.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's `from(String)`, created on first request.
		/// </summary>
		static Delegate? cb_from_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFrom_Ljava_lang_String_Handler ()
		{
			if (cb_from_Ljava_lang_String_ == null)
				cb_from_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_From_Ljava_lang_String_);
			return cb_from_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for `from(String)`: converts the Java string to a managed string
		/// and calls the virtual `From(string)`; strings are not copied back because they cannot be
		/// changed.
		/// </summary>
		static IntPtr n_From_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.From (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("from", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", "GetFrom_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler? From (string? p0)
		{
			// Creates a Java string from `p0` for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("from.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the temporary Java string even when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's `fromBase64`, created on first request.
		/// </summary>
		static Delegate? cb_fromBase64_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFromBase64_Ljava_lang_String_Handler ()
		{
			if (cb_fromBase64_Ljava_lang_String_ == null)
				cb_fromBase64_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromBase64_Ljava_lang_String_);
			return cb_fromBase64_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java reach a managed override of `FromBase64` with the string argument converted to
		/// managed form.
		/// </summary>
		static IntPtr n_FromBase64_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromBase64 (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='fromBase64' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromBase64", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", "GetFromBase64_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler? FromBase64 (string? p0)
		{
			// Same pattern as `From(string)`: the input becomes a temporary Java string, the Java
			// `fromBase64` runs, and the result is wrapped as a handler.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("fromBase64.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's `fromBase64Url`, created on first request.
		/// </summary>
		static Delegate? cb_fromBase64Url_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFromBase64Url_Ljava_lang_String_Handler ()
		{
			if (cb_fromBase64Url_Ljava_lang_String_ == null)
				cb_fromBase64Url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromBase64Url_Ljava_lang_String_);
			return cb_fromBase64Url_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java reach a managed override of `FromBase64Url`.
		/// </summary>
		static IntPtr n_FromBase64Url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromBase64Url (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='fromBase64Url' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromBase64Url", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", "GetFromBase64Url_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler? FromBase64Url (string? p0)
		{
			// Passes the text unchanged to Java `fromBase64Url`; any decoding is done by the Java
			// method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("fromBase64Url.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's `fromHex`, created on first request.
		/// </summary>
		static Delegate? cb_fromHex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFromHex_Ljava_lang_String_Handler ()
		{
			if (cb_fromHex_Ljava_lang_String_ == null)
				cb_fromHex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromHex_Ljava_lang_String_);
			return cb_fromHex_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java reach a managed override of `FromHex`.
		/// </summary>
		static IntPtr n_FromHex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromHex (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='fromHex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromHex", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", "GetFromHex_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler? FromHex (string? p0)
		{
			// Passes the text unchanged to Java `fromHex`; the local string reference is released
			// in `finally`.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("fromHex.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialEncryptHandler;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's no-argument `to()`, created on first request.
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
		/// Java-to-managed path for `to()`: calls the virtual `To` and hands Java a new array built
		/// from the managed result.
		/// </summary>
		static IntPtr n_To (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.To ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='to' and count(parameter)=0]"
		[global::Android.Runtime.Register ("to", "()[B", "GetToHandler")]
		public virtual unsafe byte[] To ()
		{
			// Lookup key in "name.signature" form; `()[B` means no arguments and a byte array
			// result.
			const string __id = "to.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the returned Java array into a managed `byte[]` and takes over the local
			// reference, so no separate delete is needed.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached callback delegate for Java's `toBase64()`, created on first request.
		/// </summary>
		static Delegate? cb_toBase64;
#pragma warning disable 0169
		static Delegate GetToBase64Handler ()
		{
			if (cb_toBase64 == null)
				cb_toBase64 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToBase64);
			return cb_toBase64;
		}

		/// <summary>
		/// Returns the managed override's string to Java as a new Java string.
		/// </summary>
		static IntPtr n_ToBase64 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToBase64 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='toBase64' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBase64", "()Ljava/lang/String;", "GetToBase64Handler")]
		public virtual unsafe string? ToBase64 ()
		{
			// Calls Java `toBase64()` and converts its string result, releasing the returned local
			// reference.
			const string __id = "toBase64.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for Java's `toBase64Url()`, created on first request.
		/// </summary>
		static Delegate? cb_toBase64Url;
#pragma warning disable 0169
		static Delegate GetToBase64UrlHandler ()
		{
			if (cb_toBase64Url == null)
				cb_toBase64Url = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToBase64Url);
			return cb_toBase64Url;
		}

		/// <summary>
		/// Lets Java reach a managed override of `ToBase64Url`.
		/// </summary>
		static IntPtr n_ToBase64Url (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToBase64Url ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='toBase64Url' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBase64Url", "()Ljava/lang/String;", "GetToBase64UrlHandler")]
		public virtual unsafe string? ToBase64Url ()
		{
			// Calls Java `toBase64Url()`; the string is produced entirely on the Java side.
			const string __id = "toBase64Url.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for Java's `toHex()`, created on first request.
		/// </summary>
		static Delegate? cb_toHex;
#pragma warning disable 0169
		static Delegate GetToHexHandler ()
		{
			if (cb_toHex == null)
				cb_toHex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToHex);
			return cb_toHex;
		}

		/// <summary>
		/// Lets Java reach a managed override of `ToHex`.
		/// </summary>
		static IntPtr n_ToHex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialEncryptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToHex ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/method[@name='toHex' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toHex", "()Ljava/lang/String;", "GetToHexHandler")]
		public virtual unsafe string? ToHex ()
		{
			// Calls Java `toHex()` and converts its result to a managed string.
			const string __id = "toHex.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// These interface members forward to the public virtual methods, so calls made through
		/// `IEncryptHandler` reach the same Java call and any managed override; the result is
		/// returned as the interface type.
		/// </summary>
		global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler? global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler.From (byte[]? p0)
		{
			return From (p0);
		}

		/// <summary>
		/// Forwards `IEncryptHandler.From(string)` to the public `From(string)`.
		/// </summary>
		global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler? global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler.From (string? p0)
		{
			return From (p0);
		}

		/// <summary>
		/// Forwards `IEncryptHandler.FromBase64` to the public `FromBase64`.
		/// </summary>
		global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler? global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler.FromBase64 (string? p0)
		{
			return FromBase64 (p0);
		}

		/// <summary>
		/// Forwards `IEncryptHandler.FromBase64Url` to the public `FromBase64Url`.
		/// </summary>
		global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler? global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler.FromBase64Url (string? p0)
		{
			return FromBase64Url (p0);
		}

		/// <summary>
		/// Forwards `IEncryptHandler.FromHex` to the public `FromHex`.
		/// </summary>
		global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler? global::Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher.IEncryptHandler.FromHex (string? p0)
		{
			return FromHex (p0);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/field[@name='cipherText']"
		[Register ("cipherText")]
		public global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialCipherText? CipherText {
			// Nothing is stored on the managed side; each get reads the Java field again.
			get {
				const string __id = "cipherText.Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialCipherText> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "cipherText.Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;";
				// A local reference is made only for the store and freed right after; the Java
				// field then holds its own reference.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/field[@name='credential']"
		[Register ("credential")]
		public global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential? Credential {
			// Reads the Java `credential` field on every access.
			get {
				const string __id = "credential.Lcom/galvorio/wisesecurity/ucs/credential/Credential;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "credential.Lcom/galvorio/wisesecurity/ucs/credential/Credential;";
				// Same store pattern as `CipherText`: a temporary local reference, written into
				// the field, then deleted in `finally`.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/field[@name='credentialClient']"
		[Register ("credentialClient")]
		public global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient? CredentialClient {
			// Reads the Java `credentialClient` field on every access.
			get {
				const string __id = "credentialClient.Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "credentialClient.Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;";
				// Writes the Java `credentialClient` field; the temporary reference is freed even
				// if the store throws.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential.crypto.cipher']/class[@name='CredentialEncryptHandler']/constructor[@name='CredentialEncryptHandler' and count(parameter)=3 and parameter[1][@type='com.galvorio.wisesecurity.ucs.credential.Credential'] and parameter[2][@type='com.galvorio.wisesecurity.ucs.credential.crypto.cipher.CredentialCipherText'] and parameter[3][@type='com.galvorio.wisesecurity.ucs.credential.CredentialClient']]"
		[Register (".ctor", "(Lcom/galvorio/wisesecurity/ucs/credential/Credential;Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;)V", "")]
		public unsafe CredentialEncryptHandler (global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential? p0, global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher.CredentialCipherText? p1, global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments are passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing `GetType()` lets creation account for a managed subclass. `SetHandle`
				// runs before `FinishCreateInstance`, so the wrapper is already bound to the new
				// Java object when creation completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/wisesecurity/ucs/credential/Credential;Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/wisesecurity/ucs/credential/Credential;Lcom/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText;Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;)V", this, __args);
			} finally {
				// Keeps the argument wrappers alive until the Java constructor has used their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
}
