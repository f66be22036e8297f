/*
 * Wraps a Java VDR manager object so managed code can call it through JNI, and lets Java call back
 * into managed overrides. Each public member packs its arguments into a stack array of JNI values
 * and calls the Java method with the same name and descriptor through the shared `_members` table.
 * The static `n_` methods run the other way: they find the managed wrapper for a Java `this` and
 * call the matching virtual member. The `Get...Handler` methods build those callbacks on first
 * request and cache them in the `cb_` fields. Because the class implements `ILoadResultListener`
 * and `IVdrDataListener`, one instance can be passed to Java as either listener.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Galvorio.Location.Vdr.Listener;
using Com.Galvorio.Location.Vdr;
using Com.Galvorio.Location.Vdr.Data;
using Android.Locations;
using Java.Interop;

namespace Com.Galvorio.Location.Vdr
{
    [Register("com/galvorio/location/vdr/VdrManager", DoNotGenerateAcw = true)]
    public class VdrManager : Java.Lang.Object, ILoadResultListener, Android.Runtime.IJavaObject, IDisposable, IJavaPeerable, IVdrDataListener
    {
        /// <summary>
        /// JNI class reference for the Java class, taken from `_members` rather than looked up
        /// again for each use.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// `ThresholdClass` and `ThresholdType` tell the invoke helpers which class this wrapper
        /// was declared for. When the instance is a managed subclass, calls are then made
        /// non-virtually on this class, so an override that calls `base` does not loop back into
        /// itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; `transfer` says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected VdrManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe VdrManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when a Java-side construction of a managed subclass has
            // bound this wrapper first, so no second Java object is created.
            if (base.Handle != IntPtr.Zero)
                return;

            // `StartCreateInstance` allocates the Java object and `SetHandle` takes ownership of
            // the returned local reference before `FinishCreateInstance` runs the Java
            // constructor. This order means the wrapper already owns a handle if Java calls back
            // into it during construction.
            var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public virtual unsafe bool IsVdrIntervalStart
        {
            [Register("isVdrIntervalStart", "()Z", "GetIsVdrIntervalStartHandler")]
            get
            {
                // The key is the Java name followed by a dot and the JNI descriptor; `()Z` means
                // no arguments and a Java boolean result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isVdrIntervalStart.()Z", this, null);
            }
        }

        [Register("handleLoadResult", "(Z)V", "GetHandleLoadResult_ZHandler")]
        public virtual unsafe void HandleLoadResult(bool p0)
        {
            // One stack slot, matching the single boolean parameter in the `(Z)V` descriptor; it
            // is valid only for the length of this call.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("handleLoadResult.(Z)V", this, __args);
        }

        /// <summary>
        /// The Java parameter type is com/galvorio/location/vdr/data/FB, bound here as VdrSnapshot.
        /// The descriptor strings must keep the Java name.
        /// </summary>
        [Register("onVdrDataReceived", "(Lcom/galvorio/location/vdr/data/FB;)V", "GetOnVdrDataReceived_Lcom_galvorio_location_vdr_data_FB_Handler")]
        public virtual unsafe void OnVdrDataReceived(VdrSnapshot p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null snapshot is passed as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onVdrDataReceived.(Lcom/galvorio/location/vdr/data/FB;)V", this, __args);
            }
            finally
            {
                // Keeps `p0` reachable until the Java call has returned, so its handle is not
                // released while Java is using it.
                GC.KeepAlive(p0);
            }
        }


        [Register("registerVdrLocationLis", "(Lcom/galvorio/location/vdr/listener/IVdrLocationListener;)V", "GetRegisterVdrLocationLis_Lcom_galvorio_location_vdr_listener_IVdrLocationListener_Handler")]
        public virtual unsafe void RegisterVdrLocationLis(IVdrLocationListener p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast through `object` means the listener must actually be a
                // `Java.Lang.Object`; any other implementation throws `InvalidCastException` here.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)(object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("registerVdrLocationLis.(Lcom/galvorio/location/vdr/listener/IVdrLocationListener;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }


        [Register("syncLocation", "(Landroid/location/Location;)V", "GetSyncLocation_Landroid_location_Location_Handler")]
        public virtual unsafe void SyncLocation(Android.Locations.Location p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("syncLocation.(Landroid/location/Location;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("unRegisterVdrLocationLis", "()V", "GetUnRegisterVdrLocationLisHandler")]
        public virtual unsafe void UnRegisterVdrLocationLis()
        {
            // Takes no arguments, so `null` is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("unRegisterVdrLocationLis.()V", this, null);
        }


        /// <summary>
        /// The delegate is created on the first request and reused afterwards; the check is not
        /// locked, so two racing callers would at worst each build one.
        /// </summary>
        static Delegate GetIsVdrIntervalStartHandler()
        {
            if (cb_isVdrIntervalStart == null)
                cb_isVdrIntervalStart = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsVdrIntervalStart));
            return cb_isVdrIntervalStart;
        }

        /// <summary>
        /// Java-to-managed entry. `DoNotTransfer` leaves the JNI-owned reference with the caller,
        /// and reading the virtual property lets a subclass override answer Java.
        /// </summary>
        static bool n_IsVdrIntervalStart(IntPtr jnienv, IntPtr native__this)
        {
            VdrManager __this = global::Java.Lang.Object.GetObject<VdrManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsVdrIntervalStart;
        }
        static Delegate GetHandleLoadResult_ZHandler()
        {
            if (cb_handleLoadResult_Z == null)
                cb_handleLoadResult_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_HandleLoadResult_Z));
            return cb_handleLoadResult_Z;
        }

        /// <summary>
        /// Forwards a Java `handleLoadResult` call to the virtual `HandleLoadResult`, passing the
        /// boolean through unchanged.
        /// </summary>
        static void n_HandleLoadResult_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            VdrManager __this = global::Java.Lang.Object.GetObject<VdrManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HandleLoadResult(p0);
        }

        static Delegate GetOnVdrDataReceived_Lcom_galvorio_location_vdr_data_FB_Handler()
        {
            if (cb_onVdrDataReceived_Lcom_galvorio_location_vdr_data_FB_ == null)
                cb_onVdrDataReceived_Lcom_galvorio_location_vdr_data_FB_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnVdrDataReceived_Lcom_galvorio_location_vdr_data_FB_));
            return cb_onVdrDataReceived_Lcom_galvorio_location_vdr_data_FB_;
        }

        /// <summary>
        /// Both the receiver and the snapshot are wrapped without taking over their references; a
        /// null `native_p0` produces a null `p0`.
        /// </summary>
        static void n_OnVdrDataReceived_Lcom_galvorio_location_vdr_data_FB_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            VdrManager __this = global::Java.Lang.Object.GetObject<VdrManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VdrSnapshot p0 = global::Java.Lang.Object.GetObject<VdrSnapshot>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnVdrDataReceived(p0);
        }

        static Delegate GetRegisterVdrLocationLis_Lcom_galvorio_location_vdr_listener_IVdrLocationListener_Handler()
        {
            if (cb_registerVdrLocationLis_Lcom_galvorio_location_vdr_listener_IVdrLocationListener_ == null)
                cb_registerVdrLocationLis_Lcom_galvorio_location_vdr_listener_IVdrLocationListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RegisterVdrLocationLis_Lcom_galvorio_location_vdr_listener_IVdrLocationListener_));
            return cb_registerVdrLocationLis_Lcom_galvorio_location_vdr_listener_IVdrLocationListener_;
        }

        /// <summary>
        /// Converts the Java listener handle to the managed interface before passing it to the
        /// virtual `RegisterVdrLocationLis`.
        /// </summary>
        static void n_RegisterVdrLocationLis_Lcom_galvorio_location_vdr_listener_IVdrLocationListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            VdrManager __this = global::Java.Lang.Object.GetObject<VdrManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IVdrLocationListener p0 = global::Java.Lang.Object.GetObject<IVdrLocationListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterVdrLocationLis(p0);
        }

        static Delegate GetSyncLocation_Landroid_location_Location_Handler()
        {
            if (cb_syncLocation_Landroid_location_Location_ == null)
                cb_syncLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SyncLocation_Landroid_location_Location_));
            return cb_syncLocation_Landroid_location_Location_;
        }

        /// <summary>
        /// Wraps the incoming `android.location.Location` without taking over its reference, then
        /// forwards it to the virtual `SyncLocation`.
        /// </summary>
        static void n_SyncLocation_Landroid_location_Location_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            VdrManager __this = global::Java.Lang.Object.GetObject<VdrManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<Android.Locations.Location>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SyncLocation(p0);
        }

        static Delegate GetUnRegisterVdrLocationLisHandler()
        {
            if (cb_unRegisterVdrLocationLis == null)
                cb_unRegisterVdrLocationLis = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UnRegisterVdrLocationLis));
            return cb_unRegisterVdrLocationLis;
        }

        /// <summary>
        /// Callback for the no-argument `unRegisterVdrLocationLis`; it only resolves the receiver
        /// and forwards the call.
        /// </summary>
        static void n_UnRegisterVdrLocationLis(IntPtr jnienv, IntPtr native__this)
        {
            VdrManager __this = global::Java.Lang.Object.GetObject<VdrManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnRegisterVdrLocationLis();
        }

        /// <summary>
        /// One per type, created when the class is first used; the string must match the Java class
        /// name exactly, or method and field lookups fail.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/location/vdr/VdrManager", typeof(VdrManager));

        /// <summary>
        /// These static fields keep the callback delegates reachable, so they are not collected
        /// while native code can still call them.
        /// </summary>
        static Delegate cb_isVdrIntervalStart;
        static Delegate cb_handleLoadResult_Z;
        static Delegate cb_onVdrDataReceived_Lcom_galvorio_location_vdr_data_FB_;
        static Delegate cb_registerVdrLocationLis_Lcom_galvorio_location_vdr_listener_IVdrLocationListener_;
        static Delegate cb_syncLocation_Landroid_location_Location_;
        static Delegate cb_unRegisterVdrLocationLis;
    }
}
