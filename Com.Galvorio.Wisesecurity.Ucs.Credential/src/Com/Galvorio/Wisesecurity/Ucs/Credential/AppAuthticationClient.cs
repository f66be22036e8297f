/*
 * Wraps a Java class and its nested Builder so managed code can create and use them through JNI.
 * The four field properties read and write the Java object's instance fields directly, by name and
 * type signature. The constructor, AppAuthtication and the Builder methods call Java methods
 * through a static _members table, one per class. Each Builder setter returns whatever Builder
 * object Java hands back, so calls can be chained before Build returns the client. The static n_
 * methods and their Get...Handler lookups give Java managed entry points for the same methods, and
 * each caches its delegate after first use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Wisesecurity.Ucs.Credential {
	/// <java-name>
	/// com/galvorio/wisesecurity/ucs/credential/AppAuthticationClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/credential/AppAuthticationClient", DoNotGenerateAcw=true)]
	public class AppAuthticationClient : global::Java.Lang.Object
	{
		/// <java-name>
		/// alg
		/// </java-name>
		[Register ("alg")]
		public global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Signer.CredentialSignAlg Alg
		{
			get {
				// The field is looked up as "name.signature" on this Java object. The local
				// reference that comes back is passed to GetObject with TransferLocalRef, so the
				// wrapper owns it and nothing here deletes it.
				var __v = _members.InstanceFields.GetObjectValue ("alg.Lcom/galvorio/wisesecurity/ucs/credential/crypto/signer/CredentialSignAlg;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Signer.CredentialSignAlg> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SetValue needs a raw JniObjectReference, so a fresh local reference is made for
				// the value. The finally block deletes it even if SetValue throws, because the
				// Java field holds its own reference once it is set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("alg.Lcom/galvorio/wisesecurity/ucs/credential/crypto/signer/CredentialSignAlg;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// context
		/// </java-name>
		[Register ("context")]
		public global::Android.Content.Context Context
		{
			get {
				// This is the same field-access pattern as Alg, applied to the Context field and
				// its Android signature.
				var __v = _members.InstanceFields.GetObjectValue ("context.Landroid/content/Context;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("context.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// credential
		/// </java-name>
		[Register ("credential")]
		public global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential Credential
		{
			get {
				// This is the same pattern again for the Credential field; only the field name and
				// type signature differ.
				var __v = _members.InstanceFields.GetObjectValue ("credential.Lcom/galvorio/wisesecurity/ucs/credential/Credential;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("credential.Lcom/galvorio/wisesecurity/ucs/credential/Credential;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// extra
		/// </java-name>
		[Register ("extra")]
		public string Extra
		{
			get {
				var __v = _members.InstanceFields.GetObjectValue ("extra.Ljava/lang/String;", this);
				// GetString turns the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A Java string is built from the managed value. Its local reference is deleted in
				// the finally block after the field is set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("extra.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/wisesecurity/ucs/credential/Credential;Ljava/lang/String;Lcom/galvorio/wisesecurity/ucs/credential/crypto/signer/CredentialSignAlg;)V", "")]
		public unsafe AppAuthticationClient(global::Android.Content.Context p0, global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential p1, string p2, global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Signer.CredentialSignAlg p3)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so building
			// another one here would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;
			// The string argument needs its own Java local reference. It is created before the try
			// block so that the finally block can always delete it.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try
			{
				// The four slots follow the order of the JNI constructor signature: context,
				// credential, string, sign algorithm. A null managed argument is sent as
				// IntPtr.Zero, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// StartCreateInstance allocates the Java object for this.GetType(). SetHandle
				// binds the reference to this peer, and only then does FinishCreateInstance run
				// the Java constructor with __args, so the peer is already bound while that
				// constructor runs.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/wisesecurity/ucs/credential/Credential;Ljava/lang/St" +
					"ring;Lcom/galvorio/wisesecurity/ucs/credential/crypto/signer/CredentialSignAlg;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/wisesecurity/ucs/credential/Credential;Ljava/lang/St" +
					"ring;Lcom/galvorio/wisesecurity/ucs/credential/crypto/signer/CredentialSignAlg;)V", this, __args);
			}
			finally
			{
				// Only raw handles sit in __args, so the three wrappers are kept reachable until
				// the JNI call has returned. Otherwise a collection could free their Java
				// references mid-call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
			}
		}
		/// <java-name>
		/// getAppAuthtication
		/// </java-name>
		public virtual unsafe string AppAuthtication
		{
			[Register ("getAppAuthtication", "()Ljava/lang/String;", "GetGetAppAuthticationHandler")]
			get	{
					// Every read makes a virtual call into Java and returns a new .NET string.
					// Nothing is cached on the managed side.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppAuthtication.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives the JNI class reference for the Java type, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the per-class binding between the JNI type name and this managed type. Every
		/// field access, method call and construction in the outer class goes through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/wisesecurity/ucs/credential/AppAuthticationClient", typeof (AppAuthticationClient));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members and mark which level of the
		/// class hierarchy this wrapper covers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer setting decides
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected AppAuthticationClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the callback delegate for getAppAuthtication once it has been built.
		/// </summary>
		static Delegate cb_getAppAuthtication;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the AppAuthtication getter names this method. It builds the
		/// delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetAppAuthticationHandler ()
		{
			if (cb_getAppAuthtication == null)
				cb_getAppAuthtication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppAuthtication);
			return cb_getAppAuthtication;
		}

		/// <summary>
		/// Java calls this entry point with its own reference to the object. DoNotTransfer leaves
		/// that reference with JNI, and the managed property's result is returned as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetAppAuthtication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppAuthtication);
		}
#pragma warning restore 0169

		/// <java-name>
		/// com/galvorio/wisesecurity/ucs/credential/AppAuthticationClient$Builder
		/// </java-name>
		[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/credential/AppAuthticationClient$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[Register (".ctor", "()V", "")]
			public unsafe Builder()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the client constructor, a peer that is already bound does not get a second
				// Java object.
				if (Handle != IntPtr.Zero)
					return;
				// The no-argument Java constructor takes no argument array. The steps are create,
				// bind with SetHandle, then finish.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Caches the delegate for the alg callback.
			/// </summary>
			static Delegate cb_alg_Lcom_galvorio_wisesecurity_ucs_credential_crypto_signer_CredentialSignAlg_;
#pragma warning disable 0169
			static Delegate GetAlg_Lcom_galvorio_wisesecurity_ucs_credential_crypto_signer_CredentialSignAlg_Handler ()
			{
				if (cb_alg_Lcom_galvorio_wisesecurity_ucs_credential_crypto_signer_CredentialSignAlg_ == null)
					cb_alg_Lcom_galvorio_wisesecurity_ucs_credential_crypto_signer_CredentialSignAlg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Alg_Lcom_galvorio_wisesecurity_ucs_credential_crypto_signer_CredentialSignAlg_);
				return cb_alg_Lcom_galvorio_wisesecurity_ucs_credential_crypto_signer_CredentialSignAlg_;
			}

			/// <summary>
			/// Both the Builder and the algorithm are resolved without taking their references. The
			/// Builder that managed Alg returns is handed back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Alg_Lcom_galvorio_wisesecurity_ucs_credential_crypto_signer_CredentialSignAlg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Signer.CredentialSignAlg p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Signer.CredentialSignAlg> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Alg (p0));
			}
#pragma warning restore 0169

			/// <java-name>
			/// alg
			/// </java-name>
			[Register ("alg", "(Lcom/galvorio/wisesecurity/ucs/credential/crypto/signer/CredentialSignAlg;)Lcom/galvorio/wisesecurity/ucs/credential/AppAuthticationClient$Builder;", "GetAlg_Lcom_galvorio_wisesecurity_ucs_credential_crypto_signer_CredentialSignAlg_Handler")]
			public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder Alg (global::Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Signer.CredentialSignAlg p0)
			{
				// The algorithm's handle, or Java null, is passed to Java's alg. The returned
				// Builder reference is wrapped with ownership transferred, whether it is this
				// Builder or another object.
				try
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("alg.(Lcom/galvorio/wisesecurity/ucs/credential/crypto/signer/CredentialSignAlg;" +
						")Lcom/galvorio/wisesecurity/ucs/credential/AppAuthticationClient$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// The algorithm's handle lives only in __args, so its wrapper must stay
					// reachable until the call has finished.
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this entry point for build. It returns a local reference to the client
			/// that the managed Build produces.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <java-name>
			/// build
			/// </java-name>
			[Register ("build", "()Lcom/galvorio/wisesecurity/ucs/credential/AppAuthticationClient;", "GetBuildHandler")]
			public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient Build()
			{
					// Build sends no arguments. It wraps the returned Java reference as an
					// AppAuthticationClient and takes ownership of the local reference.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/galvorio/wisesecurity/ucs/credential/AppAuthticationClient;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Caches the delegate for the context callback.
			/// </summary>
			static Delegate cb_context_Landroid_content_Context_;
#pragma warning disable 0169
			static Delegate GetContext_Landroid_content_Context_Handler ()
			{
				if (cb_context_Landroid_content_Context_ == null)
					cb_context_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Context_Landroid_content_Context_);
				return cb_context_Landroid_content_Context_;
			}

			/// <summary>
			/// Resolves the Builder and the Context without taking their references, then returns
			/// the resulting Builder as a new local reference.
			/// </summary>
			static IntPtr n_Context_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Context (p0));
			}
#pragma warning restore 0169

			/// <java-name>
			/// context
			/// </java-name>
			[Register ("context", "(Landroid/content/Context;)Lcom/galvorio/wisesecurity/ucs/credential/AppAuthticationClient$Builder;", "GetContext_Landroid_content_Context_Handler")]
			public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder Context(global::Android.Content.Context p0)
			{
				try
				{
					// The Context's handle, or Java null, is the only argument. The returned
					// Builder is wrapped the same way as in Alg.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("context.(Landroid/content/Context;)Lcom/galvorio/wisesecurity/ucs/credential/AppAu" +
						"thticationClient$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Caches the delegate for the credential callback.
			/// </summary>
			static Delegate cb_credential_Lcom_galvorio_wisesecurity_ucs_credential_Credential_;
#pragma warning disable 0169
			static Delegate GetCredential_Lcom_galvorio_wisesecurity_ucs_credential_Credential_Handler ()
			{
				if (cb_credential_Lcom_galvorio_wisesecurity_ucs_credential_Credential_ == null)
					cb_credential_Lcom_galvorio_wisesecurity_ucs_credential_Credential_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Credential_Lcom_galvorio_wisesecurity_ucs_credential_Credential_);
				return cb_credential_Lcom_galvorio_wisesecurity_ucs_credential_Credential_;
			}

			/// <summary>
			/// The same callback pattern as context, here for a Credential argument.
			/// </summary>
			static IntPtr n_Credential_Lcom_galvorio_wisesecurity_ucs_credential_Credential_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Credential (p0));
			}
#pragma warning restore 0169

			/// <java-name>
			/// credential
			/// </java-name>
			[Register ("credential", "(Lcom/galvorio/wisesecurity/ucs/credential/Credential;)Lcom/galvorio/wisesecurity/ucs/credential/AppAuthticationClient$Builder;", "GetCredential_Lcom_galvorio_wisesecurity_ucs_credential_Credential_Handler")]
			public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder Credential(global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential p0)
			{
				try
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Credential exposes Handle directly, so no cast to Java.Lang.Object is
					// needed, unlike the Context and algorithm arguments.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("credential.(Lcom/galvorio/wisesecurity/ucs/credential/Credential;)Lcom/galvorio/wisesecur" +
						"ity/ucs/credential/AppAuthticationClient$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Keeps the Credential wrapper reachable while its raw handle is in use by the
					// JNI call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Caches the delegate for the extra callback.
			/// </summary>
			static Delegate cb_extra_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetExtra_Ljava_lang_String_Handler ()
			{
				if (cb_extra_Ljava_lang_String_ == null)
					cb_extra_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Extra_Ljava_lang_String_);
				return cb_extra_Ljava_lang_String_;
			}

			static IntPtr n_Extra_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java string into a .NET string. DoNotTransfer leaves the
				// caller's reference undeleted.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Extra (p0));
			}
#pragma warning restore 0169

			/// <java-name>
			/// extra
			/// </java-name>
			[Register ("extra", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/AppAuthticationClient$Builder;", "GetExtra_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder Extra(string p0)
			{
				// The Java string is created before the try block, so the finally block can always
				// delete the local reference. No KeepAlive is needed because no managed wrapper is
				// involved.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("extra.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/AppAuthtic" +
						"ationClient$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.AppAuthticationClient.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			/// <summary>
			/// Gives the JNI class reference for the nested Builder type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The Builder has its own _members, bound to the nested Java class. Inside Builder
			/// this declaration hides the outer class's one, so every Builder call resolves against
			/// the Builder type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/wisesecurity/ucs/credential/AppAuthticationClient$Builder", typeof (AppAuthticationClient.Builder));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder. The transfer setting decides whether the wrapper
			/// owns the reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
