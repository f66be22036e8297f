/*
 * Managed wrapper for the Java Credential class, with only a protected constructor that wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Wisesecurity.Ucs.Credential {
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/credential/Credential", DoNotGenerateAcw=true)]
	public class Credential : global::Java.Lang.Object {
		protected Credential (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
