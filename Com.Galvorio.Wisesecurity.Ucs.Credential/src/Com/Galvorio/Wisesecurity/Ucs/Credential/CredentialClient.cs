/*
 * Exposes a Java credential client class and its nested builder to managed code by forwarding
 * every member to the Java object over JNI. Each managed call turns its arguments into JNI values,
 * looks up the Java method or field through a per-class member table keyed by "name.signature"
 * strings, invokes it, and wraps any returned Java reference in a managed peer. The reverse path
 * lets Java call into managed code: each handler getter hands the runtime a cached delegate to a
 * static n_ method, which rebuilds managed arguments and calls the virtual managed member, so
 * overrides in managed subclasses are reached. CredentialClient has no public constructor; a
 * Builder collects settings through chained calls and Build returns the client from Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Wisesecurity.Ucs.Credential
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']"
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/wisesecurity/ucs/credential/CredentialClient", DoNotGenerateAcw=true)]
	public class CredentialClient : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "CredentialClient";

		/// <summary>
		/// Lookup table shared by every instance of this class: it resolves and caches Java method
		/// and field IDs from the "name.signature" keys passed to InstanceMethods and
		/// InstanceFields, and records the managed type bound to the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/wisesecurity/ucs/credential/CredentialClient", typeof (CredentialClient));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the same member table; it is internal,
		/// so other bindings in this assembly can use it without a second class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this override to find this class's member table instead
		/// of its own, so lookups done on its behalf resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and type below are what the JNI invoke helpers compare against the
		/// runtime type of the instance to choose between a virtual and a non-virtual Java call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered for this Java class; an instance whose runtime type
		/// differs from it is a managed subclass, which changes how the invoke helpers dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the ownership flag decides whether this peer
		/// takes over the given reference or makes its own. The runtime uses this when a Java call
		/// returns a CredentialClient, such as from Builder.Build.
		/// </summary>
		protected CredentialClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached marshalling delegate for the one-argument applyCredential callback; it stays null
		/// until the runtime first asks for the handler named in the Register attribute below.
		/// </summary>
		static Delegate cb_applyCredential_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute rather than from C# calls, which is why the
		/// unused-member warning is switched off around it; the runtime uses the delegate when Java
		/// must call a managed override of ApplyCredential.
		/// </summary>
		static Delegate GetApplyCredential_Ljava_lang_String_Handler ()
		{
			// Built on first request and reused afterwards, so each delegate is created once per
			// handler as long as calls do not race.
			if (cb_applyCredential_Ljava_lang_String_ == null)
				cb_applyCredential_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ApplyCredential_Ljava_lang_String_);
			return cb_applyCredential_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java reaches through the delegate: jnienv is the calling thread's JNI
		/// environment, native__this the Java receiver and native_p0 the string argument, all as
		/// raw handles that the caller still owns.
		/// </summary>
		static IntPtr n_ApplyCredential_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the Java caller keeps owning its references; the peer lookup
			// must not delete them.
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the Java string reference stays with
			// the caller for the same reason.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method, so a managed subclass's override runs here instead
			// of the base forwarding method below.
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential __ret = __this.ApplyCredential (p0);
			// Returns the result as a new local JNI reference, which the Java side receives as its
			// return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']/method[@name='applyCredential' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("applyCredential", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/Credential;", "GetApplyCredential_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential ApplyCredential (string p0)
		{
			// Creates a local JNI reference to a Java copy of the managed string; the finally
			// block below releases it on every path, exceptions included.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot per Java parameter, allocated on the stack so the call allocates
				// nothing on the managed heap for its arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key joins the Java method name and its JNI signature; the member table
				// resolves the method ID once and caches it for later calls.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("applyCredential.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/Credential;",
				    this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it, so no extra cleanup is needed for the result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per JNI frame, so deleting the argument here keeps
				// repeated calls from a long-running native frame from piling them up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the two-string applyCredential overload, kept apart from the
		/// one-argument cache because the Java signatures differ.
		/// </summary>
		static Delegate cb_applyCredential_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetApplyCredential_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_applyCredential_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_applyCredential_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ApplyCredential_Ljava_lang_String_Ljava_lang_String_);
			return cb_applyCredential_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same marshalling as the one-argument callback but with two string handles, converted in
		/// Java parameter order before the managed overload is called.
		/// </summary>
		static IntPtr n_ApplyCredential_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential __ret = __this.ApplyCredential (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']/method[@name='applyCredential' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("applyCredential", "(Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/Credential;", "GetApplyCredential_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential ApplyCredential (string p0, string p1)
		{
			// Both strings are converted before the try block, so the finally always has the two
			// handles to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Reading the signature: "(Ljava/lang/String;Ljava/lang/String;)L...Credential;"
				// means two Java String parameters and a Credential return value, which is how
				// this key differs from the one-argument overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("applyCredential.(Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/Credential;",
				    this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each argument reference is released separately; dropping either delete would
				// leak one local reference per call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for genCredentialFromString, created lazily like the others and reached
		/// only through the handler named in the Register attribute.
		/// </summary>
		static Delegate cb_genCredentialFromString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGenCredentialFromString_Ljava_lang_String_Handler ()
		{
			if (cb_genCredentialFromString_Ljava_lang_String_ == null)
				cb_genCredentialFromString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenCredentialFromString_Ljava_lang_String_);
			return cb_genCredentialFromString_Ljava_lang_String_;
		}

		static IntPtr n_GenCredentialFromString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted string to the managed virtual method, so Java code calling
			// genCredentialFromString on a managed subclass runs its override.
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential __ret = __this.GenCredentialFromString (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']/method[@name='genCredentialFromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("genCredentialFromString", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/Credential;", "GetGenCredentialFromString_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential GenCredentialFromString (string p0)
		{
			// The string argument follows the same create, pass and release sequence as
			// ApplyCredential, with the release in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Only the method name and key differ from the one-argument ApplyCredential; the
				// argument and return types are the same.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("genCredentialFromString.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/Credential;",
				    this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Credential> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for reportLogs, the only callback in this class with no return value, so
		/// its delegate has a void-returning shape.
		/// </summary>
		static Delegate cb_reportLogs_Lcom_galvorio_wisesecurity_kfs_ha_message_BaseReportMsgBuilder_;
#pragma warning disable 0169
		static Delegate GetReportLogs_Lcom_galvorio_wisesecurity_kfs_ha_message_BaseReportMsgBuilder_Handler ()
		{
			if (cb_reportLogs_Lcom_galvorio_wisesecurity_kfs_ha_message_BaseReportMsgBuilder_ == null)
				cb_reportLogs_Lcom_galvorio_wisesecurity_kfs_ha_message_BaseReportMsgBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReportLogs_Lcom_galvorio_wisesecurity_kfs_ha_message_BaseReportMsgBuilder_);
			return cb_reportLogs_Lcom_galvorio_wisesecurity_kfs_ha_message_BaseReportMsgBuilder_;
		}

		/// <summary>
		/// Returns nothing to Java; the managed ReportLogs result is void, so nothing has to be
		/// turned into a handle.
		/// </summary>
		static void n_ReportLogs_Lcom_galvorio_wisesecurity_kfs_ha_message_BaseReportMsgBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The builder argument is wrapped as a managed peer without taking over the caller's
			// reference.
			global::Com.Galvorio.Wisesecurity.Kfs.HA.Message.BaseReportMsgBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Kfs.HA.Message.BaseReportMsgBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportLogs (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']/method[@name='reportLogs' and count(parameter)=1 and parameter[1][@type='com.galvorio.wisesecurity.kfs.ha.message.BaseReportMsgBuilder']]"
		[Register ("reportLogs", "(Lcom/galvorio/wisesecurity/kfs/ha/message/BaseReportMsgBuilder;)V", "GetReportLogs_Lcom_galvorio_wisesecurity_kfs_ha_message_BaseReportMsgBuilder_Handler")]
		public unsafe virtual void ReportLogs (global::Com.Galvorio.Wisesecurity.Kfs.HA.Message.BaseReportMsgBuilder p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a null reference (IntPtr.Zero); otherwise
				// the existing handle of the peer is passed directly, so no local reference is
				// created and none needs deleting.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the void invoke helper because the Java method returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reportLogs.(Lcom/galvorio/wisesecurity/kfs/ha/message/BaseReportMsgBuilder;)V", this, __args);
			} finally {
				// Only the raw handle went to Java, so this keeps the managed peer, and with it
				// the Java object, reachable until the call has returned.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']/field[@name='appId']"
		[Register ("appId")]
		public string AppId {
			get {
				// Reads the Java instance field directly, not through a getter method; the
				// returned local reference is consumed by GetString through TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter creates a temporary Java string; after SetValue the Java field holds
				// its own reference, so the temporary can be released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("appId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
      					// Releases only the local reference made by the setter; the stored field
      					// value is unaffected.
      					JNIEnv.DeleteLocalRef (native_value);	
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']/field[@name='context']"
		[Register ("context")]
		public global::Android.Content.Context Context {
			get {
				// Each read wraps the current field value in a managed Context peer and hands the
				// local reference returned by the field read to that peer.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("context.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a fresh local reference to the Context's Java object so it can be stored
				// in the field and then released, leaving the caller's own reference untouched.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("context.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
      					JNIEnv.DeleteLocalRef (native_value);	
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient']/field[@name='haCapability']"
		[Register ("haCapability")]
		public global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.IHACapability HaCapability {
			get {
				// The field's JNI type names the Java class HACapability while the managed
				// property is typed as the interface IHACapability; the wrapper is created through
				// that interface type.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.IHACapability> (_members.InstanceFields.GetObjectValue ("haCapability.Lcom/galvorio/wisesecurity/ucs/credential/outer/HACapability;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same set sequence as Context: fresh local reference, store into the field,
				// release in the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("haCapability.Lcom/galvorio/wisesecurity/ucs/credential/outer/HACapability;", this, new JniObjectReference (native_value));
				} finally {
      					JNIEnv.DeleteLocalRef (native_value);	
				}
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']"
		[global::Android.Runtime.RegisterAttribute ("com/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Separate member table for the nested Java class; the "$" in the JNI name is how the
			/// nested class is written on the Java side, so lookups target the builder, not the
			/// outer client.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder", typeof (Builder));

			/// <summary>
			/// Class handle of the nested builder, read from the builder's own member table rather
			/// than the outer class's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base class at the builder's member table so inherited lookups resolve
			/// against the nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle used for the same virtual versus non-virtual dispatch choice as on the
			/// outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for the builder's Java class, used to detect managed
			/// subclasses of Builder.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, used by the runtime when Java hands back a builder
			/// reference, such as from the chained setters below.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/constructor[@name='CredentialClient.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java no-argument constructor: empty parameters and a void
				// return.
				const string __id = "()V";

				// If a handle is already set, a Java object is already bound to this peer, and
				// creating another would orphan it, so the constructor stops here.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Passing the runtime type lets the helper see whether this is Builder itself or a
				// managed subclass, which decides what Java object is created.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java object to this peer and takes over the local reference, so
				// the peer is registered before the last step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction; for a managed subclass this is where the Java
				// constructor runs, after the peer is bound, so calls made during construction can
				// find it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate for the appId builder callback, created on first request through the
			/// handler below.
			/// </summary>
			static Delegate cb_appId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAppId_Ljava_lang_String_Handler ()
			{
				if (cb_appId_Ljava_lang_String_ == null)
					cb_appId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AppId_Ljava_lang_String_);
				return cb_appId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string, calls the managed AppId setter and returns whatever
			/// builder it yields as a new local reference, so a Java caller can continue the chain.
			/// </summary>
			static IntPtr n_AppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.AppId (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='appId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("appId", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetAppId_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder AppId (string p0)
			{
				// Stores nothing in managed code; the value goes to the Java builder, which keeps
				// whatever it keeps.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The return type in the key is the builder class itself, which is what allows
					// calls to be chained.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("appId.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
					    this, __args);
					// Wraps whichever builder object Java returns and takes over its reference;
					// the managed caller chains on that result.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for build, whose callback takes only the receiver and returns an
			/// object.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Calls the managed Build, so a managed subclass can supply its own client, then
			/// returns it to Java as a local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient __ret = __this.Build ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;", "GetBuildHandler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient Build ()
			{
				// build has no parameters, so no argument array is allocated and null is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient;",
				    this, null);
				// The CredentialClient returned from Java is wrapped through its protected
				// constructor path, the only way this class exposes a client.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for the context builder callback.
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
			/// Wraps both the receiver and the Context argument as peers without taking over the
			/// caller's references, then returns the resulting builder.
			/// </summary>
			static IntPtr n_Context_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Context peer is looked up from the raw handle, so an existing managed
				// Context wrapper is reused where one is registered.
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.Context (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='context' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("context", "(Landroid/content/Context;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetContext_Landroid_content_Context_Handler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder Context (global::Android.Content.Context p0)
			{
				// No JNI reference is created for the argument here, so the finally only keeps the
				// argument alive instead of deleting anything.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Context reaches the Java method as null; what the Java builder does
					// with it is up to that method.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("context.(Landroid/content/Context;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
					    this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Context peer alive across the call, since only its raw handle was
					// passed.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for grsCapability, a callback taking an object argument and
			/// returning the builder.
			/// </summary>
			static Delegate cb_grsCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_GrsCapability_;
#pragma warning disable 0169
			static Delegate GetGrsCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_GrsCapability_Handler ()
			{
				if (cb_grsCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_GrsCapability_ == null)
					cb_grsCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_GrsCapability_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GrsCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_GrsCapability_);
				return cb_grsCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_GrsCapability_;
			}

			static IntPtr n_GrsCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_GrsCapability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped through the IGrsCapability interface type, matching the
				// parameter of the managed method.
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.IGrsCapability p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.IGrsCapability> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.GrsCapability (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='grsCapability' and count(parameter)=1 and parameter[1][@type='com.galvorio.wisesecurity.ucs.credential.outer.GrsCapability']]"
			[Register ("grsCapability", "(Lcom/galvorio/wisesecurity/ucs/credential/outer/GrsCapability;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetGrsCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_GrsCapability_Handler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder GrsCapability (global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.IGrsCapability p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Casting to Java.Lang.Object reads the handle of the object implementing the
					// interface; a null capability is sent as a null reference.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("grsCapability.(Lcom/galvorio/wisesecurity/ucs/credential/outer/GrsCapability;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
					    this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for haCapability on the builder, separate from the outer class's
			/// haCapability field property.
			/// </summary>
			static Delegate cb_haCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_HACapability_;
#pragma warning disable 0169
			static Delegate GetHaCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_HACapability_Handler ()
			{
				if (cb_haCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_HACapability_ == null)
					cb_haCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_HACapability_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HaCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_HACapability_);
				return cb_haCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_HACapability_;
			}

			static IntPtr n_HaCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_HACapability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.IHACapability p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.IHACapability> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed HaCapability setter, which on the Java side sets the
				// value that ends up in the client's haCapability field only if build copies it
				// there.
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.HaCapability (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='haCapability' and count(parameter)=1 and parameter[1][@type='com.galvorio.wisesecurity.ucs.credential.outer.HACapability']]"
			[Register ("haCapability", "(Lcom/galvorio/wisesecurity/ucs/credential/outer/HACapability;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetHaCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_HACapability_Handler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder HaCapability (global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.IHACapability p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null handling and handle passing as the other object-typed setters.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("haCapability.(Lcom/galvorio/wisesecurity/ucs/credential/outer/HACapability;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
					    this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for logInstance, whose parameter is the ILogUcs interface.
			/// </summary>
			static Delegate cb_logInstance_Lcom_galvorio_wisesecurity_ucs_common_log_ILogUcs_;
#pragma warning disable 0169
			static Delegate GetLogInstance_Lcom_galvorio_wisesecurity_ucs_common_log_ILogUcs_Handler ()
			{
				if (cb_logInstance_Lcom_galvorio_wisesecurity_ucs_common_log_ILogUcs_ == null)
					cb_logInstance_Lcom_galvorio_wisesecurity_ucs_common_log_ILogUcs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LogInstance_Lcom_galvorio_wisesecurity_ucs_common_log_ILogUcs_);
				return cb_logInstance_Lcom_galvorio_wisesecurity_ucs_common_log_ILogUcs_;
			}

			static IntPtr n_LogInstance_Lcom_galvorio_wisesecurity_ucs_common_log_ILogUcs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The log object arrives as a raw handle and is wrapped through the ILogUcs
				// interface type before the managed setter is called.
				global::Com.Galvorio.Wisesecurity.Ucs.Common.Log.ILogUcs p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Common.Log.ILogUcs> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.LogInstance (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='logInstance' and count(parameter)=1 and parameter[1][@type='com.galvorio.wisesecurity.ucs.common.log.ILogUcs']]"
			[Register ("logInstance", "(Lcom/galvorio/wisesecurity/ucs/common/log/ILogUcs;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetLogInstance_Lcom_galvorio_wisesecurity_ucs_common_log_ILogUcs_Handler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder LogInstance (global::Com.Galvorio.Wisesecurity.Ucs.Common.Log.ILogUcs p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the log object's existing handle, or null, so no local reference
					// needs deleting.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("logInstance.(Lcom/galvorio/wisesecurity/ucs/common/log/ILogUcs;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
					    this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for networkCapability, following the same lazy creation as the other
			/// handlers.
			/// </summary>
			static Delegate cb_networkCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_NetworkCapability_;
#pragma warning disable 0169
			static Delegate GetNetworkCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_NetworkCapability_Handler ()
			{
				if (cb_networkCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_NetworkCapability_ == null)
					cb_networkCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_NetworkCapability_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NetworkCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_NetworkCapability_);
				return cb_networkCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_NetworkCapability_;
			}

			static IntPtr n_NetworkCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_NetworkCapability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the argument as INetworkCapability, keeping the caller's reference, then
				// returns the builder handle.
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.INetworkCapability p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.INetworkCapability> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.NetworkCapability (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='networkCapability' and count(parameter)=1 and parameter[1][@type='com.galvorio.wisesecurity.ucs.credential.outer.NetworkCapability']]"
			[Register ("networkCapability", "(Lcom/galvorio/wisesecurity/ucs/credential/outer/NetworkCapability;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetNetworkCapability_Lcom_galvorio_wisesecurity_ucs_credential_outer_NetworkCapability_Handler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder NetworkCapability (global::Com.Galvorio.Wisesecurity.Ucs.Credential.Outer.INetworkCapability p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is forwarded as a null reference; otherwise the peer's handle is passed
					// unchanged.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("networkCapability.(Lcom/galvorio/wisesecurity/ucs/credential/outer/NetworkCapability;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
					    this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for networkRetryTime, whose callback receives a Java int rather than
			/// a handle.
			/// </summary>
			static Delegate cb_networkRetryTime_I;
#pragma warning disable 0169
			static Delegate GetNetworkRetryTime_IHandler ()
			{
				if (cb_networkRetryTime_I == null)
					cb_networkRetryTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NetworkRetryTime_I);
				return cb_networkRetryTime_I;
			}

			/// <summary>
			/// The int arrives as a plain value, so only the receiver needs wrapping before the
			/// managed setter runs.
			/// </summary>
			static IntPtr n_NetworkRetryTime_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.NetworkRetryTime (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='networkRetryTime' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("networkRetryTime", "(I)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetNetworkRetryTime_IHandler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder NetworkRetryTime (int p0)
			{
				// A primitive argument needs no JNI reference, so there is nothing to release and
				// no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The "(I)" in the signature is a single Java int parameter; the value is passed
				// unchanged, so any range check is left to the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("networkRetryTime.(I)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
				    this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for networkTimeOut, shaped like the retry-time handler.
			/// </summary>
			static Delegate cb_networkTimeOut_I;
#pragma warning disable 0169
			static Delegate GetNetworkTimeOut_IHandler ()
			{
				if (cb_networkTimeOut_I == null)
					cb_networkTimeOut_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NetworkTimeOut_I);
				return cb_networkTimeOut_I;
			}

			/// <summary>
			/// Passes the int straight to the managed NetworkTimeOut and returns the resulting
			/// builder to Java.
			/// </summary>
			static IntPtr n_NetworkTimeOut_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.NetworkTimeOut (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='networkTimeOut' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("networkTimeOut", "(I)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetNetworkTimeOut_IHandler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder NetworkTimeOut (int p0)
			{
				// As with NetworkRetryTime, the int is copied into the argument slot and no
				// cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("networkTimeOut.(I)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
				    this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for reportOption, whose argument is a concrete class rather than an
			/// interface.
			/// </summary>
			static Delegate cb_reportOption_Lcom_galvorio_wisesecurity_ucs_common_report_ReportOption_;
#pragma warning disable 0169
			static Delegate GetReportOption_Lcom_galvorio_wisesecurity_ucs_common_report_ReportOption_Handler ()
			{
				if (cb_reportOption_Lcom_galvorio_wisesecurity_ucs_common_report_ReportOption_ == null)
					cb_reportOption_Lcom_galvorio_wisesecurity_ucs_common_report_ReportOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReportOption_Lcom_galvorio_wisesecurity_ucs_common_report_ReportOption_);
				return cb_reportOption_Lcom_galvorio_wisesecurity_ucs_common_report_ReportOption_;
			}

			static IntPtr n_ReportOption_Lcom_galvorio_wisesecurity_ucs_common_report_ReportOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The ReportOption argument is wrapped as that class type before the managed
				// setter is called.
				global::Com.Galvorio.Wisesecurity.Ucs.Common.Report.ReportOption p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Common.Report.ReportOption> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.ReportOption (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='reportOption' and count(parameter)=1 and parameter[1][@type='com.galvorio.wisesecurity.ucs.common.report.ReportOption']]"
			[Register ("reportOption", "(Lcom/galvorio/wisesecurity/ucs/common/report/ReportOption;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetReportOption_Lcom_galvorio_wisesecurity_ucs_common_report_ReportOption_Handler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder ReportOption (global::Com.Galvorio.Wisesecurity.Ucs.Common.Report.ReportOption p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle, or a null reference for null, to the Java
					// reportOption method.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("reportOption.(Lcom/galvorio/wisesecurity/ucs/common/report/ReportOption;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
					    this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for serCountry, a string-taking builder callback.
			/// </summary>
			static Delegate cb_serCountry_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSerCountry_Ljava_lang_String_Handler ()
			{
				if (cb_serCountry_Ljava_lang_String_ == null)
					cb_serCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SerCountry_Ljava_lang_String_);
				return cb_serCountry_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string without taking over the caller's reference and returns the
			/// builder produced by the managed SerCountry.
			/// </summary>
			static IntPtr n_SerCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder __ret = __this.SerCountry (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.wisesecurity.ucs.credential']/class[@name='CredentialClient.Builder']/method[@name='serCountry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("serCountry", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;", "GetSerCountry_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder SerCountry (string p0)
			{
				// Like AppId, the string becomes a temporary local reference that the finally
				// block releases.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Key combines serCountry with its signature: one String parameter and the
					// builder as the return type.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("serCountry.(Ljava/lang/String;)Lcom/galvorio/wisesecurity/ucs/credential/CredentialClient$Builder;",
					    this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Wisesecurity.Ucs.Credential.CredentialClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary argument reference whether or not the Java call
					// threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
