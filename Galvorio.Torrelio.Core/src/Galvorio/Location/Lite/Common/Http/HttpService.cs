/*
 * Exposes a Java Android service class and its nested request executor to C#, forwarding calls in
 * both directions over JNI. Managed calls to OnBind, Execute, Send and Enqueue look up the Java
 * method by name and signature through the class's static _members table and invoke it virtually
 * on the peer Java object. Calls coming from Java arrive through connector delegates named in the
 * Register attributes. These rebuild managed wrappers from the raw handles and call the managed
 * virtual method, so an override in a C# subclass is what Java reaches. Each class keeps its own
 * _members, which must name the same Java class as its Register attribute.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Galvorio.Location.Lite.Common.Http {
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/location/lite/common/http/HttpService", DoNotGenerateAcw=true)]
	public class HttpService : global::Android.App.Service {
		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle of this Java class, resolved
		/// through _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds, which lets the base Java.Lang.Object machinery tell an instance of exactly this
		/// type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes ownership of javaReference or only borrows it.
		/// </summary>
		protected HttpService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe HttpService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, as when construction
			// started on the Java side activates this managed peer, so a second Java instance must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object, SetHandle takes over its local reference,
			// and FinishCreateInstance completes construction against the now set handle; the
			// calls depend on each other in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java onBind calls, created by the connector below on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on OnBind; it wraps n_OnBind with
		/// JNINativeWrapper.CreateDelegate on its first call and returns the cached delegate after
		/// that.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point for Java calls to onBind. It finds the managed peer for native__this and
		/// wraps the Intent without taking ownership of either handle, calls the virtual OnBind,
		/// and returns the binder to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Location.Lite.Common.Http.HttpService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent? p0)
		{
			// The id joins the Java method name and its JNI signature with a dot; _members uses it
			// to find and cache the method ID.
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				// A null Intent reaches Java as a null reference, IntPtr.Zero.
				__p0 [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns and releases it, so the raw __rm handle must not be reused.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle, passed only as a
				// raw value in __p0, cannot be released mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binding table for the Java HttpService class; every JNI lookup in the outer class goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/HttpService", typeof (HttpService));
		/// <summary>
		/// Managed peer of the Java nested class HttpService$yn, extending HttpRequestStub; its
		/// Java methods Vw and the two yn overloads appear here as Execute, Send and Enqueue.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/galvorio/location/lite/common/http/HttpService$yn", DoNotGenerateAcw=true)]
		public class HttpExecutor : global::Galvorio.Location.Lite.Common.Http.HttpRequestStub {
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

			protected HttpExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/galvorio/location/lite/common/http/HttpService;)V", "")]
			public unsafe HttpExecutor (global::Galvorio.Location.Lite.Common.Http.HttpService __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor signature from the enclosing type's JNI name; for
				// HttpExecutor itself this gives
				// (Lcom/galvorio/location/lite/common/http/HttpService;)V, matching the Register
				// attribute, since the Java constructor takes the outer service instance.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __p0 = stackalloc JniArgumentValue [1];
					// __self is the single constructor argument; a null service is passed as a
					// null Java reference.
					__p0 [0] = new JniArgumentValue (((object) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);

					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __p0);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __p0);
				} finally {
					// Holds __self until construction has finished, since JNI only received its
					// raw handle.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to Vw, filled lazily by the connector below.
			/// </summary>
			static Delegate cb_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_;
#pragma warning disable 0169
			static Delegate GetVw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler ()
			{
				if (cb_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ == null)
					cb_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_);
				return cb_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_;
			}

			/// <summary>
			/// Java calls to Vw land here and go to the virtual Execute, so a managed override of
			/// Execute answers Java callers; the ResponseInfo result is handed back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_Vw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Galvorio.Location.Lite.Common.Http.HttpService.HttpExecutor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpService.HttpExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Execute (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// Vw and the first yn overload have the same JNI signature. Only the Java name at the
			/// start of __id selects which method runs, so these strings must not be swapped
			/// between Execute and Send.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Vw", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetVw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler")]
			public override unsafe global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Execute (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1)
			{
				const string __id = "Vw.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;";
				try {
					var __p0 = stackalloc JniArgumentValue [2];
					__p0 [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__p0 [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Invoked virtually, so an override of Vw in the Java object's own class is
					// the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Cached delegate for the two argument yn overload, kept apart from the three argument
			/// one because their JNI signatures differ.
			/// </summary>
			static Delegate cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_;
#pragma warning disable 0169
			static Delegate GetMethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler ()
			{
				if (cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ == null)
					cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_);
				return cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_;
			}

			/// <summary>
			/// Java calls to yn(HttpConfigInfo, BaseRequest) are routed to Send here, with both
			/// arguments wrapped without taking ownership.
			/// </summary>
			static IntPtr n_MethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Galvorio.Location.Lite.Common.Http.HttpService.HttpExecutor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpService.HttpExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Send (p0, p1));
			}
#pragma warning restore 0169

			[global::Android.Runtime.RegisterAttribute ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetMethodYN_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler")]
			public override unsafe global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Send (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1)
			{
				// Differs from the Enqueue id only in its signature, which there has an extra dC
				// parameter and a void result; _members tells the overloads apart by the full
				// string.
				const string __id = "yn.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;";
				try {
					var __p0 = stackalloc JniArgumentValue [2];
					__p0 [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__p0 [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Cached delegate for the three argument yn overload, which returns nothing, hence the
			/// Action type below.
			/// </summary>
			static Delegate cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_;
#pragma warning disable 0169
			static Delegate GetMethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_Handler ()
			{
				if (cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_ == null)
					cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_);
				return cb_yn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_;
			}

			/// <summary>
			/// Java calls to the void yn overload reach Enqueue here; the listener handle is
			/// wrapped as IHttpRequestListener even though the Java parameter type is dC, and
			/// nothing is returned to Java.
			/// </summary>
			static void n_MethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Galvorio.Location.Lite.Common.Http.HttpService.HttpExecutor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpService.HttpExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.Enqueue (p0, p1, p2);
			}
#pragma warning restore 0169

			[global::Android.Runtime.RegisterAttribute ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;Lcom/galvorio/location/lite/common/http/dC;)V", "GetMethodYNdC_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_Handler")]
			public override unsafe void Enqueue (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1, global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener p2)
			{
				const string __id = "yn.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;Lcom/galvorio/location/lite/common/http/dC;)V";
				try {
					var __p0 = stackalloc JniArgumentValue [3];
					__p0 [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__p0 [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// p2 is an interface, so it is cast to Java.Lang.Object for its handle; a
					// listener implementation that is not a Java.Lang.Object makes this cast throw
					// InvalidCastException.
					__p0 [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					// The Java signature ends in V, so the void invoke is used and there is no
					// returned reference to wrap.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __p0);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					// All three wrappers stay alive until the call returns, as only their raw
					// handles went into __p0.
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Inside HttpExecutor this field hides the outer HttpService._members, so every lookup
			/// in the nested class targets HttpService$yn rather than the service class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/HttpService$yn", typeof (global::Galvorio.Location.Lite.Common.Http.HttpService.HttpExecutor));
		}
	}
}
