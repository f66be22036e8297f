/*
 * Wraps the Java class DownloadTaskContent so managed code can read and write three values held on
 * the Java side: a download configuration object, a save path string and a task id string. Each
 * property getter and setter looks up the matching Java method in the shared _members table and
 * invokes it over JNI, converting between JNI handles and managed wrappers. The static cb_ fields
 * and their Get...Handler methods carry calls the other way. When Java calls one of these methods
 * on a managed subclass, the cached delegate resolves the managed peer and forwards the call to
 * the overridable property.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody;

[Register ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/DownloadTaskContent", DoNotGenerateAcw=true)]
public class DownloadTaskContent : global::Java.Lang.Object {
	/// <summary>
	/// Binds this wrapper to the Java class name. Every method and constructor call below finds its
	/// JNI method by a "name.signature" key in this table, so each key must match the Java method
	/// exactly or the lookup fails at run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/DownloadTaskContent", typeof (DownloadTaskContent));

	/// <summary>
	/// Raw JNI handle of the Java class, shared by all instances and resolved through _members.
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
	/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
	/// wrapper takes over the given reference.
	/// </summary>
	protected DownloadTaskContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe DownloadTaskContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A managed subclass created from Java already has its handle set, so building a second
		// Java object here would leave the first without a wrapper.
		if (Handle != IntPtr.Zero)
			return;


		try {
			// Creates the Java object for the runtime type, which may be a managed subclass rather
			// than DownloadTaskContent itself. SetHandle then takes over the local reference, and
			// FinishCreateInstance runs the no-argument Java constructor on it.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cached callback delegate, built on the first request and reused after that.
	/// </summary>
	static Delegate? cb_getConfig;
#pragma warning disable 0169
	/// <summary>
	/// Named in the getter's Register attribute, this supplies the delegate Java calls when
	/// getConfig is overridden in managed code.
	/// </summary>
	static Delegate GetGetConfigHandler ()
	{
		if (cb_getConfig is null)
			cb_getConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
		return cb_getConfig;

		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call, so the
			// wrapper must not take or free it.
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.DownloadTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the config, or a null reference when the
			// property returns null.
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
	}
#pragma warning restore 0169

	static Delegate? cb_setConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_;
#pragma warning disable 0169
	static Delegate GetSetConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_Handler ()
	{
		if (cb_setConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_ is null)
			cb_setConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_);
		return cb_setConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_;

		static void n_SetConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.DownloadTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is wrapped without taking ownership, and the override then
			// receives it through the property setter.
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructDownloadConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Config = p0;
		}
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructDownloadConfig? Config {
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='DownloadTaskContent']/method[@name='getConfig' and count(parameter)=0]"
		[Register ("getConfig", "()Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadConfig;", "GetGetConfigHandler")]
		get {
			const string __id = "getConfig.()Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadConfig;";
			try {
				// Calls getConfig on the Java object. TransferLocalRef lets the returned wrapper
				// own, and later release, the local reference that JNI returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructDownloadConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='DownloadTaskContent']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructDownloadConfig']]"
		[Register ("setConfig", "(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadConfig;)V", "GetSetConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_Handler")]
		set {
			const string __id = "setConfig.(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadConfig;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null config is passed to Java as a null reference; otherwise the wrapper's own
				// handle is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper from being collected, and its handle released, before
				// the Java call has finished using it.
				GC.KeepAlive (value);
			}
		}
	}

	static Delegate? cb_getFileSavePath;
#pragma warning disable 0169
	static Delegate GetGetFileSavePathHandler ()
	{
		if (cb_getFileSavePath is null)
			cb_getFileSavePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileSavePath);
		return cb_getFileSavePath;

		static IntPtr n_GetFileSavePath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.DownloadTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the override's managed string into a new Java string and returns its local
			// reference to the caller.
			return JNIEnv.NewString (__this.FileSavePath);
		}
	}
#pragma warning restore 0169

	static Delegate? cb_setFileSavePath_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetFileSavePath_Ljava_lang_String_Handler ()
	{
		if (cb_setFileSavePath_Ljava_lang_String_ is null)
			cb_setFileSavePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFileSavePath_Ljava_lang_String_);
		return cb_setFileSavePath_Ljava_lang_String_;

		static void n_SetFileSavePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.DownloadTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without releasing the caller's
			// reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.FileSavePath = p0;
		}
	}
#pragma warning restore 0169

	public virtual unsafe string? FileSavePath {
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='DownloadTaskContent']/method[@name='getFileSavePath' and count(parameter)=0]"
		[Register ("getFileSavePath", "()Ljava/lang/String;", "GetGetFileSavePathHandler")]
		get {
			const string __id = "getFileSavePath.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string into managed memory and frees the local
				// reference as part of the conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='DownloadTaskContent']/method[@name='setFileSavePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFileSavePath", "(Ljava/lang/String;)V", "GetSetFileSavePath_Ljava_lang_String_Handler")]
		set {
			const string __id = "setFileSavePath.(Ljava/lang/String;)V";
			// The Java string is made before the try so the finally can always free it; a null
			// value gives a null reference.
			var native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference once the call returns, so repeated sets do not fill
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate? cb_getTaskId;
#pragma warning disable 0169
	static Delegate GetGetTaskIdHandler ()
	{
		if (cb_getTaskId is null)
			cb_getTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
		return cb_getTaskId;

		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.DownloadTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same path as FileSavePath: the managed override's value is copied
			// out as a new Java string.
			return JNIEnv.NewString (__this.TaskId);
		}
	}
#pragma warning restore 0169

	static Delegate? cb_setTaskId_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
	{
		if (cb_setTaskId_Ljava_lang_String_ is null)
			cb_setTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
		return cb_setTaskId_Ljava_lang_String_;

		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.DownloadTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java string is copied, not owned, before being handed to the
			// overridable TaskId setter.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskId = p0;
		}
	}
#pragma warning restore 0169

	public virtual unsafe string? TaskId {
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='DownloadTaskContent']/method[@name='getTaskId' and count(parameter)=0]"
		[Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
		get {
			const string __id = "getTaskId.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef means the conversion consumes and frees the local reference
				// returned by getTaskId.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='DownloadTaskContent']/method[@name='setTaskId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
		set {
			const string __id = "setTaskId.(Ljava/lang/String;)V";
			// Same ownership pattern as FileSavePath: create the Java string, pass it to
			// setTaskId, then delete the local reference in finally.
			var native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

}
