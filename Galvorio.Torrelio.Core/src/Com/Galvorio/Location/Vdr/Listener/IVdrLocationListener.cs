using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Location.Vdr.Listener {
	// Passed to VdrManager.RegisterVdrLocationLis; no caller names its methods.
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/listener/IVdrLocationListener", DoNotGenerateAcw=true)]
	public partial interface IVdrLocationListener : IJavaObject, IJavaPeerable {
	}
}
