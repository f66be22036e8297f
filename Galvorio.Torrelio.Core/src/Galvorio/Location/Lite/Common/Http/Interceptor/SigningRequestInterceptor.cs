/*
 * Binds another Java class under SigningInterceptorBase that offers Intercept, taking an OkHttp
 * chain and returning a Response, and SignRequest, bound to the Java method yn, taking a Request
 * and a VwClass value and returning a Request. Outgoing managed calls go through this class's own
 * _members cache to its Java class. Incoming Java calls on a managed subclass come back through
 * the n_ callbacks to the virtual overrides. The public constructor has to create the Java object
 * first, because every later call sends the handle it stores.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Location.Lite.Common.Http.Interceptor {
	// Metadata.xml XPath type reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='dC']"
	[Register ("com/galvorio/location/lite/common/http/interceptor/dC", DoNotGenerateAcw=true)]
	public class SigningRequestInterceptor : global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningInterceptorBase {
		/// <summary>
		/// This class has its own cache, distinct from the base class's, so lookups resolve against
		/// this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/interceptor/dC", typeof (SigningRequestInterceptor));

		/// <summary>
		/// Hides the inherited class_ref, so code naming this type gets this Java class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies this class's cache to the base object for member resolution.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used with ThresholdType so that for a managed subclass the runtime calls this Java
			// class nonvirtually, and an override calling base does not recurse.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime path for wrapping an existing Java object; transfer says whether the reference
		/// is taken over.
		/// </summary>
		protected SigningRequestInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached per class and created lazily by the handler below.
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
		/// Wraps the receiver and chain without owning JNI's references, calls the virtual
		/// Intercept so an override can run, and returns a new local reference that the Java caller
		/// owns.
		/// </summary>
		static IntPtr n_Intercept_Lokhttp3_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningRequestInterceptor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningRequestInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.IInterceptorChain p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IInterceptorChain> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Response __ret = __this.Intercept (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_;
#pragma warning disable 0169
		/// <summary>
		/// Named by SignRequest's Register attribute; the delegate is built on first request and
		/// kept.
		/// </summary>
		static Delegate GetYn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_Handler ()
		{
			if (cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ == null)
				cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_);
			return cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_;
		}

		/// <summary>
		/// Java-to-managed path for yn: wraps both arguments, calls the virtual SignRequest, and
		/// returns its Request as a local reference.
		/// </summary>
		static IntPtr n_Yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningRequestInterceptor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningRequestInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Request p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Sign.VwClass p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Sign.VwClass> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Request __ret = __this.SignRequest (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='dC']/constructor[@name='dC' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SigningRequestInterceptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early when a handle already exists, as happens when Java created the
			// instance, so no duplicate Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creating the instance for the runtime type gives a managed subclass its own Java
			// class; the handle must be stored before FinishCreateInstance runs the ()V
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='dC']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='okhttp3.Interceptor$Chain']]"
		[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler")]
		public override unsafe global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null chain is passed as IntPtr.Zero, which Java reads as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("intercept.(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", this, __args);
				// TransferLocalRef makes the returned wrapper responsible for releasing the call's
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='dC']/method[@name='yn' and count(parameter)=2 and parameter[1][@type='okhttp3.Request'] and parameter[2][@type='com.galvorio.location.lite.common.http.sign.Vw']]"
		[Register ("yn", "(Lokhttp3/Request;Lcom/galvorio/location/lite/common/http/sign/Vw;)Lokhttp3/Request;", "GetYn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_Handler")]
		public override unsafe global::Square.OkHttp3.Request SignRequest (global::Square.OkHttp3.Request p0, global::Galvorio.Location.Lite.Common.Http.Sign.VwClass p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes each argument's handle in order; for example, SignRequest(req, v) sends
				// req's handle first and v's second, with IntPtr.Zero for either one that is null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key joins yn, a dot and the JNI signature, and it must match the Java method
				// exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("yn.(Lokhttp3/Request;Lcom/galvorio/location/lite/common/http/sign/Vw;)Lokhttp3/Request;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the Java call returns, so their handles
				// remain valid throughout.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
