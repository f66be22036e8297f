/*
 * Wraps the Java class com/galvorio/location/vdr/data/Vw so managed code can call its three
 * instance methods, and so Java can reach managed overrides of them. Each public method packs its
 * arguments as JNI values and forwards the call through the shared _members cache. Each static n_
 * method works the other way: it finds the managed peer for a Java this pointer and calls the
 * matching virtual method. The Register attributes tie each method to its Java name, JNI signature
 * and the Get...Handler that supplies its callback delegate. ComputeMotion returns the same
 * MotionSensors type that VdrSnapshot's constructor takes.
 */
using Android.Runtime;
using Android.Locations;
using Android.Hardware;
using Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Galvorio.Location.Vdr.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='Vw']"
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/data/Vw", DoNotGenerateAcw=true)]
	public class MotionSensorHandler : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class reference and method IDs for com/galvorio/location/vdr/data/Vw.
		/// Every forwarded call and constructor in this type resolves through it, so this class
		/// path has to match the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/vdr/data/Vw", typeof (MotionSensorHandler));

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

		/// <summary>
		/// With ThresholdType, lets the runtime tell an instance of exactly this type from a
		/// managed subclass, which decides how forwarded calls are dispatched.
		/// </summary>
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected MotionSensorHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MotionSensorHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for instance when Java
			// created it and the runtime is now building its managed peer. Returning here keeps a
			// second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference from the creation step, so the handle stays valid
				// after this JNI frame ends.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for Execute, built on the first request and reused after that.
		/// </summary>
		static Delegate? cb_Execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_Execute == null)
				cb_Execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Execute);
			return cb_Execute;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of the Java reference, then makes a
		/// virtual call so a managed override runs.
		/// </summary>
		static void n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.MotionSensorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Execute ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='Vw']/method[@name='Vw' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Vw", "()V", "GetExecuteHandler")]
		public virtual unsafe void Execute ()
		{
			const string __id = "Vw.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_OnSensorChanged;
#pragma warning disable 0169
		static Delegate GetOnSensorChangedHandler ()
		{
			if (cb_OnSensorChanged == null)
				cb_OnSensorChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSensorChanged);
			return cb_OnSensorChanged;
		}

		static void n_OnSensorChanged (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Location.Vdr.Data.MotionSensorHandler __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.MotionSensorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Hardware.SensorEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.SensorEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSensorChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='Vw']/method[@name='yn' and count(parameter)=1 and parameter[1][@type='android.hardware.SensorEvent']]"
		[global::Android.Runtime.Register ("yn", "(Landroid/hardware/SensorEvent;)V", "GetOnSensorChangedHandler")]
		public virtual unsafe void OnSensorChanged (global::Android.Hardware.SensorEvent? p0)
		{
			// The Java class has two methods named yn. This signature picks the one that takes a
			// SensorEvent, and ComputeMotion uses the (JJ) one.
			const string __id = "yn.(Landroid/hardware/SensorEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the event wrapper reachable until the Java call returns, so its handle is
				// not released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_ComputeMotion;
#pragma warning disable 0169
		static Delegate GetComputeMotionHandler ()
		{
			if (cb_ComputeMotion == null)
				cb_ComputeMotion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_L) n_ComputeMotion);
			return cb_ComputeMotion;
		}

		static IntPtr n_ComputeMotion (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			// Hands Java a new local reference to the result; a null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.MotionSensorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ComputeMotion (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='Vw']/method[@name='yn' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']"
		[global::Android.Runtime.Register ("yn", "(JJ)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;", "GetComputeMotionHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors? ComputeMotion (long p0, long p1)
		{
			const string __id = "yn.(JJ)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper owns the returned local reference; if Java returns null, this method
				// returns null.
				return global::Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
