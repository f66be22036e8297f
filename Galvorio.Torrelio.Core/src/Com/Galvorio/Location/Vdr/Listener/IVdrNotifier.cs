using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Location.Vdr.Listener {
	// Implemented by VdrLocationReceiver and handed to VdrEventNotifier.SetNotifier; no caller names its methods.
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/listener/yn", DoNotGenerateAcw=true)]
	public partial interface IVdrNotifier : IJavaObject, IJavaPeerable {
	}
}
