/*
 * Binds a further Java class under SigningInterceptorBase with the same two entry points as
 * SignatureInterceptor: Intercept for an OkHttp chain and SignRequest, mapped to the Java method
 * yn, from a Request and a VwClass value to a Request. Managed calls are forwarded through this
 * class's own _members cache to its Java class. Java calls on a managed subclass reach the virtual
 * overrides through the n_ callbacks. The Java object is created in the public constructor, and
 * every later call depends on the handle stored there.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Location.Lite.Common.Http.Interceptor {
	// Metadata.xml XPath type reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='d2']"
	[Register ("com/galvorio/location/lite/common/http/interceptor/d2", DoNotGenerateAcw=true)]
	public class SigningChainInterceptor : global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningInterceptorBase {
		/// <summary>
		/// This cache is separate from the base class's, so every lookup in this class targets this
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/interceptor/d2", typeof (SigningChainInterceptor));

		/// <summary>
		/// The new keyword hides the inherited class_ref, so this type reports its own Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the base object use this class's cache when it resolves members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Lets the runtime make a nonvirtual call on this Java class for a managed subclass,
			// so base calls from an override reach Java instead of recursing.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected SigningChainInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached per class, filled on first request.
		/// </summary>
		static Delegate cb_intercept_Lokhttp3_Interceptor_Chain_;
#pragma warning disable 0169
		static Delegate GetIntercept_Lokhttp3_Interceptor_Chain_Handler ()
		{
			if (cb_intercept_Lokhttp3_Interceptor_Chain_ == null)
				cb_intercept_Lokhttp3_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Intercept_Lokhttp3_Interceptor_Chain_);
			return cb_intercept_Lokhttp3_Interceptor_Chain_;
		}

		/// <summary>
		/// Wraps the receiver and chain while leaving JNI's call-scoped references with JNI,
		/// dispatches to the virtual Intercept, and returns a fresh local reference to Java.
		/// </summary>
		static IntPtr n_Intercept_Lokhttp3_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningChainInterceptor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningChainInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.IInterceptorChain p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IInterceptorChain> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Response __ret = __this.Intercept (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on SignRequest; the delegate is created
		/// once and reused.
		/// </summary>
		static Delegate GetYn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_Handler ()
		{
			if (cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ == null)
				cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_);
			return cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_;
		}

		/// <summary>
		/// Java entry point for yn: wraps the Request and VwClass arguments, calls the virtual
		/// SignRequest, and hands the result back as a new local reference.
		/// </summary>
		static IntPtr n_Yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningChainInterceptor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningChainInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Request p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Sign.VwClass p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Sign.VwClass> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Request __ret = __this.SignRequest (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='d2']/constructor[@name='d2' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SigningChainInterceptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java side created this object, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so a managed subclass gets its matching Java class; SetHandle
			// must come before FinishCreateInstance, which invokes the ()V constructor on that
			// handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='d2']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='okhttp3.Interceptor$Chain']]"
		[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler")]
		public override unsafe global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as IntPtr.Zero, so Java sees a null chain.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("intercept.(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", this, __args);
				// The returned wrapper takes ownership of the local reference and releases it.
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='d2']/method[@name='yn' and count(parameter)=2 and parameter[1][@type='okhttp3.Request'] and parameter[2][@type='com.galvorio.location.lite.common.http.sign.Vw']]"
		[Register ("yn", "(Lokhttp3/Request;Lcom/galvorio/location/lite/common/http/sign/Vw;)Lokhttp3/Request;", "GetYn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_Handler")]
		public override unsafe global::Square.OkHttp3.Request SignRequest (global::Square.OkHttp3.Request p0, global::Galvorio.Location.Lite.Common.Http.Sign.VwClass p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null second argument is sent as IntPtr.Zero; for example, SignRequest(req,
				// null) passes req's handle and then zero.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The lookup key is the name yn, a dot and the JNI signature; any mismatch with
				// the Java declaration fails the call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("yn.(Lokhttp3/Request;Lcom/galvorio/location/lite/common/http/sign/Vw;)Lokhttp3/Request;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeping both arguments alive until the call returns stops their handles from
				// being released mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
