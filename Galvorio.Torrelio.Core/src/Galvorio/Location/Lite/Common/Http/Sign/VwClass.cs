/*
 * Managed peer of the Java class registered as sign/Vw, binding no members;
 * SigningInterceptorBase.SignRequest takes it as its second argument.
 */
using System;
using Android.Runtime;

namespace Galvorio.Location.Lite.Common.Http.Sign {
	[global::Android.Runtime.Register ("com/galvorio/location/lite/common/http/sign/Vw", DoNotGenerateAcw=true)]
	public class VwClass : global::Java.Lang.Object {
		protected VwClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
