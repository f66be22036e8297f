/*
 * Managed wrapper for the Java CredentialCipherText class; its sole member is the protected
 * constructor that wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Wisesecurity.Ucs.Credential.Crypto.Cipher {
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/credential/crypto/cipher/CredentialCipherText", DoNotGenerateAcw=true)]
	public class CredentialCipherText : global::Java.Lang.Object {
		protected CredentialCipherText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
