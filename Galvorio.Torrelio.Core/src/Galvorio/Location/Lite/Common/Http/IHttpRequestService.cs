/*
 * Binds the Java interface LW and its three operations, each taking an HttpConfigInfo and a
 * BaseRequest. Execute (Java "Vw") and Send (Java "yn") return a ResponseInfo, and Enqueue (also
 * Java "yn", with an IHttpRequestListener added) returns nothing. HttpRequestStub is an abstract
 * Binder mapped to LW$yn: a managed subclass implements the three methods, and when Java calls
 * them, the static n_ handlers named in each Register attribute unwrap the JNI handles, call the
 * managed override, and convert any ResponseInfo result back to a local handle.
 * HttpRequestStubInvoker goes the other way. It wraps a Java LW$yn instance so that managed calls
 * forward to Java, and it keeps every argument alive until the call returns. OnTransact and
 * AsBinder are virtual pass-throughs to Java with matching n_ handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Location.Lite.Common.Http {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='LW']"
	[Register ("com/galvorio/location/lite/common/http/LW", "", "Galvorio.Location.Lite.Common.Http.IHttpRequestServiceInvoker")]
	public interface IHttpRequestService : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='LW']/method[@name='Vw' and count(parameter)=2 and parameter[1][@type='com.galvorio.location.lite.common.http.HttpConfigInfo'] and parameter[2][@type='com.galvorio.location.lite.common.http.request.BaseRequest']]"
		[Register ("Vw", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetVw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler:Galvorio.Location.Lite.Common.Http.IHttpRequestServiceInvoker, Galvorio.Torrelio.Core")]
		global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Execute (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='LW']/method[@name='yn' and count(parameter)=2 and parameter[1][@type='com.galvorio.location.lite.common.http.HttpConfigInfo'] and parameter[2][@type='com.galvorio.location.lite.common.http.request.BaseRequest']]"
		[Register ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetMethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler:Galvorio.Location.Lite.Common.Http.IHttpRequestServiceInvoker, Galvorio.Torrelio.Core")]
		global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Send (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='LW']/method[@name='yn' and count(parameter)=3 and parameter[1][@type='com.galvorio.location.lite.common.http.HttpConfigInfo'] and parameter[2][@type='com.galvorio.location.lite.common.http.request.BaseRequest'] and parameter[3][@type='com.galvorio.location.lite.common.http.dC']]"
		[Register ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;Lcom/galvorio/location/lite/common/http/dC;)V", "GetMethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_Handler:Galvorio.Location.Lite.Common.Http.IHttpRequestServiceInvoker, Galvorio.Torrelio.Core")]
		void Enqueue (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1, global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener p2);

	}

	/// <summary>
	/// DoNotGenerateAcw marks that the existing Java class LW$yn is used as is, rather than a new
	/// Java wrapper type being created for this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/LW$yn", DoNotGenerateAcw=true)]
	public abstract class HttpRequestStub : global::Android.OS.Binder, global::Galvorio.Location.Lite.Common.Http.IHttpRequestService {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='LW$yn']/field[@name='yn']"
		[Register ("yn")]
		public static int TransactionCode {
			// Reads the Java static int field "yn" of LW$yn on every access; the ".I" suffix is
			// its JNI type code for int. Nothing is cached here.
			get { return _members.StaticFields.GetInt32Value ("yn.I"); }
		}

		/// <summary>
		/// Peer lookup keyed by LW$yn and shared by every instance call in this class;
		/// HttpRequestStubInvoker keeps its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/LW$yn", typeof (HttpRequestStub));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Always the LW$yn class itself, looked up through _members, not the runtime class of
			// the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists; transfer tells the base how to treat ownership
		/// of javaReference.
		/// </summary>
		protected HttpRequestStub (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='LW$yn']/constructor[@name='LW.yn' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HttpRequestStub ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero Handle means a peer was already bound before this body ran, so a second
			// Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass be created as its own matching Java
			// class rather than as plain LW$yn.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes ownership of the new local reference and binds it to this peer. It
			// must come between the start and finish steps, so FinishCreateInstance sees a bound
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java's asBinder on a managed subclass lands here and is dispatched to the managed
		/// virtual AsBinder, which may be overridden.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Location.Lite.Common.Http.HttpRequestStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpRequestStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='LW$yn']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// Calls Java's asBinder through the shared peer members. The "name.signature" id
			// selects the overload.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__result.Handle, JniHandleOwnership.TransferLocalRef);

		}

		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The Binder code (p0) and flags (p3) are plain ints and pass straight through. The two
		/// Parcels are wrapped without taking ownership of their handles.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Galvorio.Location.Lite.Common.Http.HttpRequestStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpRequestStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='LW$yn']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				// A null Parcel is passed to Java as a null reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrappers reachable until the JNI call returns, because only
				// their raw handles sit in __args.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_;
#pragma warning disable 0169
		static Delegate GetVw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler ()
		{
			if (cb_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ == null)
				cb_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_);
			return cb_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_;
		}

		/// <summary>
		/// Java's "Vw" call on a managed subclass arrives here. Both arguments are wrapped without
		/// ownership, then Execute is called on the managed override.
		/// </summary>
		static IntPtr n_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Location.Lite.Common.Http.HttpRequestStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpRequestStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo __ret = __this.Execute (p0, p1);
			// The ResponseInfo result goes back to Java as a new local reference owned by the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every concrete subclass must supply the behaviour Java reaches through
		/// "Vw".
		/// </summary>
		[Register ("Vw", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetVw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler")]
		public abstract global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Execute (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1);

		static Delegate cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_;
#pragma warning disable 0169
		static Delegate GetMethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler ()
		{
			if (cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ == null)
				cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_);
			return cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_;
		}

		/// <summary>
		/// Handles the two-argument Java "yn" overload and dispatches to Send. The three-argument
		/// overload has its own handler below, because the two differ in JNI signature.
		/// </summary>
		static IntPtr n_MethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Location.Lite.Common.Http.HttpRequestStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpRequestStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo __ret = __this.Send (p0, p1);
			// The converted result is returned as a local handle for Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register signature ends in ResponseInfo with two parameters. That signature is what
		/// separates this from the three-argument void "yn" overload bound as Enqueue.
		/// </summary>
		[Register ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetMethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler")]
		public abstract global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Send (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1);

		static Delegate cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_;
#pragma warning disable 0169
		static Delegate GetMethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_Handler ()
		{
			if (cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_ == null)
				cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_);
			return cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_;
		}

		/// <summary>
		/// Handles the three-argument Java "yn" overload. Nothing is returned, so any reply has to
		/// reach the caller through the listener argument.
		/// </summary>
		static void n_MethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Location.Lite.Common.Http.HttpRequestStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpRequestStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Looking up the listener as IHttpRequestListener yields either a managed
			// implementation or an IHttpRequestListenerInvoker wrapping a Java dC object.
			global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Enqueue (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; the listener passed in is the only channel this method has for delivering a
		/// ResponseInfo.
		/// </summary>
		[Register ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;Lcom/galvorio/location/lite/common/http/dC;)V", "GetMethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_Handler")]
		public abstract void Enqueue (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1, global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener p2);

	}

	/// <summary>
	/// Concrete type used when a Java LW$yn instance with no managed subclass reaches managed code.
	/// Each override forwards to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/LW$yn", DoNotGenerateAcw=true)]
	internal class HttpRequestStubInvoker : HttpRequestStub {

		/// <summary>
		/// Wraps an existing handle only; it never creates a Java object.
		/// </summary>
		public HttpRequestStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Same Java class as HttpRequestStub's _members, but keyed by this invoker type so that
		/// ManagedPeerType reports HttpRequestStubInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/LW$yn", typeof (HttpRequestStubInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("Vw", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetVw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler")]
		public override unsafe global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Execute (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1)
		{
			// The id pairs the Java name "Vw" with its JNI signature; InvokeAbstractObjectMethod
			// resolves the method by this pair.
			const string __id = "Vw.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become null Java references; non-null ones pass their existing
				// handles without new references.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// Dispatches through Java's virtual lookup, so whichever Java class the object
				// really is supplies the "Vw" body.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef makes the returned wrapper own and later release the local
				// reference from the call.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The wrappers stay reachable until the call returns, because __args holds only
				// raw handles the collector cannot see.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetMethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler")]
		public override unsafe global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Send (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1)
		{
			// Same shape as Execute, but targets the two-argument "yn" overload; the signature in
			// the id is what picks it over the three-argument one.
			const string __id = "yn.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result's local reference is owned by the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;Lcom/galvorio/location/lite/common/http/dC;)V", "GetMethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_Handler")]
		public override unsafe void Enqueue (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1, global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener p2)
		{
			// The id includes the dC listener parameter and a void return, which picks the
			// three-argument "yn" overload.
			const string __id = "yn.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;Lcom/galvorio/location/lite/common/http/dC;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// A null listener is sent to Java as a null reference. Otherwise the listener's
				// handle is read through its Java.Lang.Object peer.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Void call; no reference comes back, so there is nothing to wrap or release.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// All three wrappers stay reachable until Java has returned, since __args holds
				// only their raw handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
