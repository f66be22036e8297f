/*
 * Managed type for a Java QzssEphemeris; the protected constructor is its only member, used to
 * wrap a handle.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/QzssEphemeris", DoNotGenerateAcw=true)]
	public class QzssEphemeris : global::Java.Lang.Object {
		protected QzssEphemeris (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
