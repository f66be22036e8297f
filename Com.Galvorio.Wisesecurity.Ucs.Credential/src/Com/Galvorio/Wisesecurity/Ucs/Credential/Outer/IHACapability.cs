using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Wisesecurity.Ucs.Credential.Outer {
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/credential/outer/HACapability", DoNotGenerateAcw=true)]
	public partial interface IHACapability : IJavaObject, IJavaPeerable {
	}
}
