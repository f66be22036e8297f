/*
 * Exposes three Java classes of a cloud reconstruct SDK to managed code, and each managed member
 * forwards its call over JNI to the matching Java method. A settings object holds three Integer
 * values: reconstruct mode, task type and texture mode. Its nested Factory builds one. You
 * construct the Factory, call its setters (each returns a Factory), and then call Create. A task
 * utility class is obtained through the static GetInstance(Context), and its methods take a task
 * id string to delete a task, query it, or read and set its restrict status. Each class keeps one
 * static peer-members table that every call uses to look up Java methods by "name.signature" keys.
 * Each overridable member also has a cached delegate and a static n_ callback, so Java can call
 * into managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructSetting : global::Java.Lang.Object {
		/// <summary>
		/// The peer-members table shared by every instance. It binds the JNI class name to this
		/// managed type, and each constructor, getter and handler below resolves its Java method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting", typeof (Modeling3dReconstructSetting));

		/// <summary>
		/// Handle of the Java class reference held by the shared table, for code in this assembly
		/// that needs the raw jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so base Java.Lang.Object logic resolves members against this
		/// class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class and managed type reported to the base object through the threshold members
		/// below. Both come from the same shared table, so they stay in agreement.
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
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// ownership of the given reference; GetObject calls like those below rely on this
		/// constructor.
		/// </summary>
		protected Modeling3dReconstructSetting (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting']/constructor[@name='Modeling3dReconstructSetting' and count(parameter)=3 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer']]"
		[Register (".ctor", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe Modeling3dReconstructSetting (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor or activation has already bound a Java object, creating a
			// second Java instance here would orphan it, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot per Integer parameter, allocated on the stack, so the
				// slots are valid only for the duration of this constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed Integer is sent as a zero handle, which Java receives as null;
				// otherwise the wrapper's own Java handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Allocates the Java instance for the three-Integer constructor signature, using
				// the runtime type so a managed subclass is created correctly, and returns a local
				// reference.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance runs. TransferLocalRef lets
				// this wrapper take over the local reference, so nothing else releases it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just bound, passing the same three
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Keeps each argument wrapper reachable until the JNI calls above finish, so their
				// Java handles are not collected while Java still uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate for the getReconstructMode callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getReconstructMode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it to get the delegate that
		/// routes Java calls of getReconstructMode into managed code.
		/// </summary>
		static Delegate GetGetReconstructModeHandler ()
		{
			if (cb_getReconstructMode == null)
				cb_getReconstructMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReconstructMode);
			return cb_getReconstructMode;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java this and returns its
		/// ReconstructMode as a new local reference that the Java caller will own.
		/// </summary>
		static IntPtr n_GetReconstructMode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns the incoming this reference.
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReconstructMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getReconstructMode through the shared table; the result may be null,
		/// since the Java type is a boxed Integer.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer ReconstructMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting']/method[@name='getReconstructMode' and count(parameter)=0]"
			[Register ("getReconstructMode", "()Ljava/lang/Integer;", "GetGetReconstructModeHandler")]
			get {
				const string __id = "getReconstructMode.()Ljava/lang/Integer;";
				try {
					// The __id key combines method name and JNI signature, and no arguments are
					// passed, hence null.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference, taking ownership so it is released along
					// with the wrapper; a zero handle gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getTaskType callback, built lazily by the handler below and then
		/// reused.
		/// </summary>
		static Delegate cb_getTaskType;
#pragma warning disable 0169
		static Delegate GetGetTaskTypeHandler ()
		{
			if (cb_getTaskType == null)
				cb_getTaskType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskType);
			return cb_getTaskType;
		}

		static IntPtr n_GetTaskType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getTaskType by the same pattern as ReconstructMode: an Integer result
		/// that may be null, owned by the returned wrapper.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer TaskType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting']/method[@name='getTaskType' and count(parameter)=0]"
			[Register ("getTaskType", "()Ljava/lang/Integer;", "GetGetTaskTypeHandler")]
			get {
				const string __id = "getTaskType.()Ljava/lang/Integer;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getTextureMode callback, built lazily and then reused.
		/// </summary>
		static Delegate cb_getTextureMode;
#pragma warning disable 0169
		static Delegate GetGetTextureModeHandler ()
		{
			if (cb_getTextureMode == null)
				cb_getTextureMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextureMode);
			return cb_getTextureMode;
		}

		static IntPtr n_GetTextureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TextureMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getTextureMode by the same pattern as ReconstructMode.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer TextureMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting']/method[@name='getTextureMode' and count(parameter)=0]"
			[Register ("getTextureMode", "()Ljava/lang/Integer;", "GetGetTextureModeHandler")]
			get {
				const string __id = "getTextureMode.()Ljava/lang/Integer;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting.Factory']"
		[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object {
			/// <summary>
			/// Peer-members table of the nested Java class, named with the $ separator that JNI
			/// uses for inner classes. It is separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting$Factory", typeof (Factory));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Wraps an existing Java Factory, for example one returned by a setter below.
			/// </summary>
			protected Factory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting.Factory']/constructor[@name='Modeling3dReconstructSetting.Factory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java allocation when a handle is already bound, as in the settings
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The no-argument constructor needs no argument buffer, so null is passed to
					// both create steps.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// As above, the handle is set between allocation and the Java constructor
					// call, and the local reference passes to this wrapper.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for the create callback, built lazily and then reused.
			/// </summary>
			static Delegate cb_create;
#pragma warning disable 0169
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Java-side entry for create. It calls the managed Create on the wrapper and returns a
			/// fresh local reference to the resulting settings object.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Create ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting.Factory']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;", "GetCreateHandler")]
			public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting Create ()
			{
				const string __id = "create.()Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;";
				try {
					// Calls Java create with no arguments and receives a local reference to a
					// settings object.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped as the outer settings type, and the wrapper takes over
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for the setReconstructMode callback. Its marshal type takes one object
			/// argument and returns an object.
			/// </summary>
			static Delegate cb_setReconstructMode_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetSetReconstructMode_Ljava_lang_Integer_Handler ()
			{
				if (cb_setReconstructMode_Ljava_lang_Integer_ == null)
					cb_setReconstructMode_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReconstructMode_Ljava_lang_Integer_);
				return cb_setReconstructMode_Ljava_lang_Integer_;
			}

			/// <summary>
			/// Java-side entry for setReconstructMode. It wraps both the Java this and the Integer
			/// argument without taking ownership, since the caller still holds them.
			/// </summary>
			static IntPtr n_SetReconstructMode_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero handle for the argument gives a null Integer, which is passed on to the
				// managed setter unchanged.
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Factory returned by the managed setter becomes a new local reference for the
				// Java caller.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetReconstructMode (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting.Factory']/method[@name='setReconstructMode' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setReconstructMode", "(Ljava/lang/Integer;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting$Factory;", "GetSetReconstructMode_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory SetReconstructMode (global::Java.Lang.Integer p0)
			{
				// Passes one Integer to Java setReconstructMode and returns the Factory that Java
				// gives back, so calls can be chained up to Create.
				const string __id = "setReconstructMode.(Ljava/lang/Integer;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting$Factory;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Integer is sent as a zero handle, meaning Java null.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned Factory is wrapped with ownership of its local reference;
					// whether it is the same Java object as this one is decided on the Java side.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Integer wrapper alive until the Java call has returned.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the setTaskType callback, built lazily and then reused.
			/// </summary>
			static Delegate cb_setTaskType_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetSetTaskType_Ljava_lang_Integer_Handler ()
			{
				if (cb_setTaskType_Ljava_lang_Integer_ == null)
					cb_setTaskType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTaskType_Ljava_lang_Integer_);
				return cb_setTaskType_Ljava_lang_Integer_;
			}

			/// <summary>
			/// Java-side entry for setTaskType, marshalled the same way as setReconstructMode.
			/// </summary>
			static IntPtr n_SetTaskType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTaskType (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting.Factory']/method[@name='setTaskType' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setTaskType", "(Ljava/lang/Integer;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting$Factory;", "GetSetTaskType_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory SetTaskType (global::Java.Lang.Integer p0)
			{
				// Sets the task type on the Java Factory and returns the Factory Java hands back,
				// following the setReconstructMode pattern.
				const string __id = "setTaskType.(Ljava/lang/Integer;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting$Factory;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the setTextureMode callback, built lazily and then reused.
			/// </summary>
			static Delegate cb_setTextureMode_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetSetTextureMode_Ljava_lang_Integer_Handler ()
			{
				if (cb_setTextureMode_Ljava_lang_Integer_ == null)
					cb_setTextureMode_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTextureMode_Ljava_lang_Integer_);
				return cb_setTextureMode_Ljava_lang_Integer_;
			}

			/// <summary>
			/// Java-side entry for setTextureMode, marshalled the same way as setReconstructMode.
			/// </summary>
			static IntPtr n_SetTextureMode_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTextureMode (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructSetting.Factory']/method[@name='setTextureMode' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setTextureMode", "(Ljava/lang/Integer;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting$Factory;", "GetSetTextureMode_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory SetTextureMode (global::Java.Lang.Integer p0)
			{
				// Sets the texture mode on the Java Factory and returns the resulting Factory,
				// following the setReconstructMode pattern.
				const string __id = "setTextureMode.(Ljava/lang/Integer;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting$Factory;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting.Factory> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructTaskUtils']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructTaskUtils", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructTaskUtils : global::Java.Lang.Object {
		/// <summary>
		/// Peer-members table for the task utility class, used by both instance calls and the
		/// static GetInstance call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructTaskUtils", typeof (Modeling3dReconstructTaskUtils));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java object. No public constructor is exposed, so GetInstance is the
		/// shown way to obtain an instance.
		/// </summary>
		protected Modeling3dReconstructTaskUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the deleteTask callback. Its marshal type takes one object and returns an
		/// int.
		/// </summary>
		static Delegate cb_deleteTask_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteTask_Ljava_lang_String_Handler ()
		{
			if (cb_deleteTask_Ljava_lang_String_ == null)
				cb_deleteTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_DeleteTask_Ljava_lang_String_);
			return cb_deleteTask_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for deleteTask. It converts the Java string to a managed string and
		/// hands the managed int result straight back, with no reference handling.
		/// </summary>
		static int n_DeleteTask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into managed memory, and the Java caller keeps ownership of the
			// original reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.DeleteTask (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructTaskUtils']/method[@name='deleteTask' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteTask", "(Ljava/lang/String;)I", "GetDeleteTask_Ljava_lang_String_Handler")]
		public virtual unsafe int DeleteTask (string p0)
		{
			// Passes the task id string to Java deleteTask and returns its int result unchanged;
			// the meaning of the values is defined on the Java side.
			const string __id = "deleteTask.(Ljava/lang/String;)I";

			// Creates a Java string as a local reference, which must be released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __result;
			} finally {
				// Deletes the local string reference even if the call throws, so repeated calls do
				// not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructTaskUtils']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructTaskUtils;", "")]
		public static unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils GetInstance (global::Android.Content.Context p0)
		{
			// Static call, so no this is passed and StaticMethods is used instead of
			// InstanceMethods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent to Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The __id is passed inline here, as name plus signature, and returns a local
				// reference to the utility object.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructTaskUtils;", __args);
				// Wraps the returned object and takes ownership of its reference; whether repeated
				// calls return the same Java object depends on the Java implementation.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper alive until the static call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the queryTask callback, built lazily and then reused.
		/// </summary>
		static Delegate cb_queryTask_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetQueryTask_Ljava_lang_String_Handler ()
		{
			if (cb_queryTask_Ljava_lang_String_ == null)
				cb_queryTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QueryTask_Ljava_lang_String_);
			return cb_queryTask_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for queryTask. It converts the string argument and returns the managed
		/// query result as a new local reference.
		/// </summary>
		static IntPtr n_QueryTask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.QueryTask (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructTaskUtils']/method[@name='queryTask' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("queryTask", "(Ljava/lang/String;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructQueryResult;", "GetQueryTask_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructQueryResult QueryTask (string p0)
		{
			// Queries a task by id string and returns a query-result wrapper, or null if Java
			// returns null.
			const string __id = "queryTask.(Ljava/lang/String;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructQueryResult;";

			// Local Java string for the id, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The query-result wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructQueryResult> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the queryTaskRestrictStatus callback, which returns an int.
		/// </summary>
		static Delegate cb_queryTaskRestrictStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetQueryTaskRestrictStatus_Ljava_lang_String_Handler ()
		{
			if (cb_queryTaskRestrictStatus_Ljava_lang_String_ == null)
				cb_queryTaskRestrictStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_QueryTaskRestrictStatus_Ljava_lang_String_);
			return cb_queryTaskRestrictStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for queryTaskRestrictStatus. It passes the converted string and hands
		/// back the int as is.
		/// </summary>
		static int n_QueryTaskRestrictStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.QueryTaskRestrictStatus (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructTaskUtils']/method[@name='queryTaskRestrictStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("queryTaskRestrictStatus", "(Ljava/lang/String;)I", "GetQueryTaskRestrictStatus_Ljava_lang_String_Handler")]
		public virtual unsafe int QueryTaskRestrictStatus (string p0)
		{
			// Reads a task's restrict status as an int from Java, using the same string
			// marshalling and cleanup as DeleteTask.
			const string __id = "queryTaskRestrictStatus.(Ljava/lang/String;)I";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for setTaskRestrictStatus. Its marshal type takes an object and an int and
		/// returns an int.
		/// </summary>
		static Delegate cb_setTaskRestrictStatus_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetTaskRestrictStatus_Ljava_lang_String_IHandler ()
		{
			if (cb_setTaskRestrictStatus_Ljava_lang_String_I == null)
				cb_setTaskRestrictStatus_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetTaskRestrictStatus_Ljava_lang_String_I);
			return cb_setTaskRestrictStatus_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-side entry for setTaskRestrictStatus. The int argument arrives by value and needs
		/// no conversion; only the string is converted.
		/// </summary>
		static int n_SetTaskRestrictStatus_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructTaskUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetTaskRestrictStatus (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructTaskUtils']/method[@name='setTaskRestrictStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setTaskRestrictStatus", "(Ljava/lang/String;I)I", "GetSetTaskRestrictStatus_Ljava_lang_String_IHandler")]
		public virtual unsafe int SetTaskRestrictStatus (string p0, int p1)
		{
			// Sends a task id and an int status to Java and returns Java's int result unchanged.
			const string __id = "setTaskRestrictStatus.(Ljava/lang/String;I)I";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two argument slots: the string reference first, then the int, matching the
				// signature order (Ljava/lang/String;I).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int is stored directly in its slot, so only the string argument needs
				// cleanup.
				__args [1] = new JniArgumentValue (p1);
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __result;
			} finally {
				// Only the string reference was created here, so it is the only one deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}

#pragma warning restore 1591
