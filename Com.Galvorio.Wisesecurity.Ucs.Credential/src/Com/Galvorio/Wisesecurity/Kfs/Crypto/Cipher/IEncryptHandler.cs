/*
 * Binds the Java EncryptHandler interface. Its five methods accept input as a byte array or a
 * string, and each returns an EncryptHandler, so calls can chain. No connector is named, so no
 * Invoker bridge exists for them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Wisesecurity.Kfs.Crypto.Cipher {
	// Implemented by CredentialEncryptHandler; the Java name follows the binding's I-prefix rule.
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/kfs/crypto/cipher/EncryptHandler", DoNotGenerateAcw=true)]
	public partial interface IEncryptHandler : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The two Java from overloads differ only in JNI signature: a byte array here, a String in
		/// the next one.
		/// </summary>
		[global::Android.Runtime.Register ("from", "([B)Lcom/galvorio/wisesecurity/kfs/crypto/cipher/EncryptHandler;", "")]
		IEncryptHandler? From (byte[]? p0);

		[global::Android.Runtime.Register ("from", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/kfs/crypto/cipher/EncryptHandler;", "")]
		IEncryptHandler? From (string? p0);

		[global::Android.Runtime.Register ("fromBase64", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/kfs/crypto/cipher/EncryptHandler;", "")]
		IEncryptHandler? FromBase64 (string? p0);

		[global::Android.Runtime.Register ("fromBase64Url", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/kfs/crypto/cipher/EncryptHandler;", "")]
		IEncryptHandler? FromBase64Url (string? p0);

		/// <summary>
		/// Returns the nullable interface type, as every method here does.
		/// </summary>
		[global::Android.Runtime.Register ("fromHex", "(Ljava/lang/String;)Lcom/galvorio/wisesecurity/kfs/crypto/cipher/EncryptHandler;", "")]
		IEncryptHandler? FromHex (string? p0);
	}
}
