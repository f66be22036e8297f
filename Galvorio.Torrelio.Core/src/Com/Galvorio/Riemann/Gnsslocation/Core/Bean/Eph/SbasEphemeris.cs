/*
 * Binds the Java SbasEphemeris class as an opaque object, with nothing callable from managed code.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/SbasEphemeris", DoNotGenerateAcw=true)]
	public class SbasEphemeris : global::Java.Lang.Object {
		protected SbasEphemeris (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
