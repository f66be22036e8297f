/*
 * Managed wrapper for the Java BaseReportMsgBuilder class, with just the protected constructor
 * that wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Wisesecurity.Kfs.HA.Message {
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/kfs/ha/message/BaseReportMsgBuilder", DoNotGenerateAcw=true)]
	public class BaseReportMsgBuilder : global::Java.Lang.Object {
		protected BaseReportMsgBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
