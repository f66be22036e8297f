/*
 * Managed wrapper for the Java ReportOption class, exposing only a protected constructor that
 * wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Wisesecurity.Ucs.Common.Report {
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/common/report/ReportOption", DoNotGenerateAcw=true)]
	public class ReportOption : global::Java.Lang.Object {
		protected ReportOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
