/*
 * Binds the Java class dC$yn, an Android Binder that implements the request listener interface, so
 * C# code can receive ResponseInfo callbacks by subclassing ResponseCallbackStub and overriding
 * OnResponse. Java calls to yn(ResponseInfo), asBinder and onTransact reach the managed methods
 * through cached connector delegates, while managed calls go the other way through the _members
 * table. When Java hands over an instance with no managed subclass, ResponseCallbackStubInvoker
 * wraps it and forwards OnResponse back to the Java implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Galvorio.Location.Lite.Common.Http {
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/location/lite/common/http/dC$yn", DoNotGenerateAcw=true)]
	public abstract class ResponseCallbackStub : global::Android.OS.Binder, global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener {
		/// <summary>
		/// Reads the Java static int field yn on every access with no managed caching, so a value
		/// changed on the Java side shows up on the next read.
		/// </summary>
		[global::Android.Runtime.Register ("yn")]
		public static int StatusCode {
			get {
				const string __id = "yn.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}
		/// <summary>
		/// Hides the base class's class_ref with this Java class's handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ResponseCallbackStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ResponseCallbackStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips making a Java object when one is already attached, as for an instance
			// activated from Java.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for asBinder calls from Java, built on first request.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java asBinder calls reach the managed AsBinder here, so a subclass override decides
		/// which binder Java receives.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Location.Lite.Common.Http.ResponseCallbackStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.ResponseCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// The method takes no arguments, so null stands in for the argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// p0 and p3 are the transaction code and flags as plain ints and need no wrapping; only
		/// the two Parcels, data and reply, are wrapped without taking ownership.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Galvorio.Location.Lite.Common.Http.ResponseCallbackStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.ResponseCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.OnTransact (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				var __p0 = stackalloc JniArgumentValue [4];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__p0 [2] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__p0 [3] = new JniArgumentValue (p3);
				// The Java boolean comes back directly; under the Binder contract true means the
				// transaction was handled.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __p0);
				return __rm;
			} finally {
				// Only the parcels are kept alive; the int arguments carry no handles.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate cb_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_;
#pragma warning disable 0169
		static Delegate GetMethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_Handler ()
		{
			if (cb_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_ == null)
				cb_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_);
			return cb_yn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_;
		}

		/// <summary>
		/// Java calls to yn(ResponseInfo) reach OnResponse here: for a C# subclass that is its
		/// override, for a wrapped Java only object it is the invoker's forwarding method.
		/// </summary>
		static void n_MethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Location.Lite.Common.Http.ResponseCallbackStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.ResponseCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every managed subclass must supply response handling; the invoker below
		/// supplies it for objects created in Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("yn", "(Lcom/galvorio/location/lite/common/http/response/ResponseInfo;)V", "GetMethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_Handler")]
		public abstract void OnResponse (global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo? p0);

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/dC$yn", typeof (ResponseCallbackStub));
	}

	/// <summary>
	/// Registered under the same Java name as ResponseCallbackStub so it can stand for dC$yn
	/// objects that have no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/dC$yn", DoNotGenerateAcw=true)]
	internal class ResponseCallbackStubInvoker : ResponseCallbackStub {
		public ResponseCallbackStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("yn", "(Lcom/galvorio/location/lite/common/http/response/ResponseInfo;)V", "GetMethodYN_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_Handler")]
		public override unsafe void OnResponse (global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo? p0)
		{
			const string __id = "yn.(Lcom/galvorio/location/lite/common/http/response/ResponseInfo;)V";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstractVoidMethod calls the Java implementation of yn, as this managed
				// method has no logic of its own.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __p0);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Own table whose managed peer type is the invoker, while the Java class stays dC$yn.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/dC$yn", typeof (ResponseCallbackStubInvoker));
	}
}
