/*
 * Binds a Java algorithm class to C# so managed code can create it, start it, feed it data, update
 * it and stop it, and so a C# subclass can override those calls. Each public virtual method turns
 * its arguments into JNI handles and invokes the Java method by name and signature through
 * _members. Each also has a cached delegate, a handler and an n_ method, which Java reaches when a
 * managed subclass overrides the call. The n_ method converts the handles back and calls the
 * virtual method. Instances come from the constructor or the static Create method, and two static
 * Java fields are read through the same table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core
{
	// Metadata.xml XPath class reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='VdrLocationAlgoWrapper']"
	[global::Android.Runtime.Register("com/galvorio/riemann/gnsslocation/core/VdrLocationAlgoWrapper", DoNotGenerateAcw=true)]
	public class VdrLocationAlgoWrapper : global::Java.Lang.Object {
		/// <summary>
		/// All static fields, the constructor and every method call below resolve through this
		/// table, by name and JNI signature, on this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/VdrLocationAlgoWrapper", typeof (VdrLocationAlgoWrapper));

		// Metadata.xml XPath field reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='VdrLocationAlgoWrapper']/field[@name='FB']"
		[Register ("FB")]
		public static bool Enabled {
			get {
				// Static field, so there is one flag for the whole class. It is a different field
				// from LocationSettings.Enabled even though both use the id FB.Z, because each
				// table looks up fields on its own Java class.
				return _members.StaticFields.GetBooleanValue ("FB.Z");
			}
			set {
				_members.StaticFields.SetValue ("FB.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='VdrLocationAlgoWrapper']/field[@name='Vw']"
		[Register ("Vw")]
		public static unsafe global::Java.Lang.Object SharedInstance {
			get {
				const string __id = "Vw.Ljava/lang/Object;";
				// There is no setter, so this is read-only from C#. The field is typed
				// java.lang.Object, so the result arrives without a more specific type, and a null
				// field gives null.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class, available to other binding code in this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type this binding
			// layer belongs to. The Java.Lang.Object base uses them when a managed subclass sits
			// on top.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so subclasses and the runtime can wrap an existing Java object without
		/// creating a new one.
		/// </summary>
		protected VdrLocationAlgoWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Follows the same creation steps as LocationSettings. It skips creation when a handle
		/// exists, builds the Java string, creates the object through the runtime type, then
		/// releases the string and keeps p0 alive.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe VdrLocationAlgoWrapper (global::Android.Content.Context? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the JNI delegate. The handler below builds it once, and later lookups reuse
		/// it.
		/// </summary>
		static Delegate cb_vdrProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssClock_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_SatelliteMeasurement_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on VdrProcess names this method, and the runtime finds it by that
		/// string when a managed subclass overrides VdrProcess, so renaming it breaks that link.
		/// Warning 0169 is silenced around it because no C# code calls it directly.
		/// </summary>
		static Delegate GetVdrProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssClock_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_SatelliteMeasurement_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_Handler ()
		{
			if (cb_vdrProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssClock_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_SatelliteMeasurement_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_ == null)
				cb_vdrProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssClock_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_SatelliteMeasurement_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_VdrProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssClock_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_SatelliteMeasurement_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_);
			return cb_vdrProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssClock_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_SatelliteMeasurement_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_;
		}

		/// <summary>
		/// Java reaches a managed override through this entry point. Its parameters are the JNI
		/// env, the Java this and five object references, matching the delegate type above, and it
		/// returns an object reference.
		/// </summary>
		static IntPtr n_VdrProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssClock_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_SatelliteMeasurement_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// DoNotTransfer is used because every handle here belongs to the Java caller's frame,
			// so the managed wrappers must not free it.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed array from the Java array, and a zero handle gives null,
			// which the checks below rely on.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock[] p1 = (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock));
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement[] p2 = (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement));
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors p3 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime p4 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// The override's result is handed to Java as a new local reference, which becomes the
			// JNI return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VdrProcess (p0, p1, p2, p3, p4));
			// Writes the managed arrays back into the Java arrays, so element changes made by the
			// override reach the Java caller. A null array has nothing to copy.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='VdrLocationAlgoWrapper']/method[@name='vdrProcess' and count(parameter)=5 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.obs.Pvt'] and parameter[2][@type='com.galvorio.riemann.gnsslocation.core.bean.obs.GnssClock[]'] and parameter[3][@type='com.galvorio.riemann.gnsslocation.core.bean.obs.SatelliteMeasurement[]'] and parameter[4][@type='com.galvorio.riemann.gnsslocation.core.bean.sensor.MotionSensors'] and parameter[5][@type='com.galvorio.riemann.gnsslocation.core.bean.obs.Pvt']]"
		[Register ("vdrProcess", "(Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;[Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;[Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;", "GetVdrProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssClock_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_SatelliteMeasurement_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_Handler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime? VdrProcess (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime? p0, global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock[]? p1, global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement[]? p2, global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors? p3, global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime? p4)
		{
			// NewArray builds Java arrays from the managed ones, holding each element's handle. A
			// null array becomes a zero handle.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Null object arguments are passed as zero handles, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Resolves vdrProcess by its name and full JNI signature, and calls it on this
				// object's Java peer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("vdrProcess.(Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;[Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;[Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which frees
				// it. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when the call throws. It copies the Java arrays back, so element
				// changes made by the Java method appear in the caller's managed arrays, then
				// frees the local array references.
				if (p1 != null) {
					if (p1 != null)
						JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					if (p2 != null)
						JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps every argument reachable until the JNI call has returned, so no handle
				// passed in is finalized mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Same cache-and-handler pattern as VdrProcess, here for vdrStart.
		/// </summary>
		static Delegate cb_vdrStart_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVdrStart_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Ljava_lang_String_Handler ()
		{
			if (cb_vdrStart_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Ljava_lang_String_ == null)
				cb_vdrStart_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_VdrStart_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Ljava_lang_String_);
			return cb_vdrStart_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java DeviceInfo and string to managed values, then returns the override's
		/// int to Java unchanged.
		/// </summary>
		static int n_VdrStart_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the characters and leaves the Java caller's
			// reference alone.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.VdrStart (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='VdrLocationAlgoWrapper']/method[@name='vdrStart' and count(parameter)=2 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.DeviceInfo'] and parameter[2][@type='java.lang.String']]"
		[Register ("vdrStart", "(Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo;Ljava/lang/String;)I", "GetVdrStart_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Ljava_lang_String_Handler")]
		public virtual unsafe int VdrStart (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo? p0, string? p1)
		{
			// The int result comes straight from the Java method with no mapping.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("vdrStart.(Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_vdrStop;
#pragma warning disable 0169
		/// <summary>
		/// vdrStop takes no arguments, so its delegate carries only the JNI env and the this
		/// handle, and returns an int.
		/// </summary>
		static Delegate GetVdrStopHandler ()
		{
			if (cb_vdrStop == null)
				cb_vdrStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_VdrStop);
			return cb_vdrStop;
		}

		/// <summary>
		/// Java reaches a managed VdrStop override here, and the int it returns goes back
		/// unchanged.
		/// </summary>
		static int n_VdrStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.VdrStop ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='VdrLocationAlgoWrapper']/method[@name='vdrStop' and count(parameter)=0]"
		[Register ("vdrStop", "()I", "GetVdrStopHandler")]
		public virtual unsafe int VdrStop ()
		{
			// The method takes no arguments, so a null argument pointer is passed.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("vdrStop.()I", this, null);
			return __rm;
		}

		static Delegate cb_vdrUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for vdrUpdateEphemeris; its delegate returns nothing, matching the void Java
		/// method.
		/// </summary>
		static Delegate GetVdrUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_Handler ()
		{
			if (cb_vdrUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_ == null)
				cb_vdrUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VdrUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_);
			return cb_vdrUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_;
		}

		/// <summary>
		/// Only the Ephemeris reference needs converting, and the void return means nothing is
		/// passed back to Java.
		/// </summary>
		static void n_VdrUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.VdrUpdateEphemeris (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='VdrLocationAlgoWrapper']/method[@name='vdrUpdateEphemeris' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.Ephemeris']]"
		[Register ("vdrUpdateEphemeris", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;)V", "GetVdrUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_Handler")]
		public virtual unsafe void VdrUpdateEphemeris (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris? p0)
		{
			// Creates no local references of its own, so the finally only keeps p0 alive. A null
			// ephemeris is passed through as a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("vdrUpdateEphemeris.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='VdrLocationAlgoWrapper']/method[@name='yn' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and descendant::type[@name='VdrLocationAlgoWrapper']]"
		[Register ("yn", "(Landroid/content/Context;Ljava/lang/String;)Lcom/galvorio/riemann/gnsslocation/core/VdrLocationAlgoWrapper;", "")]
		public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper? Create (global::Android.Content.Context? p0, string? p1)
		{
			// Calls a static Java method on the class, not on an instance. Its Register entry
			// names no handler, so a managed subclass cannot override it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("yn.(Landroid/content/Context;Ljava/lang/String;)Lcom/galvorio/riemann/gnsslocation/core/VdrLocationAlgoWrapper;", __args);
				// If the returned Java object already has a managed peer, GetObject returns that
				// peer instead of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

	}
}
