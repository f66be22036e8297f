/*
 * Binds a Java listener interface with one callback, which is handed a VdrSnapshot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Location.Vdr.Listener {
	// Implemented by VdrManager; passed to VdrLocationReceiver.Subscribe.
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/listener/Vw", DoNotGenerateAcw=true)]
	public partial interface IVdrDataListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The JNI signature takes one object argument and returns void (V).
		/// </summary>
		[global::Android.Runtime.Register ("onVdrDataReceived", "(Lcom/galvorio/location/vdr/data/FB;)V", "")]
		void OnVdrDataReceived (global::Com.Galvorio.Location.Vdr.Data.VdrSnapshot p0);
	}
}
