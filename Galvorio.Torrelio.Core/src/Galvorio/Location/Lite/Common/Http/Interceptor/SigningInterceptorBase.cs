using System;
using Android.Runtime;

namespace Galvorio.Location.Lite.Common.Http.Interceptor {
	// The common base of SignatureInterceptor (E5), SigningChainInterceptor (d2) and SigningRequestInterceptor (dC).
	// No file names its Java class, so the Register name below is this type's own name, not the SDK's.
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/interceptor/SigningInterceptorBase", DoNotGenerateAcw=true)]
	public abstract class SigningInterceptorBase : global::Galvorio.Location.Lite.Common.Http.Interceptor.BaseInterceptor {
		protected SigningInterceptorBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("yn", "(Lokhttp3/Request;Lcom/galvorio/location/lite/common/http/sign/Vw;)Lokhttp3/Request;", "GetYn_Lokhttp3_Request_Lcom_galvorio_location_lite_common_http_sign_Vw_Handler")]
		public abstract global::Square.OkHttp3.Request SignRequest (global::Square.OkHttp3.Request p0, global::Galvorio.Location.Lite.Common.Http.Sign.VwClass p1);
	}
}
