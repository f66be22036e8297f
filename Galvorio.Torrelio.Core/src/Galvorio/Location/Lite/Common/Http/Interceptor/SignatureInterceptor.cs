/*
 * Binds a Java interceptor class that extends SigningInterceptorBase here and has two entry
 * points: Intercept, which takes an OkHttp chain and returns a Response, and SignRequest, bound to
 * the Java method yn, which takes a Request and a VwClass value and returns the Request that Java
 * produces. Both work in two directions. Managed calls go out through _members to the Java method.
 * Java calls on a managed subclass come back through the n_ callbacks to the virtual overrides.
 * The public constructor creates the Java object first, and every later call uses the handle it
 * stores.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Location.Lite.Common.Http.Interceptor {
	// Metadata.xml XPath type reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='E5']"
	[Register ("com/galvorio/location/lite/common/http/interceptor/E5", DoNotGenerateAcw=true)]
	public class SignatureInterceptor : global::Galvorio.Location.Lite.Common.Http.Interceptor.SigningInterceptorBase {
		/// <summary>
		/// This class keeps its own cache, separate from the base class's, so lookups resolve
		/// against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/lite/common/http/interceptor/E5", typeof (SignatureInterceptor));

		/// <summary>
		/// The new keyword hides the base class's class_ref, so code that names this type gets this
		/// Java class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base object this class's cache for member resolution.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets the runtime choose a nonvirtual call on this Java
			// class when the instance is a managed subclass, so an override that calls base does
			// not recurse.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states who owns
		/// the reference.
		/// </summary>
		protected SignatureInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached per class and built on first request by the handler below.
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
		/// Finds managed wrappers without taking over JNI's references, which stay valid only for
		/// this call, then returns a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_Intercept_Lokhttp3_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Location.Lite.Common.Http.Interceptor.SignatureInterceptor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Interceptor.SignatureInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.IInterceptorChain p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IInterceptorChain> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Response __ret = __this.Intercept (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SignRequest's Register attribute; like the Intercept handler, it is
		/// built once and reused.
		/// </summary>
		static Delegate GetYn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_Handler ()
		{
			if (cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ == null)
				cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_);
			return cb_yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_;
		}

		/// <summary>
		/// Marshals both arguments, calls the virtual SignRequest so a managed override runs, and
		/// returns the resulting Request as a local reference.
		/// </summary>
		static IntPtr n_Yn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Location.Lite.Common.Http.Interceptor.SignatureInterceptor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Interceptor.SignatureInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Request p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Location.Lite.Common.Http.Sign.VwClass p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Sign.VwClass> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Request __ret = __this.SignRequest (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='E5']/constructor[@name='E5' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SignatureInterceptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a handle is already set, such as when Java itself created the
			// instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type gives a managed subclass its own Java class; the handle is
			// stored before FinishCreateInstance runs the Java ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='E5']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='okhttp3.Interceptor$Chain']]"
		[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler")]
		public override unsafe global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null chain becomes IntPtr.Zero, which Java receives as a null argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("intercept.(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", this, __args);
				// TransferLocalRef hands the call's local reference to the returned wrapper, which
				// then releases it.
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.lite.common.http.interceptor']/class[@name='E5']/method[@name='yn' and count(parameter)=2 and parameter[1][@type='okhttp3.Request'] and parameter[2][@type='com.galvorio.location.lite.common.http.sign.Vw']]"
		[Register ("yn", "(Lokhttp3/Request;Lcom/galvorio/location/lite/common/http/sign/Vw;)Lokhttp3/Request;", "GetYn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_Handler")]
		public override unsafe global::Square.OkHttp3.Request SignRequest (global::Square.OkHttp3.Request p0, global::Galvorio.Location.Lite.Common.Http.Sign.VwClass p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Each argument is passed by its handle; for example, SignRequest(req, null) sends
				// req's handle and IntPtr.Zero.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key must equal the method name yn, a dot and the JNI signature exactly, or
				// the lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("yn.(Lokhttp3/Request;Lcom/galvorio/location/lite/common/http/sign/Vw;)Lokhttp3/Request;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until the Java call returns, so their handles stay
				// valid for its whole duration.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
