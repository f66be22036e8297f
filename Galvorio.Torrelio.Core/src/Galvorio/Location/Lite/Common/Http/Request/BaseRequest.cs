/*
 * Binds Java BaseRequest without members: managed code can hold and pass instances but not read
 * them.
 */
using System;
using Android.Runtime;

namespace Galvorio.Location.Lite.Common.Http.Request {
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/request/BaseRequest", DoNotGenerateAcw=true)]
	public class BaseRequest : global::Java.Lang.Object {
		protected BaseRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
