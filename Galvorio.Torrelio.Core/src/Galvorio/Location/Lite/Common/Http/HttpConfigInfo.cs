/*
 * Opaque managed peer of the Java HttpConfigInfo class; only the runtime or a subclass can create
 * one, by wrapping a Java handle.
 */
using System;
using Android.Runtime;

namespace Galvorio.Location.Lite.Common.Http {
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/HttpConfigInfo", DoNotGenerateAcw=true)]
	public class HttpConfigInfo : global::Java.Lang.Object {
		protected HttpConfigInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
