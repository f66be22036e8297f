/*
 * Wraps the Java class GetTaskIdRequest, exposing two values held on the Java side: a
 * Modeling3dTaskConfig object and a boxed java.lang.Integer task type. Each property accessor
 * invokes the Java getter or setter through the _members lookup table. The cb_ delegates and their
 * handler methods carry calls from Java back into managed overrides. Both values are Java objects,
 * so null passes through as a null reference in either direction.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody;

[Register ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdRequest", DoNotGenerateAcw=true)]
public class GetTaskIdRequest : global::Java.Lang.Object {
	/// <summary>
	/// Key table for this Java class; the "name.signature" strings used below must match the Java
	/// methods exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdRequest", typeof (GetTaskIdRequest));

	/// <summary>
	/// JNI handle of the GetTaskIdRequest class, resolved through the same table.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer decides whether the given reference is taken over or
	/// left to the caller.
	/// </summary>
	protected GetTaskIdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe GetTaskIdRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when the Java side already built this object for a managed subclass.
		if (Handle != IntPtr.Zero)
			return;


		try {
			// StartCreateInstance allocates the Java object, SetHandle takes over its local
			// reference, and FinishCreateInstance runs the Java constructor. The order matters
			// because the constructor runs on the handle that SetHandle stored.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	static Delegate? cb_getConfig;
#pragma warning disable 0169
	static Delegate GetGetConfigHandler ()
	{
		// The delegate is made on first use and cached in cb_getConfig for later requests.
		if (cb_getConfig is null)
			cb_getConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
		return cb_getConfig;

		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for Java to own, or a null reference for a null
			// config.
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
	}
#pragma warning restore 0169

	static Delegate? cb_setConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_Modeling3dTaskConfig_;
#pragma warning disable 0169
	static Delegate GetSetConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_Modeling3dTaskConfig_Handler ()
	{
		if (cb_setConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_Modeling3dTaskConfig_ is null)
			cb_setConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_Modeling3dTaskConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_Modeling3dTaskConfig_);
		return cb_setConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_Modeling3dTaskConfig_;

		static void n_SetConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_Modeling3dTaskConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The config argument is wrapped without taking the caller's reference, then handed to
			// the overridable setter.
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.Modeling3dTaskConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Config = p0;
		}
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.Modeling3dTaskConfig? Config {
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdRequest']/method[@name='getConfig' and count(parameter)=0]"
		[Register ("getConfig", "()Lcom/galvorio/torrelio/objreconstructsdk/cloud/rebody/Modeling3dTaskConfig;", "GetGetConfigHandler")]
		get {
			const string __id = "getConfig.()Lcom/galvorio/torrelio/objreconstructsdk/cloud/rebody/Modeling3dTaskConfig;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper responsible for the local reference
				// from getConfig.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.Modeling3dTaskConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdRequest']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.objreconstructsdk.cloud.rebody.Modeling3dTaskConfig']]"
		[Register ("setConfig", "(Lcom/galvorio/torrelio/objreconstructsdk/cloud/rebody/Modeling3dTaskConfig;)V", "GetSetConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_Modeling3dTaskConfig_Handler")]
		set {
			const string __id = "setConfig.(Lcom/galvorio/torrelio/objreconstructsdk/cloud/rebody/Modeling3dTaskConfig;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to a null Java reference; otherwise the wrapper's own handle is
				// passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the wrapper alive until setConfig returns so its handle cannot be released
				// mid-call.
				GC.KeepAlive (value);
			}
		}
	}

	static Delegate? cb_getTaskType;
#pragma warning disable 0169
	static Delegate GetGetTaskTypeHandler ()
	{
		if (cb_getTaskType is null)
			cb_getTaskType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskType);
		return cb_getTaskType;

		static IntPtr n_GetTaskType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boxed Integer goes back to Java as a new local reference, and a null TaskType
			// becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.TaskType);
		}
	}
#pragma warning restore 0169

	static Delegate? cb_setTaskType_Ljava_lang_Integer_;
#pragma warning disable 0169
	static Delegate GetSetTaskType_Ljava_lang_Integer_Handler ()
	{
		if (cb_setTaskType_Ljava_lang_Integer_ is null)
			cb_setTaskType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskType_Ljava_lang_Integer_);
		return cb_setTaskType_Ljava_lang_Integer_;

		static void n_SetTaskType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other callbacks, this result is not forced non-null, so a null from Java
			// reaches the setter as null.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TaskType = p0;
		}
	}
#pragma warning restore 0169

	public virtual unsafe global::Java.Lang.Integer? TaskType {
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdRequest']/method[@name='getTaskType' and count(parameter)=0]"
		[Register ("getTaskType", "()Ljava/lang/Integer;", "GetGetTaskTypeHandler")]
		get {
			const string __id = "getTaskType.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.lang.Integer, taking over the local reference from
				// getTaskType.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdRequest']/method[@name='setTaskType' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("setTaskType", "(Ljava/lang/Integer;)V", "GetSetTaskType_Ljava_lang_Integer_Handler")]
		set {
			const string __id = "setTaskType.(Ljava/lang/Integer;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object selects the JNI handle of the boxed Integer; null
				// becomes a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Integer wrapper alive until setTaskType has returned.
				GC.KeepAlive (value);
			}
		}
	}

}
