/*
 * Managed wrapper for the Java CredentialSignAlg class, with just the protected constructor that
 * wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Signer {
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/credential/crypto/signer/CredentialSignAlg", DoNotGenerateAcw=true)]
	public class CredentialSignAlg : global::Java.Lang.Object {
		protected CredentialSignAlg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
