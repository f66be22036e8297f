/*
 * Wraps the Java class GetTaskIdResponse, a subclass of BaseTaskResponse, and adds a Data property
 * holding a GetTaskIdResult object on the Java side. Five constructors mirror the Java ones,
 * taking no arguments, an int, an int and a string, a string, or two strings. Each converts its
 * arguments to JNI values, creates the Java object and frees any Java strings it made. Data is
 * read and written by invoking getData and setData through _members, while the cb_ delegates route
 * Java calls back to a managed override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody;

[Register ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdResponse", DoNotGenerateAcw=true)]
public class GetTaskIdResponse : global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskResponse {
	/// <summary>
	/// This subclass needs its own table so that lookups go to GetTaskIdResponse rather than to
	/// BaseTaskResponse.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdResponse", typeof (GetTaskIdResponse));

	/// <summary>
	/// The new modifier hides the base class's class_ref, so code in this type gets the subclass's
	/// JNI class handle.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Overriding this makes inherited code, including BaseTaskResponse members, resolve
		// through this class's table.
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
	/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
	/// reference.
	/// </summary>
	protected GetTaskIdResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe GetTaskIdResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means Java created this object for a managed subclass, so
		// no second Java object is built.
		if (Handle != IntPtr.Zero)
			return;


		try {
			// Allocate, adopt the local reference, then run the no-argument Java constructor, in
			// that order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}


	/// <summary>
	/// Each constructor below follows the same three steps as the no-argument one and differs only
	/// in the JNI signature and argument array. The signature string must match the argument count
	/// and types.
	/// </summary>
	[Register (".ctor", "(I)V", "")]
	public unsafe GetTaskIdResponse (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value, so nothing needs freeing and the finally block is empty.
			__args [0] = new JniArgumentValue (p0);
			var __o = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		} finally {
		}
	}


	[Register (".ctor", "(ILjava/lang/String;)V", "")]
	public unsafe GetTaskIdResponse (int p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The string becomes a Java local reference before the try so the finally can always
		// delete it; a null p1 gives a null reference.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			var __o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
		} finally {
			// Freed only after FinishCreateInstance, since the Java constructor uses the string
			// until it returns.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}


	[Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe GetTaskIdResponse (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// A single string argument is converted the same way; a null p0 is passed as a null
		// reference.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}


	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe GetTaskIdResponse (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Argument order in __args must follow the signature: native_p0 first, native_p1
			// second.
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			// Both local references are deleted whatever the outcome of the constructor call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	static Delegate? cb_getData;
#pragma warning disable 0169
	/// <summary>
	/// Builds the Data getter callback on first use and caches it in cb_getData.
	/// </summary>
	static Delegate GetGetDataHandler ()
	{
		if (cb_getData is null)
			cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
		return cb_getData;

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the override's result, or a null reference if it is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}
	}
#pragma warning restore 0169

	static Delegate? cb_setData_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_GetTaskIdResult_;
#pragma warning disable 0169
	static Delegate GetSetData_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_GetTaskIdResult_Handler ()
	{
		if (cb_setData_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_GetTaskIdResult_ is null)
			cb_setData_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_GetTaskIdResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_GetTaskIdResult_);
		return cb_setData_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_GetTaskIdResult_;

		static void n_SetData_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_GetTaskIdResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming GetTaskIdResult is wrapped without taking the caller's reference, then
			// passed to the Data setter.
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Data = p0;
		}
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult? Data {
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdResponse']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()Lcom/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdResult;", "GetGetDataHandler")]
		get {
			const string __id = "getData.()Lcom/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdResult;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference that getData
				// produced.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/android-metadata/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdResponse']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.objreconstructsdk.cloud.rebody.GetTaskIdResult']]"
		[Register ("setData", "(Lcom/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdResult;)V", "GetSetData_Lcom_galvorio_torrelio_objreconstructsdk_cloud_rebody_GetTaskIdResult_Handler")]
		set {
			const string __id = "setData.(Lcom/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdResult;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null result is sent to Java as a null reference; otherwise the wrapper's
				// handle is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the result wrapper alive until setData returns so its handle stays valid
				// during the call.
				GC.KeepAlive (value);
			}
		}
	}

}
