/*
 * Wraps a Java ResponseInfo reference; no fields or methods are bound.
 */
using System;
using Android.Runtime;

namespace Galvorio.Location.Lite.Common.Http.Response {
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/response/ResponseInfo", DoNotGenerateAcw=true)]
	public class ResponseInfo : global::Java.Lang.Object {
		/// <summary>
		/// Used by the runtime to wrap a Java handle.
		/// </summary>
		protected ResponseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
