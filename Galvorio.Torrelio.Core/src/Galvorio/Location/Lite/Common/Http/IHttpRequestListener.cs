/*
 * Declares a managed contract for a Java listener that takes a ResponseInfo, plus an invoker class
 * that lets a Java object implementing "com/galvorio/location/lite/common/http/dC" be used through
 * that contract from C#. Calls run both ways. On the invoker, OnResponse calls the Java method
 * "yn" through JNI. The static n_ handler, named as the connector in the interface's Register
 * attribute, lets Java call OnResponse on a managed implementation. The invoker holds a global
 * reference to the wrapped object's runtime class from construction until Dispose, and caches the
 * method IDs it looks up against that class on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Location.Lite.Common.Http {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='dC']"
	[Register ("com/galvorio/location/lite/common/http/dC", "", "Galvorio.Location.Lite.Common.Http.IHttpRequestListenerInvoker")]
	public interface IHttpRequestListener : global::Android.OS.IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http']/interface[@name='dC']/method[@name='yn' and count(parameter)=1 and parameter[1][@type='com.galvorio.location.lite.common.http.response.ResponseInfo']]"
		[Register ("yn", "(Lcom/galvorio/location/lite/common/http/response/ResponseInfo;)V", "GetMethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_Handler:Galvorio.Location.Lite.Common.Http.IHttpRequestListenerInvoker, Galvorio.Torrelio.Core")]
		void OnResponse (global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo p0);

	}

	/// <summary>
	/// The base constructor receives its handle through Validate, so a handle whose class does not
	/// implement dC throws InvalidCastException before any peer is bound to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/dC", DoNotGenerateAcw=true)]
	internal class IHttpRequestListenerInvoker : global::Java.Lang.Object, IHttpRequestListener {

		/// <summary>
		/// Peer lookup keyed by the Java interface name. It gives java_class_ref the interface
		/// class that Validate checks instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/dC", typeof (IHttpRequestListenerInvoker));

		static IntPtr java_class_ref {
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
			// Unlike java_class_ref, this returns the concrete runtime class of the wrapped
			// object, captured in the constructor.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. The constructor sets it and
		/// Dispose releases it; every method ID below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static IHttpRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHttpRequestListener> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs inside the base(...) argument, before the instance exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.galvorio.location.lite.common.http.dC'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips DeleteGlobalRef instead
			// of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHttpRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one so later calls can use it, then the local one
			// is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate created on the first request and reused for every later Java-to-managed call.
		/// </summary>
		static Delegate cb_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_;
#pragma warning disable 0169
		static Delegate GetMethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_Handler ()
		{
			if (cb_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_ == null)
				cb_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_);
			return cb_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_;
		}

		static void n_MethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer wraps the handles Java passed in without taking ownership, since the
			// Java caller still owns those references.
			global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means "yn" has not been looked up yet on class_ref.
		/// </summary>
		IntPtr id_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_;
		public unsafe void OnResponse (global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo p0)
		{
			if (id_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_ == IntPtr.Zero)
				id_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_ = JNIEnv.GetMethodID (class_ref, "yn", "(Lcom/galvorio/location/lite/common/http/response/ResponseInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// A null ResponseInfo reaches Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_, __args);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the managed result's Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
			// returned wrapper, which becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
