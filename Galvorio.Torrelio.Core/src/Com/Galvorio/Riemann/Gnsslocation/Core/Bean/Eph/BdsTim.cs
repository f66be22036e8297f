/*
 * Exposes a Java object with three double values and four int values to .NET, together with a
 * nested builder. All work is done by calls through JNI: two sets of properties read and write the
 * Java fields directly, while a third set calls the Java getters. Static callbacks let Java getter
 * calls be routed back into a managed subclass. The Builder mirrors the same seven values with its
 * own fields and chained with* calls, and build() returns a BdsTim. Every member goes through the
 * shared _members table, which resolves the Java class by name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph
{
    [Register("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim", DoNotGenerateAcw = true)]
    public class BdsTim : Java.Lang.Object
    {
        /// <summary>
        /// The JNI lookup table for the Java class named in Register. Every field, method and
        /// constructor call below resolves its target by a "name.descriptor" key through this
        /// table, so a misspelled key only fails at runtime, when it is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim", typeof(BdsTim));

        /// <summary>
        /// Cached marshalling delegates, one per Java getter. Each is null until its Get...Handler
        /// method builds it on first request, and it is reused after that.
        /// </summary>
        static Delegate cb_getA0;
        static Delegate cb_getA1;
        static Delegate cb_getA2;
        static Delegate cb_getDeltaT;
        static Delegate cb_getGnssToId;
        static Delegate cb_getWeekNumber;
        static Delegate cb_getWeekSecond;

        /// <summary>
        /// The raw JNI handle of the Java class, taken from the peer members rather than looked up
        /// again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the per-class member table, so inherited helpers resolve
        /// members against this Java class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// Together with ThresholdType, the base class compares this against the runtime type to
        /// tell whether the instance is this exact class or a managed subclass when it chooses how
        /// to dispatch.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Reads and writes the Java field mA0 directly through its JNI descriptor D (double). Any
        /// logic in the Java getA0 is bypassed; ClockBiasValue goes through the getter instead.
        /// </summary>
        [Register("mA0")]
        public double ClockBias
        {
            get => _members.InstanceFields.GetDoubleValue("mA0.D", this);
            set => _members.InstanceFields.SetValue("mA0.D", this, value);
        }

        /// <summary>
        /// Direct access to field mA1 as a double. ClockDriftValue is the getter-based counterpart.
        /// </summary>
        [Register("mA1")]
        public double ClockDrift
        {
            get => _members.InstanceFields.GetDoubleValue("mA1.D", this);
            set => _members.InstanceFields.SetValue("mA1.D", this, value);
        }

        /// <summary>
        /// Direct access to field mA2 as a double. ClockDriftRateValue is the getter-based
        /// counterpart.
        /// </summary>
        [Register("mA2")]
        public double ClockDriftRate
        {
            get => _members.InstanceFields.GetDoubleValue("mA2.D", this);
            set => _members.InstanceFields.SetValue("mA2.D", this, value);
        }

        [Register("mDeltaT")]
        public int MDeltaT
        {
            get => _members.InstanceFields.GetInt32Value("mDeltaT.I", this);
            set => _members.InstanceFields.SetValue("mDeltaT.I", this, value);
        }

        [Register("mGnssToId")]
        public int MGnssToId
        {
            get => _members.InstanceFields.GetInt32Value("mGnssToId.I", this);
            set => _members.InstanceFields.SetValue("mGnssToId.I", this, value);
        }

        [Register("mWeekNumber")]
        public int MWeekNumber
        {
            get => _members.InstanceFields.GetInt32Value("mWeekNumber.I", this);
            set => _members.InstanceFields.SetValue("mWeekNumber.I", this, value);
        }

        [Register("mWeekSecond")]
        public int MWeekSecond
        {
            get => _members.InstanceFields.GetInt32Value("mWeekSecond.I", this);
            set => _members.InstanceFields.SetValue("mWeekSecond.I", this, value);
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument decides whether this wrapper
        /// takes over that reference or leaves it with the caller.
        /// </summary>
        protected BdsTim(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BdsTim() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already attached, so creating a second
            // one would orphan it.
            if (Handle != IntPtr.Zero)
                return;
            // Allocates the Java object for the runtime type, which may be a managed subclass, but
            // does not run its constructor yet.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be set before FinishCreateInstance, so the Java constructor runs
            // against an object that already has its managed peer. TransferLocalRef hands the
            // local reference over to this wrapper.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor, matching descriptor ()V, on the object
            // allocated above.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Returns the delegate named in the Register attribute on ClockBiasValue, through which
        /// Java calls to getA0 can reach managed code. The delegate is built on the first call
        /// only.
        /// </summary>
        static Delegate GetGetA0Handler()
        {
            if (cb_getA0 == null)
                cb_getA0 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetA0));
            return cb_getA0;
        }

        /// <summary>
        /// The entry point Java invokes for getA0. It finds or creates the managed wrapper for
        /// native__this and reads the virtual property, so a managed override takes effect.
        /// </summary>
        static double n_GetA0(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming reference with the JNI call frame that owns it.
            return Java.Lang.Object.GetObject<BdsTim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClockBiasValue;
        }

        /// <summary>
        /// Calls the Java getter getA0 (descriptor ()D) virtually, so an override in a Java
        /// subclass is honored. It may therefore differ from ClockBias, which reads the field
        /// directly.
        /// </summary>
        public virtual unsafe double ClockBiasValue
        {
            [Register("getA0", "()D", "GetGetA0Handler")]
            get => _members.InstanceMethods.InvokeVirtualDoubleMethod("getA0.()D", this, null);
        }

        /// <summary>
        /// Same lazy pattern as the getA0 handler, for getA1.
        /// </summary>
        static Delegate GetGetA1Handler()
        {
            if (cb_getA1 == null)
                cb_getA1 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetA1));
            return cb_getA1;
        }

        static double n_GetA1(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BdsTim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClockDriftValue;
        }

        public virtual unsafe double ClockDriftValue
        {
            [Register("getA1", "()D", "GetGetA1Handler")]
            get => _members.InstanceMethods.InvokeVirtualDoubleMethod("getA1.()D", this, null);
        }

        /// <summary>
        /// Same lazy pattern, for getA2.
        /// </summary>
        static Delegate GetGetA2Handler()
        {
            if (cb_getA2 == null)
                cb_getA2 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetA2));
            return cb_getA2;
        }

        static double n_GetA2(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BdsTim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClockDriftRateValue;
        }

        public virtual unsafe double ClockDriftRateValue
        {
            [Register("getA2", "()D", "GetGetA2Handler")]
            get => _members.InstanceMethods.InvokeVirtualDoubleMethod("getA2.()D", this, null);
        }

        /// <summary>
        /// The int getters use the _PP_I marshaller, because their JNI return type is int rather
        /// than double.
        /// </summary>
        static Delegate GetGetDeltaTHandler()
        {
            if (cb_getDeltaT == null)
                cb_getDeltaT = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetDeltaT));
            return cb_getDeltaT;
        }

        static int n_GetDeltaT(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the virtual DeltaT property, not the field-backed MDeltaT, so managed
            // overrides apply.
            return Java.Lang.Object.GetObject<BdsTim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeltaT;
        }

        /// <summary>
        /// Virtual call to getDeltaT with descriptor ()I. Its value may differ from MDeltaT if the
        /// Java getter computes rather than returns mDeltaT.
        /// </summary>
        public virtual unsafe int DeltaT
        {
            [Register("getDeltaT", "()I", "GetGetDeltaTHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getDeltaT.()I", this, null);
        }

        static Delegate GetGetGnssToIdHandler()
        {
            if (cb_getGnssToId == null)
                cb_getGnssToId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetGnssToId));
            return cb_getGnssToId;
        }

        static int n_GetGnssToId(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BdsTim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GnssToId;
        }

        /// <summary>
        /// Virtual call to getGnssToId. The field-backed counterpart is MGnssToId.
        /// </summary>
        public virtual unsafe int GnssToId
        {
            [Register("getGnssToId", "()I", "GetGetGnssToIdHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getGnssToId.()I", this, null);
        }

        static Delegate GetGetWeekNumberHandler()
        {
            if (cb_getWeekNumber == null)
                cb_getWeekNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetWeekNumber));
            return cb_getWeekNumber;
        }

        static int n_GetWeekNumber(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BdsTim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WeekNumber;
        }

        /// <summary>
        /// Virtual call to getWeekNumber. The field-backed counterpart is MWeekNumber.
        /// </summary>
        public virtual unsafe int WeekNumber
        {
            [Register("getWeekNumber", "()I", "GetGetWeekNumberHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getWeekNumber.()I", this, null);
        }

        static Delegate GetGetWeekSecondHandler()
        {
            if (cb_getWeekSecond == null)
                cb_getWeekSecond = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetWeekSecond));
            return cb_getWeekSecond;
        }

        static int n_GetWeekSecond(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<BdsTim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WeekSecond;
        }

        /// <summary>
        /// Virtual call to getWeekSecond. The field-backed counterpart is MWeekSecond.
        /// </summary>
        public virtual unsafe int WeekSecond
        {
            [Register("getWeekSecond", "()I", "GetGetWeekSecondHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getWeekSecond.()I", this, null);
        }

        /// <summary>
        /// Wraps the nested Java class BdsTim$Builder. It is sealed, so it registers no override
        /// callbacks; every call goes straight to Java.
        /// </summary>
        [Register("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// A separate member table for the nested class. It shadows the outer _members, so
            /// every key below resolves against BdsTim$Builder.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder", typeof(Builder));

            internal static IntPtr class_ref
            {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get => _members;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get => _members.ManagedPeerType;
            }

            /// <summary>
            /// Direct access to the builder field a0, which is distinct from BdsTim's mA0. Setting
            /// it here does not go through withA0.
            /// </summary>
            [Register("a0")]
            public double ClockBias
            {
                get => _members.InstanceFields.GetDoubleValue("a0.D", this);
                set => _members.InstanceFields.SetValue("a0.D", this, value);
            }

            [Register("a1")]
            public double ClockDrift
            {
                get => _members.InstanceFields.GetDoubleValue("a1.D", this);
                set => _members.InstanceFields.SetValue("a1.D", this, value);
            }

            [Register("a2")]
            public double ClockDriftRate
            {
                get => _members.InstanceFields.GetDoubleValue("a2.D", this);
                set => _members.InstanceFields.SetValue("a2.D", this, value);
            }

            /// <summary>
            /// The builder's int fields are named without the m prefix, so their keys differ from
            /// the outer class's keys.
            /// </summary>
            [Register("deltaT")]
            public int DeltaT
            {
                get => _members.InstanceFields.GetInt32Value("deltaT.I", this);
                set => _members.InstanceFields.SetValue("deltaT.I", this, value);
            }

            [Register("gnssToId")]
            public int GnssToId
            {
                get => _members.InstanceFields.GetInt32Value("gnssToId.I", this);
                set => _members.InstanceFields.SetValue("gnssToId.I", this, value);
            }

            [Register("weekNumber")]
            public int WeekNumber
            {
                get => _members.InstanceFields.GetInt32Value("weekNumber.I", this);
                set => _members.InstanceFields.SetValue("weekNumber.I", this, value);
            }

            [Register("weekSecond")]
            public int WeekSecond
            {
                get => _members.InstanceFields.GetInt32Value("weekSecond.I", this);
                set => _members.InstanceFields.SetValue("weekSecond.I", this, value);
            }

            /// <summary>
            /// Internal, so only this assembly wraps existing builder references.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same create-then-construct sequence as the BdsTim constructor, here for the
            /// builder's no-argument Java constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Calls the static Java method aBdsTim, which takes no arguments and returns a
            /// builder.
            /// </summary>
            [Register("aBdsTim", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public static unsafe Builder CreateBuilder()
            {
                // Static call, so no instance is passed. TransferLocalRef lets GetObject take over
                // the returned local reference. A null Java result gives a null handle.
                return Java.Lang.Object.GetObject<Builder>(_members.StaticMethods.InvokeObjectMethod("aBdsTim.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Calls Java build() on this builder and wraps the returned BdsTim instance.
            /// </summary>
            [Register("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;", "")]
            public unsafe BdsTim Build()
            {
                return Java.Lang.Object.GetObject<BdsTim>(_members.InstanceMethods.InvokeAbstractObjectMethod("build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Calls the Java method but(), which returns a builder. Whether that is a new instance
            /// or this one is decided by the Java code.
            /// </summary>
            [Register("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public unsafe Builder ToBuilder()
            {
                return Java.Lang.Object.GetObject<Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Each with* method passes exactly one argument. It is packed into a one-element stack
            /// buffer of JniArgumentValue, whose constructor picks the JNI slot from the C# type:
            /// double here, int for the int setters.
            /// </summary>
            [Register("withA0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public unsafe Builder WithA0(double value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                // The returned builder is wrapped from a fresh local reference. Chained calls such
                // as WithA0(x).WithA1(y) therefore act on whatever object Java returns.
                return Java.Lang.Object.GetObject<Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withA0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("withA1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public unsafe Builder WithA1(double value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                return Java.Lang.Object.GetObject<Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withA1.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("withA2", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public unsafe Builder WithA2(double value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                return Java.Lang.Object.GetObject<Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withA2.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Descriptor (I): the Java method takes an int, matching the int parameter here.
            /// </summary>
            [Register("withDeltaT", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public unsafe Builder WithDeltaT(int value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                return Java.Lang.Object.GetObject<Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withDeltaT.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("withGnssToId", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public unsafe Builder WithGnssToId(int value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                return Java.Lang.Object.GetObject<Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withGnssToId.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("withWeekNumber", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public unsafe Builder WithWeekNumber(int value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                return Java.Lang.Object.GetObject<Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withWeekNumber.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The last setter in the chain follows the same one-argument pattern. Call Build()
            /// afterwards to obtain the BdsTim.
            /// </summary>
            [Register("withWeekSecond", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", "")]
            public unsafe Builder WithWeekSecond(int value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                return Java.Lang.Object.GetObject<Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withWeekSecond.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim$Builder;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
