/*
 * Opaque managed handle for a Java IrnssEphemeris, binding no members.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	/// <summary>
	/// The Java class already exists, so no Java wrapper is generated.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/IrnssEphemeris", DoNotGenerateAcw=true)]
	public class IrnssEphemeris : global::Java.Lang.Object {
		protected IrnssEphemeris (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
