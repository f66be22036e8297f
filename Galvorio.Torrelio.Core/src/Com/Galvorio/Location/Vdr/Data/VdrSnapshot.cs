/*
 * Wraps the Java class com/galvorio/location/vdr/data/FB, built from an array of
 * GnssRawObservation, a MotionSensors and a Location, with one getter for each. The constructor
 * turns the array into a temporary Java array and passes the other two as handles. It then copies
 * the array slots back and frees the temporary reference. Each getter calls its Java method
 * through the shared _members cache and wraps the result. The observations come back as a new
 * managed array copied from the Java one. The n_ callbacks send managed override results back to
 * Java as new local references.
 */
using Android.Runtime;
using Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs;
using Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Galvorio.Location.Vdr.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='FB']"
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/data/FB", DoNotGenerateAcw=true)]
	public class VdrSnapshot : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the FB class; the constructor and getters all resolve their Java
		/// targets through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/vdr/data/FB", typeof (VdrSnapshot));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java FB object without calling any Java constructor.
		/// </summary>
		protected VdrSnapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "([Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;Landroid/location/Location;)V", "")]
		public unsafe VdrSnapshot (Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation[] p0, Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors? p1, global::Android.Locations.Location? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound peer skips Java construction, and no Java array is created for p0
			// in that case.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the temporary Java array before the try, so the finally block can copy it
			// back and free it even if construction throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A null MotionSensors or Location is passed as a zero handle; the array is passed
				// through its own temporary handle.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The same three-argument JNI signature is given to both the start and finish
				// steps, so both resolve the same Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;Landroid/location/Location;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;Landroid/location/Location;)V", this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array's slots back into p0, so any element the Java
					// constructor replaced is seen by the caller. This runs only for a non-null
					// array.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					// Frees only this frame's local reference to the array; the Java object can
					// keep its own reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps all three argument wrappers alive until construction has finished with
				// their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_GetMotionSensors;
#pragma warning disable 0169
		static Delegate GetGetMotionSensorsHandler ()
		{
			if (cb_GetMotionSensors == null)
				cb_GetMotionSensors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMotionSensors);
			return cb_GetMotionSensors;
		}

		static IntPtr n_GetMotionSensors (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference to the managed result; a null result becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetMotionSensors ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='FB']/method[@name='FB' and count(parameter)=0]"
		[global::Android.Runtime.Register ("FB", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;", "GetGetMotionSensorsHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors? GetMotionSensors ()
		{
			// Java method FB with no parameters, returning MotionSensors.
			const string __id = "FB.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes over the returned local reference; a null result from Java gives null.
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_GetLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_GetLocation == null)
				cb_GetLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_GetLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLocation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='FB']/method[@name='Vw' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Vw", "()Landroid/location/Location;", "GetGetLocationHandler")]
		public virtual unsafe global::Android.Locations.Location? GetLocation ()
		{
			// Java method Vw with no parameters, returning an android.location.Location.
			const string __id = "Vw.()Landroid/location/Location;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_GetObservations;
#pragma warning disable 0169
		static Delegate GetGetObservationsHandler ()
		{
			if (cb_GetObservations == null)
				cb_GetObservations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObservations);
			return cb_GetObservations;
		}

		static IntPtr n_GetObservations (IntPtr jnienv, IntPtr native__this)
		{
			// Builds a new Java array from the managed result for Java to receive.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetObservations ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='FB']/method[@name='yn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("yn", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;", "GetGetObservationsHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation[]? GetObservations ()
		{
			// Java method yn with no parameters, returning a GnssRawObservation array.
			const string __id = "yn.()[Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the returned Java array into a new managed array and releases the local
			// reference. Each call returns a separate array, and a null result gives null.
			return (Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation));
		}

	}
}
