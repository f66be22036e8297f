using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Wisesecurity.Ucs.Common.Log {
	[global::Android.Runtime.Register ("com/galvorio/wisesecurity/ucs/common/log/ILogUcs", DoNotGenerateAcw=true)]
	public partial interface ILogUcs : IJavaObject, IJavaPeerable {
	}
}
