/*
 * Exposes a Java object to managed code through JNI. The outer class wraps an instance that holds
 * six double values and one long value. The nested Builder wraps a Java builder whose chained
 * calls produce such an instance. Every member looks up its Java field or method in a static
 * JniPeerMembers table, keyed by name and JNI type signature, then reads, writes or invokes it on
 * the Java object behind this wrapper's handle. The M-prefixed properties read and write the Java
 * fields directly, while the unprefixed virtual properties call the Java getters, each paired with
 * a static callback so Java can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor {
    /// <summary>
    /// Register binds this type to the named Java class; DoNotGenerateAcw means no Java callable
    /// wrapper is emitted for this binding, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput", DoNotGenerateAcw=true)]
    public class SensorGyroUncalInput : global::Java.Lang.Object
    {

        /// <summary>
        /// Shared by every instance: holds the Java class reference and caches the field and method
        /// IDs looked up by the string keys below, so each name is resolved once per key rather
        /// than on every access.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput", typeof (SensorGyroUncalInput));

        /// <summary>
        /// The base Java.Lang.Object uses this to reach the field and method tables of this
        /// binding; the attributes only hide it from debuggers and editors.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this binding stands for, so it can tell this class apart from a managed subclass of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, available to other code in the same assembly that
        /// needs the class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected SensorGyroUncalInput (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object through its no-argument constructor; "()V" is the JNI
        /// signature for no parameters and a void result.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SensorGyroUncalInput ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached to this wrapper, so no
            // second Java object is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass get its own Java class constructed
            // instead of this base class.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The new local reference is handed to this wrapper, which then owns it; this has to
            // happen before FinishCreateInstance, which works on this wrapper's handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Reads and writes the Java field itself, bypassing any getter; the key is the field name
        /// plus its JNI type code, D meaning double. MBiasy, MBiasz, MUgx, MUgy and MUgz follow the
        /// same pattern.
        /// </summary>
        [Register ("mBiasx")]
        public double MBiasx {
            get {
                const string __id = "mBiasx.D";
                return _members.InstanceFields.GetDoubleValue (__id, this);
            }
            set {
                const string __id = "mBiasx.D";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        [Register ("mBiasy")]
        public double MBiasy {
            get {
                const string __id = "mBiasy.D";
                return _members.InstanceFields.GetDoubleValue (__id, this);
            }
            set {
                const string __id = "mBiasy.D";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        [Register ("mBiasz")]
        public double MBiasz {
            get {
                const string __id = "mBiasz.D";
                return _members.InstanceFields.GetDoubleValue (__id, this);
            }
            set {
                const string __id = "mBiasz.D";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// The J suffix is the JNI code for long, so the Java value maps onto a 64-bit C# long with
        /// no narrowing.
        /// </summary>
        [Register ("mBootTime")]
        public long MBootTime {
            get {
                const string __id = "mBootTime.J";
                return _members.InstanceFields.GetInt64Value (__id, this);
            }
            set {
                const string __id = "mBootTime.J";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        [Register ("mUgx")]
        public double MUgx {
            get {
                const string __id = "mUgx.D";
                return _members.InstanceFields.GetDoubleValue (__id, this);
            }
            set {
                const string __id = "mUgx.D";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        [Register ("mUgy")]
        public double MUgy {
            get {
                const string __id = "mUgy.D";
                return _members.InstanceFields.GetDoubleValue (__id, this);
            }
            set {
                const string __id = "mUgy.D";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        [Register ("mUgz")]
        public double MUgz {
            get {
                const string __id = "mUgz.D";
                return _members.InstanceFields.GetDoubleValue (__id, this);
            }
            set {
                const string __id = "mUgz.D";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// Callback for getBiasx, built on the first request and reused after that; it only matters
        /// when Java calls into a managed subclass that overrides Biasx.
        /// </summary>
        static global::System.Delegate cb_getBiasx;

        /// <summary>
        /// Named as the third argument of the Register attribute on the Biasx getter; the runtime
        /// calls it to obtain the function it registers for that Java method.
        /// </summary>
        static global::System.Delegate GetGetBiasxHandler ()
        {
            if (cb_getBiasx == null)
                cb_getBiasx = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetBiasx));
            return cb_getBiasx;
        }

        /// <summary>
        /// Entry point Java calls: finds the managed wrapper for native__this without taking over
        /// that reference, then reads Biasx virtually so a managed override runs.
        /// </summary>
        static double n_GetBiasx (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Biasx;
        }

        /// <summary>
        /// Calls the Java getter rather than reading the field, so whatever getBiasx returns,
        /// including an override in a Java subclass, is what comes back.
        /// </summary>
        public virtual unsafe double Biasx {
            [Register ("getBiasx", "()D", "GetGetBiasxHandler")]
            get {
                const string __id = "getBiasx.()D";
                // For a managed subclass the call goes to this class's Java method rather than
                // back through the managed override, so an override that reads base.Biasx does not
                // recurse.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Same lazily built callback as cb_getBiasx, here serving getBiasy.
        /// </summary>
        static global::System.Delegate cb_getBiasy;

        static global::System.Delegate GetGetBiasyHandler ()
        {
            if (cb_getBiasy == null)
                cb_getBiasy = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetBiasy));
            return cb_getBiasy;
        }

        /// <summary>
        /// Mirrors n_GetBiasx for the y value, dispatching to the possibly overridden Biasy.
        /// </summary>
        static double n_GetBiasy (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Biasy;
        }

        public virtual unsafe double Biasy {
            [Register ("getBiasy", "()D", "GetGetBiasyHandler")]
            get {
                const string __id = "getBiasy.()D";
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Callback cache for getBiasz, filled on first use by GetGetBiaszHandler.
        /// </summary>
        static global::System.Delegate cb_getBiasz;

        static global::System.Delegate GetGetBiaszHandler ()
        {
            if (cb_getBiasz == null)
                cb_getBiasz = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetBiasz));
            return cb_getBiasz;
        }

        static double n_GetBiasz (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Biasz;
        }

        /// <summary>
        /// "()D" means no arguments and a double result, read back through
        /// InvokeVirtualDoubleMethod.
        /// </summary>
        public virtual unsafe double Biasz {
            [Register ("getBiasz", "()D", "GetGetBiaszHandler")]
            get {
                const string __id = "getBiasz.()D";
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Uses the _JniMarshal_PP_J delegate type instead of _PP_D, because getBootTime returns
        /// long.
        /// </summary>
        static global::System.Delegate cb_getBootTime;

        static global::System.Delegate GetGetBootTimeHandler ()
        {
            if (cb_getBootTime == null)
                cb_getBootTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetBootTime));
            return cb_getBootTime;
        }

        /// <summary>
        /// Returns the managed BootTime as a long, which JNI hands back to Java unchanged.
        /// </summary>
        static long n_GetBootTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BootTime;
        }

        /// <summary>
        /// "()J" means no arguments and a long result, so InvokeVirtualInt64Method is used in place
        /// of the double call.
        /// </summary>
        public virtual unsafe long BootTime {
            [Register ("getBootTime", "()J", "GetGetBootTimeHandler")]
            get {
                const string __id = "getBootTime.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
        }

        /// <summary>
        /// Callback cache for getUgx, filled on first request like the others.
        /// </summary>
        static global::System.Delegate cb_getUgx;

        static global::System.Delegate GetGetUgxHandler ()
        {
            if (cb_getUgx == null)
                cb_getUgx = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetUgx));
            return cb_getUgx;
        }

        static double n_GetUgx (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ugx;
        }

        /// <summary>
        /// Calls Java getUgx; MUgx reads the underlying field without going through this getter.
        /// </summary>
        public virtual unsafe double Ugx {
            [Register ("getUgx", "()D", "GetGetUgxHandler")]
            get {
                const string __id = "getUgx.()D";
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Callback cache for getUgy.
        /// </summary>
        static global::System.Delegate cb_getUgy;

        static global::System.Delegate GetGetUgyHandler ()
        {
            if (cb_getUgy == null)
                cb_getUgy = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetUgy));
            return cb_getUgy;
        }

        static double n_GetUgy (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ugy;
        }

        /// <summary>
        /// Calls Java getUgy through the same virtual-dispatch path as Biasx.
        /// </summary>
        public virtual unsafe double Ugy {
            [Register ("getUgy", "()D", "GetGetUgyHandler")]
            get {
                const string __id = "getUgy.()D";
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Callback cache for getUgz, the last of the seven getters.
        /// </summary>
        static global::System.Delegate cb_getUgz;

        static global::System.Delegate GetGetUgzHandler ()
        {
            if (cb_getUgz == null)
                cb_getUgz = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetUgz));
            return cb_getUgz;
        }

        static double n_GetUgz (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ugz;
        }

        /// <summary>
        /// Calls Java getUgz; like the other getters it has no setter, so writes go through MUgz or
        /// the Builder.
        /// </summary>
        public virtual unsafe double Ugz {
            [Register ("getUgz", "()D", "GetGetUgzHandler")]
            get {
                const string __id = "getUgz.()D";
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Wraps the nested Java class, where $ separates the outer and nested class names in JNI;
        /// being sealed, it registers no override callbacks.
        /// </summary>
        [global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object
        {

            /// <summary>
            /// A separate table from the outer class's, since the field and method IDs here belong
            /// to the nested Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder", typeof (Builder));

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Internal, so only code in this assembly and the runtime wrap an existing Java
            /// builder, for instance the GetObject calls below.
            /// </summary>
            internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Creates a Java builder with its no-argument constructor, following the same three
            /// steps as the outer constructor.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Builder ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != global::System.IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Static factory on the Java builder class; the part of the signature after ")" names
            /// the Builder class, so the result is wrapped as a Builder.
            /// </summary>
            [Register ("aSensorGyroUncalInput", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder ASensorGyroUncalInput ()
            {
                const string __id = "aSensorGyroUncalInput.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                try {
                    // Static call: no receiver is passed, and null stands for an empty argument
                    // list.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // TransferLocalRef lets the wrapper own the local reference JNI returned; a
                    // null Java result yields a null wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// The builder's own field, reachable directly as well as through WithBiasx; note the
            /// lower-case name, unlike the outer class's m-prefixed fields.
            /// </summary>
            [Register ("biasx")]
            public double Biasx {
                get {
                    const string __id = "biasx.D";
                    return _members.InstanceFields.GetDoubleValue (__id, this);
                }
                set {
                    const string __id = "biasx.D";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            [Register ("biasy")]
            public double Biasy {
                get {
                    const string __id = "biasy.D";
                    return _members.InstanceFields.GetDoubleValue (__id, this);
                }
                set {
                    const string __id = "biasy.D";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            [Register ("biasz")]
            public double Biasz {
                get {
                    const string __id = "biasz.D";
                    return _members.InstanceFields.GetDoubleValue (__id, this);
                }
                set {
                    const string __id = "biasz.D";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            /// <summary>
            /// Long field of the builder, keyed bootTime.J.
            /// </summary>
            [Register ("bootTime")]
            public long BootTime {
                get {
                    const string __id = "bootTime.J";
                    return _members.InstanceFields.GetInt64Value (__id, this);
                }
                set {
                    const string __id = "bootTime.J";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            /// <summary>
            /// Calls Java build and wraps the returned object as a SensorGyroUncalInput; which
            /// builder values it carries over is decided by the Java side.
            /// </summary>
            [Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput Build ()
            {
                const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;";
                try {
                    // Dispatched on the builder's own Java class, with no arguments.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // GetObject reuses an existing wrapper when the returned Java object already
                    // has one, and otherwise creates a new one that owns the reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Calls Java but and wraps the Builder it returns; whether that is this builder or a
            /// new one is decided by the Java method.
            /// </summary>
            [Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder But ()
            {
                const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Direct access to the builder's ugx field; ugy and ugz below follow the same pattern.
            /// </summary>
            [Register ("ugx")]
            public double Ugx {
                get {
                    const string __id = "ugx.D";
                    return _members.InstanceFields.GetDoubleValue (__id, this);
                }
                set {
                    const string __id = "ugx.D";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            [Register ("ugy")]
            public double Ugy {
                get {
                    const string __id = "ugy.D";
                    return _members.InstanceFields.GetDoubleValue (__id, this);
                }
                set {
                    const string __id = "ugy.D";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            [Register ("ugz")]
            public double Ugz {
                get {
                    const string __id = "ugz.D";
                    return _members.InstanceFields.GetDoubleValue (__id, this);
                }
                set {
                    const string __id = "ugz.D";
                    _members.InstanceFields.SetValue (__id, this, value);
                }
            }

            /// <summary>
            /// Passes p0 as the single JNI argument and wraps the Builder that comes back, which
            /// lets calls chain, e.g.
            /// ASensorGyroUncalInput().WithBiasx(0.5).WithBiasy(-0.25).Build().
            /// </summary>
            [Register ("withBiasx", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder WithBiasx (double p0)
            {
                const string __id = "withBiasx.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                // The one-element argument array lives on the stack only for this call; JNI reads
                // it during the invocation, so nothing has to be freed.
                var __args = stackalloc JniArgumentValue [1];
                // The double overload of JniArgumentValue fills the argument's double slot,
                // matching the D in "(D)".
                __args [0] = new JniArgumentValue (p0);
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same one-argument pattern as WithBiasx, for withBiasy.
            /// </summary>
            [Register ("withBiasy", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder WithBiasy (double p0)
            {
                const string __id = "withBiasy.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same one-argument pattern, for withBiasz.
            /// </summary>
            [Register ("withBiasz", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder WithBiasz (double p0)
            {
                const string __id = "withBiasz.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Takes a long; its signature "(J)" matches the long overload of JniArgumentValue used
            /// below.
            /// </summary>
            [Register ("withBt", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder WithBt (long p0)
            {
                const string __id = "withBt.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                // The long value is stored in the argument's 64-bit integer slot, so no precision
                // is lost on the way to Java.
                __args [0] = new JniArgumentValue (p0);
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same one-argument double pattern, for withUgx.
            /// </summary>
            [Register ("withUgx", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder WithUgx (double p0)
            {
                const string __id = "withUgx.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same pattern, for withUgy.
            /// </summary>
            [Register ("withUgy", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder WithUgy (double p0)
            {
                const string __id = "withUgy.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same pattern, for withUgz; like the other With methods, it returns the Builder from
            /// Java so the chain can end in Build.
            /// </summary>
            [Register ("withUgz", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder WithUgz (double p0)
            {
                const string __id = "withUgz.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
