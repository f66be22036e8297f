/*
 * Wraps a Java class and its nested builder so that C# can use them through JNI. Each data member
 * finds its Java field or method in the shared static _members table by a "name.signature" key,
 * then reads, writes or calls it on the Java object this wrapper holds. BdsEphemeris offers two
 * routes to the same values. The M-prefixed properties read and write the Java fields directly,
 * while the getter members call the Java getters, which a managed subclass can override through
 * the cached cb_ delegates and n_ callbacks. Builder sets values through its With methods, each of
 * which returns a Builder, and Build asks Java for the finished BdsEphemeris.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']"
    [global::Android.Runtime.Register("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris", DoNotGenerateAcw = true)]
    public class BdsEphemeris : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/field[@name='mBdsIons']"
        [Register("mBdsIons")]
        public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> MBdsIons
        {
            get
            {
                // Reads the Java array field as an object reference and wraps its handle in a
                // JavaArray list. TransferLocalRef hands the local reference from GetObjectValue
                // over to that wrapper, so no DeleteLocalRef is needed here. The field is read
                // directly and never goes through the Java getBdsIons method.
                return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon>.FromJniHandle(_members.InstanceFields.GetObjectValue("mBdsIons.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Turns the managed list into a Java array and returns a local reference to it,
                // because SetValue stores a JNI reference rather than a managed list.
                var __arg = JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon>.ToLocalJniHandle(value);
                try
                {
                    // The key pairs the field name with its JNI type signature, an array of
                    // BdsIon. It must match the Java declaration or the field cannot be resolved.
                    _members.InstanceFields.SetValue("mBdsIons.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;", this, new JniObjectReference(__arg));
                }
                finally
                {
                    // Once set, the Java field keeps its own reference to the array, so the local
                    // reference can be released. Doing it in finally also runs when SetValue
                    // throws, which keeps local references from piling up in the current JNI
                    // frame.
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/field[@name='mBdsNavs']"
        [Register("mBdsNavs")]
        public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav> MBdsNavs
        {
            get
            {
                // Same read path as MBdsIons, for the BdsNav array field. Ownership of the local
                // reference passes to the returned wrapper.
                return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav>.FromJniHandle(_members.InstanceFields.GetObjectValue("mBdsNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Local reference to a new Java BdsNav array built from value. It is released in
                // the finally block below after the field holds the array.
                var __arg = JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mBdsNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;", this, new JniObjectReference(__arg));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/field[@name='mBdsTims']"
        [Register("mBdsTims")]
        public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim> MBdsTims
        {
            get
            {
                // Reads the BdsTim array field the same way, handing the local reference over to
                // the returned wrapper.
                return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim>.FromJniHandle(_members.InstanceFields.GetObjectValue("mBdsTims.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Local reference to a Java BdsTim array, released after the field assignment, as
                // in the other array setters.
                var __arg = JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mBdsTims.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;", this, new JniObjectReference(__arg));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/field[@name='mNonBroadcastInd']"
        [Register("mNonBroadcastInd")]
        public int MNonBroadcastInd
        {
            get
            {
                // Reads the Java int field directly. Unlike NonBroadcastInd, this never calls
                // getNonBroadcastInd, so an override of that getter does not change the value seen
                // here.
                return _members.InstanceFields.GetInt32Value("mNonBroadcastInd.I", this);
            }
            set
            {
                // Writes the int straight into the Java field. An int passes by value, so there is
                // no reference to clean up, unlike in the array setters.
                _members.InstanceFields.SetValue("mNonBroadcastInd.I", this, value);
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/field[@name='mSatNumber']"
        [Register("mSatNumber")]
        public int MSatNumber
        {
            get
            {
                // Direct field read for mSatNumber. The SatNumber property is the counterpart that
                // calls getSatNumber instead.
                return _members.InstanceFields.GetInt32Value("mSatNumber.I", this);
            }
            set
            {
                // Plain int write into the Java field, with no getter or setter method involved.
                _members.InstanceFields.SetValue("mSatNumber.I", this, value);
            }
        }
        /// <summary>
        /// One table shared by every instance of this class. It resolves the Java class by its JNI
        /// name and caches field and method IDs under the name.signature keys used throughout this
        /// class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris", typeof(BdsEphemeris));
        /// <summary>
        /// Exposes the JNI handle of the Java class, taken from the same cached class reference
        /// that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// The JNI class peer reference used by virtual methods and properties, which is the <see cref="P:Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.ThresholdType" /> value, if set, otherwise <see cref="P:Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.ThresholdType" />.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// The declared parameter, return, or property type used to determine when CLR type instances must be constructed or can be reused by virutal methods and properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Hands this class's member table to the Java.Lang.Object machinery, so that base-class
        /// operations resolve against BdsEphemeris and not Java.Lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// Wraps an existing Java object instead of creating one. The transfer value says whether
        /// this wrapper takes over the reference passed in or leaves it with the caller.
        /// </summary>
        protected BdsEphemeris(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/constructor[@name='BdsEphemeris' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe BdsEphemeris() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor ran with a zero handle. A non-zero handle here means this
            // wrapper is already bound to a Java instance, and the early return keeps a second
            // Java object from being created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Starts creating the Java object for the runtime type, so that a managed subclass is
            // matched to its own Java class rather than to BdsEphemeris.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Binds the new reference to this wrapper and takes ownership of the local reference.
            // This must happen before FinishCreateInstance, which works on this and needs its
            // handle already set.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes creation with the no-argument constructor signature; null means no
            // arguments are passed.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        /// <summary>
        /// Delegate that Java uses to reach n_GetNonBroadcastInd. The Register attribute on
        /// NonBroadcastInd names GetGetNonBroadcastIndHandler as the method that supplies it.
        /// </summary>
        static Delegate cb_getNonBroadcastInd;
#pragma warning disable 0169
        static Delegate GetGetNonBroadcastIndHandler()
        {
            // Created on the first request and reused afterwards. JNINativeWrapper wraps the
            // callback so that managed exceptions are dealt with at the JNI boundary instead of
            // unwinding into Java.
            if (cb_getNonBroadcastInd == null)
                cb_getNonBroadcastInd = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetNonBroadcastInd);
            return cb_getNonBroadcastInd;
        }

        /// <summary>
        /// Entry point when Java calls getNonBroadcastInd on an object backed by a managed
        /// subclass. It finds the managed peer for native__this and returns its virtual
        /// NonBroadcastInd, so a C# override supplies the value.
        /// </summary>
        static int n_GetNonBroadcastInd(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the reference belongs to the JNI caller's frame and must not
            // be released here.
            global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NonBroadcastInd;
        }
#pragma warning restore 0169

        /// <summary>
        /// Goes through the Java method getNonBroadcastInd rather than the field. Because it is
        /// virtual, a subclass can override it, and Java then sees the override through
        /// n_GetNonBroadcastInd.
        /// </summary>
        public virtual unsafe int NonBroadcastInd
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/method[@name='getNonBroadcastInd' and count(parameter)=0]"
            [Register("getNonBroadcastInd", "()I", "GetGetNonBroadcastIndHandler")]
            get
            {
                // Method key: no arguments, int result.
                const string __id = "getNonBroadcastInd.()I";
                try
                {
                    // When this object's type is exactly BdsEphemeris, the Java method is
                    // dispatched normally. For a managed subclass the call is made non-virtually
                    // on this class, so base behaviour is reached without looping back into the
                    // managed override.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getSatNumber callback, built on first request by
        /// GetGetSatNumberHandler, like cb_getNonBroadcastInd.
        /// </summary>
        static Delegate cb_getSatNumber;
#pragma warning disable 0169
        static Delegate GetGetSatNumberHandler()
        {
            if (cb_getSatNumber == null)
                cb_getSatNumber = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetSatNumber);
            return cb_getSatNumber;
        }

        /// <summary>
        /// Java-to-managed path for getSatNumber. It resolves the peer without taking the caller's
        /// reference and returns SatNumber, which may be overridden.
        /// </summary>
        static int n_GetSatNumber(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SatNumber;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int getter backed by the Java method getSatNumber, unlike MSatNumber, which reads the
        /// field.
        /// </summary>
        public virtual unsafe int SatNumber
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/method[@name='getSatNumber' and count(parameter)=0]"
            [Register("getSatNumber", "()I", "GetGetSatNumberHandler")]
            get
            {
                const string __id = "getSatNumber.()I";
                try
                {
                    // Same dispatch rule as NonBroadcastInd: normal dispatch for an exact
                    // BdsEphemeris, a non-virtual call on this class for a subclass.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getBdsIons callback. Its Func returns IntPtr because the result
        /// handed to Java is an array reference.
        /// </summary>
        static Delegate cb_getBdsIons;
#pragma warning disable 0169
        static Delegate GetGetBdsIonsHandler()
        {
            if (cb_getBdsIons == null)
                cb_getBdsIons = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBdsIons);
            return cb_getBdsIons;
        }

        static IntPtr n_GetBdsIons(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed array from GetBdsIons, which may be overridden, into a new Java
            // array and returns its local reference to the JNI caller.
            return JNIEnv.NewArray(__this.GetBdsIons());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/method[@name='getBdsIons' and count(parameter)=0]"
        [Register("getBdsIons", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;", "GetGetBdsIonsHandler")]
        public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon[] GetBdsIons()
        {
            // Method key: no arguments, returns an array of BdsIon.
            const string __id = "getBdsIons.()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;";
            try
            {
                // Calls the Java getter under the same subclass dispatch rule as the int getters;
                // the result is a local reference to a Java array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Builds a managed BdsIon array from the Java one and takes over the local
                // reference. Callers get a plain array here, not the list wrapper that MBdsIons
                // returns.
                return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the getBdsNavs callback, created lazily by GetGetBdsNavsHandler.
        /// </summary>
        static Delegate cb_getBdsNavs;
#pragma warning disable 0169
        static Delegate GetGetBdsNavsHandler()
        {
            if (cb_getBdsNavs == null)
                cb_getBdsNavs = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBdsNavs);
            return cb_getBdsNavs;
        }

        static IntPtr n_GetBdsNavs(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the BdsNav array from GetBdsNavs, which may be overridden, into a new Java
            // array for the JNI caller.
            return JNIEnv.NewArray(__this.GetBdsNavs());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/method[@name='getBdsNavs' and count(parameter)=0]"
        [Register("getBdsNavs", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;", "GetGetBdsNavsHandler")]
        public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav[] GetBdsNavs()
        {
            const string __id = "getBdsNavs.()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;";
            try
            {
                // Calls getBdsNavs with the subclass dispatch rule and receives a local array
                // reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Turns the Java array into a managed BdsNav array and releases the local
                // reference through TransferLocalRef.
                return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the getBdsTims callback, created lazily by GetGetBdsTimsHandler.
        /// </summary>
        static Delegate cb_getBdsTims;
#pragma warning disable 0169
        static Delegate GetGetBdsTimsHandler()
        {
            if (cb_getBdsTims == null)
                cb_getBdsTims = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBdsTims);
            return cb_getBdsTims;
        }

        static IntPtr n_GetBdsTims(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the BdsTim array from GetBdsTims, which may be overridden, into a new Java
            // array for the JNI caller.
            return JNIEnv.NewArray(__this.GetBdsTims());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris']/method[@name='getBdsTims' and count(parameter)=0]"
        [Register("getBdsTims", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;", "GetGetBdsTimsHandler")]
        public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim[] GetBdsTims()
        {
            const string __id = "getBdsTims.()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;";
            try
            {
                // Calls getBdsTims with the subclass dispatch rule and receives a local array
                // reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Turns the Java array into a managed BdsTim array and hands the local reference
                // over to that conversion.
                return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim));
            }
            finally
            {
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']"
        [global::Android.Runtime.Register("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : global::Java.Lang.Object
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/field[@name='mBdsIons']"
            [Register("mBdsIons")]
            public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> MBdsIons
            {
                get
                {
                    // The builder has its own Java fields with the same names. This reads the
                    // builder's BdsIon array field, not the one on a built BdsEphemeris.
                    return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon>.FromJniHandle(_members.InstanceFields.GetObjectValue("mBdsIons.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Local array reference for the builder's field, released in finally once the
                    // field holds it.
                    var __arg = JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon>.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("mBdsIons.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;", this, new JniObjectReference(__arg));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__arg);
                    }
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/field[@name='mBdsNavs']"
            [Register("mBdsNavs")]
            public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav> MBdsNavs
            {
                get
                {
                    // Reads the builder's BdsNav array field and wraps it, taking over the local
                    // reference.
                    return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav>.FromJniHandle(_members.InstanceFields.GetObjectValue("mBdsNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    var __arg = JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav>.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("mBdsNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;", this, new JniObjectReference(__arg));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__arg);
                    }
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/field[@name='mBdsTims']"
            [Register("mBdsTims")]
            public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim> MBdsTims
            {
                get
                {
                    // Reads the builder's BdsTim array field and wraps it, taking over the local
                    // reference.
                    return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim>.FromJniHandle(_members.InstanceFields.GetObjectValue("mBdsTims.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    var __arg = JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim>.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("mBdsTims.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;", this, new JniObjectReference(__arg));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__arg);
                    }
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/field[@name='mNonBroadcastInd']"
            [Register("mNonBroadcastInd")]
            public int MNonBroadcastInd
            {
                get
                {
                    // Direct read of the builder's int field, with no Java method involved.
                    // WithNonBroadcastInd is the method route for setting it.
                    return _members.InstanceFields.GetInt32Value("mNonBroadcastInd.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("mNonBroadcastInd.I", this, value);
                }
            }
            // Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/field[@name='mSatNumber']"
            [Register("mSatNumber")]
            public int MSatNumber
            {
                get
                {
                    // Direct read of the builder's mSatNumber field. WithSatNumber is the method
                    // route for setting it.
                    return _members.InstanceFields.GetInt32Value("mSatNumber.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("mSatNumber.I", this, value);
                }
            }
            /// <summary>
            /// Member table for the nested Java class, whose JNI name joins the outer and inner
            /// class with '$'. It is separate from the outer _members, so keys here resolve against
            /// the builder's own fields and methods.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder", typeof(Builder));
            /// <summary>
            /// JNI handle of the builder's Java class, from its own member table.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// The JNI class peer reference used by virtual methods and properties, which is the <see cref="P:Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder.ThresholdType" /> value, if set, otherwise <see cref="P:Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder.ThresholdType" />.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// The declared parameter, return, or property type used to determine when CLR type instances must be constructed or can be reused by virutal methods and properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }
            /// <summary>
            /// Wraps an existing Java builder, which is how GetObject produces the Builder results
            /// of ABdsEphemeris, But and the With methods.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/constructor[@name='BdsEphemeris.Builder' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already set means a Java builder is bound, so no second one is
                // created.
                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                // Starts creating the Java builder object for the runtime type.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Takes ownership of the new local reference before FinishCreateInstance runs the
                // no-argument constructor on this wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/method[@name='aBdsEphemeris' and count(parameter)=0]"
            [Register("aBdsEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;", "")]
            public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder ABdsEphemeris()
            {
                // Static method key: no arguments, returns a Builder.
                const string __id = "aBdsEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;";
                try
                {
                    // There is no instance, so the call goes through StaticMethods on the
                    // builder's class and passes no arguments.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // Maps the returned reference to a managed Builder and takes over the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/method[@name='build' and count(parameter)=0]"
            [Register("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris Build()
            {
                // Method key: no arguments. It returns the outer BdsEphemeris type rather than a
                // Builder.
                const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;";
                try
                {
                    // The Java method is called with normal dispatch; Builder is sealed, so no
                    // managed override can exist.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // GetObject maps the reference to a managed BdsEphemeris, reusing a peer
                    // already registered for that Java object, and releases the local reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/method[@name='but' and count(parameter)=0]"
            [Register("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder But()
            {
                // Method key: no arguments, returns a Builder. Whether that Builder is this one or
                // a different object is up to the Java method.
                const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;";
                try
                {
                    // Normal dispatch on the sealed builder, with no arguments.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // Maps the returned builder reference to its managed peer, reusing one already
                    // registered for that Java object.
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/method[@name='withBdsIons' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.BdsIon[]']]"
            [Register("withBdsIons", "([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder WithBdsIons(global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon[] p0)
            {
                const string __id = "withBdsIons.([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;";
                // Copies the elements of p0 into a new Java array and keeps its local reference
                // for the duration of the call.
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                try
                {
                    // One argument slot on the stack, released when the method returns, with
                    // nothing to free by hand.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    // Calls withBdsIons on the Java builder with the array as its only argument.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Maps the returned reference to its managed Builder, reusing an existing peer
                    // if Java returns this same builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs after the call, whether or not it threw. The guard skips the copy-back
                    // and the release when p0 is null.
                    if (p0 != null)
                    {
                        // Copies the Java array's elements back into p0, so any change Java made
                        // to the array during the call shows up in the caller's array.
                        JNIEnv.CopyArray(native_p0, p0);
                        // Releases the local reference once its contents have been copied back.
                        JNIEnv.DeleteLocalRef(native_p0);
                    }
                    // Keeps p0 reachable up to this point, so it is not collected while its
                    // contents are still being marshalled.
                    GC.KeepAlive(p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/method[@name='withBdsNavs' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.BdsNav[]']]"
            [Register("withBdsNavs", "([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder WithBdsNavs(global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav[] p0)
            {
                const string __id = "withBdsNavs.([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;";
                // Same marshalling as WithBdsIons for a BdsNav array. A new Java array goes in,
                // and its elements are later copied back into p0.
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // With a null p0 there is nothing to copy back and no array reference to
                    // release.
                    if (p0 != null)
                    {
                        JNIEnv.CopyArray(native_p0, p0);
                        JNIEnv.DeleteLocalRef(native_p0);
                    }
                    GC.KeepAlive(p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/method[@name='withBdsTims' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.BdsTim[]']]"
            [Register("withBdsTims", "([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder WithBdsTims(global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsTim[] p0)
            {
                const string __id = "withBdsTims.([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsTim;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;";
                // Same marshalling as WithBdsIons for a BdsTim array. The Java array's local
                // reference is released in finally after the copy-back.
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // With a null p0 there is nothing to copy back and no array reference to
                    // release.
                    if (p0 != null)
                    {
                        JNIEnv.CopyArray(native_p0, p0);
                        JNIEnv.DeleteLocalRef(native_p0);
                    }
                    GC.KeepAlive(p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/method[@name='withNonBroadcastInd' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("withNonBroadcastInd", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder WithNonBroadcastInd(int p0)
            {
                // Method key: one int argument, returns a Builder.
                const string __id = "withNonBroadcastInd.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The int is passed by value in the argument slot, so unlike the array
                    // variants there is nothing to copy back or release.
                    __args[0] = new JniArgumentValue(p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Maps the returned reference to a managed Builder, taking over the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsEphemeris.Builder']/method[@name='withSatNumber' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("withSatNumber", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;", "")]
            public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder WithSatNumber(int p0)
            {
                // Method key: one int argument, returns a Builder, with the same by-value passing
                // as WithNonBroadcastInd.
                const string __id = "withSatNumber.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(p0);
                    // Calls withSatNumber on the Java builder with normal dispatch, since Builder
                    // is sealed.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
    }
}
