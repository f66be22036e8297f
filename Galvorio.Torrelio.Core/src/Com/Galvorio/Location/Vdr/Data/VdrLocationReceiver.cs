/*
 * Wraps the Java class com/galvorio/location/vdr/data/LW, which also implements IVdrNotifier, and
 * exposes five instance methods. Flush and FlushBatch share the Java name Vw. GetLocation,
 * OnLocationChanged and Subscribe share yn. In both cases only the JNI signature tells them apart.
 * Object arguments go to Java as handles. The observation array in FlushBatch is copied into a new
 * Java array for the call and copied back afterwards, so Java's changes to its slots show up in
 * the caller's array. The n_ callbacks carry calls from Java back to managed overrides.
 * FlushBatch's callback does the same copying in reverse.
 */
using Android.Runtime;
using Android.Locations;
using Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs;
using Com.Galvorio.Location.Vdr.Listener;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Galvorio.Location.Vdr.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='LW']"
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/data/LW", DoNotGenerateAcw=true)]
	public class VdrLocationReceiver : global::Java.Lang.Object, global::Com.Galvorio.Location.Vdr.Listener.IVdrNotifier {
		/// <summary>
		/// Member cache for the LW class; every forwarded call in this type finds its method ID
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/vdr/data/LW", typeof (VdrLocationReceiver));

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
		/// Wraps an existing Java LW object, for example one Java hands back as an IVdrNotifier.
		/// </summary>
		protected VdrLocationReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VdrLocationReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound peer needs no new Java object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the no-argument construction after SetHandle has bound the handle to
				// this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached on first request; Java uses it to call a managed override of Flush.
		/// </summary>
		static Delegate? cb_Flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_Flush == null)
				cb_Flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
			return cb_Flush;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrLocationReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Flush ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='LW']/method[@name='Vw' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Vw", "()V", "GetFlushHandler")]
		public virtual unsafe void Flush ()
		{
			// Signature ()V picks Flush; the other Java method named Vw takes an array and a long.
			const string __id = "Vw.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Its delegate type (_JniMarshal_PPLJ_V) matches the callback's shape: environment, this,
		/// one object reference and one long.
		/// </summary>
		static Delegate? cb_FlushBatch;
#pragma warning disable 0169
		static Delegate GetFlushBatchHandler ()
		{
			if (cb_FlushBatch == null)
				cb_FlushBatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_FlushBatch);
			return cb_FlushBatch;
		}

		static void n_FlushBatch (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvorio.Location.Vdr.Data.VdrLocationReceiver __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrLocationReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed array of GnssRawObservation wrappers; a
			// null reference gives null.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation[]? p0 = (Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation));
			__this.FlushBatch (p0, p1);
			// Writes the slots of the managed array back into the Java array, so a managed
			// override that replaces elements is seen by the Java caller. This is skipped when the
			// array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='LW']/method[@name='Vw' and count(parameter)=2 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.obs.GnssRawObservation[]'] and parameter[2][@type='long']"
		[global::Android.Runtime.Register ("Vw", "([Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;J)V", "GetFlushBatchHandler")]
		public virtual unsafe void FlushBatch (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation[]? p0, long p1)
		{
			const string __id = "Vw.([Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;J)V";
			// Creates the Java array before the try, so the finally block can always reach it for
			// the copy-back and cleanup.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The long goes across as a JNI long (J) argument, after the array handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Because the Java array is separate from p0, its slots are copied back after
					// the call. For example, if p0 holds 3 observations and Java replaces slot 0,
					// p0[0] then refers to the replacement.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees this frame's local reference to the temporary Java array once its
					// contents are copied back.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Reused callback delegate for GetLocation, created the first time Java asks for it.
		/// </summary>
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
			// A new local reference to the returned Location goes back to Java; a null Location
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrLocationReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLocation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='LW']/method[@name='yn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("yn", "()Landroid/location/Location;", "GetGetLocationHandler")]
		public virtual unsafe global::Android.Locations.Location? GetLocation ()
		{
			// Signature ()Landroid/location/Location; selects the yn overload with no parameters.
			const string __id = "yn.()Landroid/location/Location;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Location and takes over its local reference; a null result from
			// Java gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_OnLocationChanged;
#pragma warning disable 0169
		static Delegate GetOnLocationChangedHandler ()
		{
			if (cb_OnLocationChanged == null)
				cb_OnLocationChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLocationChanged);
			return cb_OnLocationChanged;
		}

		static void n_OnLocationChanged (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Location.Vdr.Data.VdrLocationReceiver __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrLocationReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Location Java passed in; a null reference gives a null p0.
			global::Android.Locations.Location? p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='LW']/method[@name='yn' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[global::Android.Runtime.Register ("yn", "(Landroid/location/Location;)V", "GetOnLocationChangedHandler")]
		public virtual unsafe void OnLocationChanged (global::Android.Locations.Location? p0)
		{
			const string __id = "yn.(Landroid/location/Location;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Location is passed as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Location wrapper alive until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_Subscribe;
#pragma warning disable 0169
		static Delegate GetSubscribeHandler ()
		{
			if (cb_Subscribe == null)
				cb_Subscribe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Subscribe);
			return cb_Subscribe;
		}

		static void n_Subscribe (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Location.Vdr.Data.VdrLocationReceiver __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrLocationReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java listener as IVdrDataListener; a null reference gives null.
			global::Com.Galvorio.Location.Vdr.Listener.IVdrDataListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Listener.IVdrDataListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Subscribe (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='LW']/method[@name='yn' and count(parameter)=1 and parameter[1][@type='com.galvorio.location.vdr.listener.Vw']]"
		[global::Android.Runtime.Register ("yn", "(Lcom/galvorio/location/vdr/listener/Vw;)V", "GetSubscribeHandler")]
		public virtual unsafe void Subscribe (global::Com.Galvorio.Location.Vdr.Listener.IVdrDataListener? p0)
		{
			// This yn overload takes a com/galvorio/location/vdr/listener/Vw object, the Java type
			// bound as IVdrDataListener.
			const string __id = "yn.(Lcom/galvorio/location/vdr/listener/Vw;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle; any other listener has to be a
				// Java-backed object, because it is cast to Java.Lang.Object.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive for the length of the Java call.
				GC.KeepAlive (p0);
			}
		}

	}
}
