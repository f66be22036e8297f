using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Location.Vdr.Listener {
	// Implemented by VdrManager. No file names its Java class, so the Register name below is this type's own name.
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/listener/ILoadResultListener", DoNotGenerateAcw=true)]
	public partial interface ILoadResultListener : IJavaObject, IJavaPeerable {
		[global::Android.Runtime.Register ("handleLoadResult", "(Z)V", "")]
		void HandleLoadResult (bool p0);
	}
}
