/*
 * Wraps a Java GlonassNav object for managed code without binding any of its fields or methods.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav", DoNotGenerateAcw=true)]
	public class GlonassNav : global::Java.Lang.Object {
		protected GlonassNav (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
