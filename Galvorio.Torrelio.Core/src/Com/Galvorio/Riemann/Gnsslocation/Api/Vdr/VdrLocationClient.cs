/*
 * Wraps a Java VDR location client through JNI. It is built from a `Context` and a string, started
 * with a `DeviceInfo`, fed ephemeris updates, and asked through `Process` for a position fix, then
 * stopped. `Process` sends an injected `Pvt`, an array of raw observations, motion sensor values
 * and the last `Pvt` to Java, and receives a new `Pvt` wrapper back. Array contents are copied
 * back after the call on both the managed-to-Java path and the Java-to-managed callback path. The
 * `mVdrLocManager` accessor reads and writes the Java instance field directly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Com.Galvorio.Riemann.Gnsslocation.Core;
using Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs;
using Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor;
using Com.Galvorio.Riemann.Gnsslocation.Core.Bean;
using Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph;
using Android.Content;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Api.Vdr
{
    //
    // Summary:
    //     provides basic functions of the VDR .
    [Register("com/galvorio/riemann/gnsslocation/api/vdr/VdrLocationClient", DoNotGenerateAcw = true)]
    public class VdrLocationClient : Java.Lang.Object
    {
        /// <summary>
        /// A compile-time constant copied into the managed side, so reading it never crosses JNI.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "com.galvorio.riemann.gnsslocation.api.vdr.VdrLocationClient";

        [Register("mVdrLocManager")]
        public LocationSettings MVdrLocManager
        {
            get
            {
                // The field read returns a local reference, and `TransferLocalRef` makes the new
                // wrapper own and release it. A null Java field gives a null result.
                return Java.Lang.Object.GetObject<LocationSettings>(_members.InstanceFields.GetObjectValue("mVdrLocManager.Lcom/galvorio/riemann/gnsslocation/core/yn;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Makes a local reference for `value` so the field setter has a JNI handle.
                IntPtr intPtr = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The field key is the Java field name followed by its JNI type signature,
                    // which must match the declared Java type for the lookup to succeed.
                    _members.InstanceFields.SetValue("mVdrLocManager.Lcom/galvorio/riemann/gnsslocation/core/yn;", this, new JniObjectReference(intPtr));
                }
                finally
                {
                    // Freed in `finally` so a throwing `SetValue` does not leak a local reference;
                    // repeated sets would otherwise fill the local reference table.
                    Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime when wrapping an existing Java client; `transfer` decides whether
        /// this wrapper takes over the reference.
        /// </summary>
        protected VdrLocationClient(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe VdrLocationClient(Context p0, string p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when Java-side construction of a managed subclass bound
            // this wrapper first, so the Java constructor must not run again.
            if (base.Handle != IntPtr.Zero)
            {
                return;
            }
            // Creates a Java string copy of `p1` as a local reference; it is needed only until the
            // constructor returns and is deleted in `finally`.
            IntPtr intPtr = Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                // Two slots in Java parameter order, Context then String, as the
                // `(Landroid/content/Context;Ljava/lang/String;)V` descriptor requires.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
                ptr[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                ptr[1] = new JniArgumentValue(intPtr);
                // The handle is set before `FinishCreateInstance` runs the Java constructor, so
                // callbacks made during construction can find this wrapper.
                var __ret = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Ljava/lang/String;)V", GetType(), ptr);
                SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Ljava/lang/String;)V", this, ptr);
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(p0);
            }
        }

        //
        // Summary:
        //     Computes a position from the given inputs.
        //
        // Parameters:
        //   p0:
        //     is the position to inject from external;
        //
        //   p1:
        //     is observation values , can be null;
        //
        //   p2:
        //     is angle and accelerometer sensors values , can be null ;
        //
        //   p3:
        //     is last position;
        //
        // Returns:
        //     position based history value and current;
        [Register("process", "(Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;[Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;", "GetProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssRawObservation_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_Handler")]
        public unsafe virtual PositionVelocityTime Process(PositionVelocityTime p0, GnssRawObservation[] p1, MotionSensors p2, PositionVelocityTime p3)
        {
            // Copies the managed observations into a new Java array held as a local reference. For
            // example, three observations give a Java array of length 3 whose elements are their
            // handles.
            IntPtr intPtr = Android.Runtime.JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[4];
                // Null `Pvt` or sensor arguments travel as zero handles, which Java sees as null.
                // The summary above says `p1` and `p2` may be null.
                ptr[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                ptr[1] = new JniArgumentValue(intPtr);
                ptr[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                ptr[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod("process.(Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;[Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;", this, ptr);
                // The returned local reference is handed to the wrapper. A null Java result yields
                // a null `PositionVelocityTime`.
                return Java.Lang.Object.GetObject<PositionVelocityTime>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // After the call the Java array is copied back into `p1`, so element replacements
                // made by Java become visible to the caller; for example, if Java swaps element 1,
                // `p1[1]` then wraps the new object. This runs in `finally`, so it also happens
                // when the call throws.
                if (p1 != null)
                {
                    Android.Runtime.JNIEnv.CopyArray(intPtr, p1);
                    Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
                }
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        [Register("startLocation", "(Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo;)I", "GetStartLocation_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Handler")]
        public unsafe virtual int StartLocation(DeviceInfo p0)
        {
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                ptr[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // The Java `int` is returned unchanged; its meaning is decided on the Java side.
                return _members.InstanceMethods.InvokeVirtualInt32Method("startLocation.(Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo;)I", this, ptr);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("stopLocation", "()V", "GetStopLocationHandler")]
        public unsafe virtual void StopLocation()
        {
            // No arguments, so nothing is marshaled and nothing needs to be kept alive.
            _members.InstanceMethods.InvokeVirtualVoidMethod("stopLocation.()V", this, null);
        }

        [Register("updateEphemeris", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;)V", "GetUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_Handler")]
        public unsafe virtual void UpdateEphemeris(Ephemeris p0)
        {
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                ptr[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // A null ephemeris is sent to Java as null.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateEphemeris.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;)V", this, ptr);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Caches the delegate for Java calls to `process`; `_JniMarshal_PPLLLL_L` matches the
        /// environment, `this`, four object arguments and an object result.
        /// </summary>
        static Delegate GetProcess_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssRawObservation_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_Handler()
        {
            if (cb_process_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssRawObservation_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_ == null)
            {
                cb_process_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssRawObservation_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_L(n_Process_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssRawObservation_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_));
            }
            return cb_process_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssRawObservation_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_;
        }

        /// <summary>
        /// Java-to-managed path for `process`. The Java array is copied into a new managed array,
        /// the virtual `Process` runs, and the managed array is then written back so changes a
        /// managed override makes to its elements reach Java.
        /// </summary>
        private static IntPtr n_Process_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssRawObservation_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            VdrLocationClient obj = Java.Lang.Object.GetObject<VdrLocationClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            PositionVelocityTime p = Java.Lang.Object.GetObject<PositionVelocityTime>(native_p0, JniHandleOwnership.DoNotTransfer);
            GnssRawObservation[] array = (GnssRawObservation[])Android.Runtime.JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(GnssRawObservation));
            MotionSensors p3 = Java.Lang.Object.GetObject<MotionSensors>(native_p2, JniHandleOwnership.DoNotTransfer);
            PositionVelocityTime p4 = Java.Lang.Object.GetObject<PositionVelocityTime>(native_p3, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a local JNI reference that Java receives as the method's
            // return value; a null result becomes a zero handle.
            IntPtr result = Android.Runtime.JNIEnv.ToLocalJniHandle(obj.Process(p, array, p3, p4));
            if (array != null)
                Android.Runtime.JNIEnv.CopyArray(array, native_p1);
            return result;
        }

        static Delegate GetStartLocation_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_Handler()
        {
            if (cb_startLocation_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_ == null)
            {
                cb_startLocation_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_StartLocation_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_));
            }
            return cb_startLocation_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_;
        }

        /// <summary>
        /// The `int` result needs no conversion and goes straight back to Java.
        /// </summary>
        private static int n_StartLocation_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            VdrLocationClient obj = Java.Lang.Object.GetObject<VdrLocationClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            DeviceInfo p = Java.Lang.Object.GetObject<DeviceInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            int result = obj.StartLocation(p);
            return result;
        }

        static Delegate GetStopLocationHandler()
        {
            if (cb_stopLocation == null)
            {
                cb_stopLocation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_StopLocation));
            }
            return cb_stopLocation;
        }

        private static void n_StopLocation(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the receiver and calls the virtual `StopLocation`, so a managed override
            // handles the Java call.
            Java.Lang.Object.GetObject<VdrLocationClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopLocation();
        }

        static Delegate GetUpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_Handler()
        {
            if (cb_updateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_ == null)
            {
                cb_updateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_));
            }
            return cb_updateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_;
        }

        /// <summary>
        /// Wraps the incoming ephemeris without taking over its reference, then forwards it to the
        /// virtual `UpdateEphemeris`.
        /// </summary>
        private static void n_UpdateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            VdrLocationClient obj = Java.Lang.Object.GetObject<VdrLocationClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Ephemeris p = Java.Lang.Object.GetObject<Ephemeris>(native_p0, JniHandleOwnership.DoNotTransfer);
            obj.UpdateEphemeris(p);
        }

        /// <summary>
        /// Created once for the type; the class name string must match the Java class for every
        /// method and field lookup above.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/riemann/gnsslocation/api/vdr/VdrLocationClient", typeof(VdrLocationClient));

        /// <summary>
        /// These static fields keep each callback delegate alive for as long as Java may call it.
        /// </summary>
        private static Delegate cb_process_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_arrayLcom_galvorio_riemann_gnsslocation_core_bean_obs_GnssRawObservation_Lcom_galvorio_riemann_gnsslocation_core_bean_sensor_MotionSensors_Lcom_galvorio_riemann_gnsslocation_core_bean_obs_Pvt_;
        private static Delegate cb_startLocation_Lcom_galvorio_riemann_gnsslocation_core_bean_DeviceInfo_;
        private static Delegate cb_stopLocation;
        private static Delegate cb_updateEphemeris_Lcom_galvorio_riemann_gnsslocation_core_bean_eph_Ephemeris_;
    }
}
