/*
 * Makes a Java class usable from C#: C# code can ask whether it is available, and can hand it an
 * HttpConfigInfo and a BaseRequest to get a ResponseInfo back, either returned or delivered
 * through a listener. Each public method turns its arguments into JNI handles. It then invokes the
 * Java method by a name-and-signature id through the static _members table, which every call and
 * lookup in the class shares. The static Get...Handler and n_ methods carry calls the other way.
 * When Java invokes one of these methods on an object whose C# type overrides it, the runtime
 * takes the delegate from the handler named in the Register attribute. The n_ method then rebuilds
 * the managed objects and calls the virtual C# method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using AndroidNet = global::Android.Net;
using Galvorio.Location.Lite.Common.Http.Request;
using Galvorio.Location.Lite.Common.Http.Response;

namespace Galvorio.Location.Lite.Common.Http {
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is emitted for this type; it binds to the
    /// existing Java class named here.
    /// </summary>
    [Register ("com/galvorio/location/lite/common/http/FB", DoNotGenerateAcw = true)]
    public class HttpDispatcher : global::Java.Lang.Object
    {
        /// <summary>
        /// The arguments are the Java method name, its JNI signature (no parameters, returns
        /// boolean) and the static method that supplies the callback delegate.
        /// </summary>
        [Register ("LW", "()Z", "GetLWHandler")]
        public virtual unsafe bool IsAvailable()
        {
            // The id joins the Java name and JNI signature with a dot; _members resolves the
            // method from it, so it has to match the Register attribute exactly.
            const string __id = "LW.()Z";

            // null is passed as the argument array because the Java method takes no parameters.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        [Register ("Vw", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetVw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler")]
        public virtual unsafe global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Execute (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1)
        {
            const string __id = "Vw.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;";
            // GC.KeepAlive in the finally block keeps p0 and p1 reachable until the JNI call
            // returns, so their Java objects are not released while the raw handles in __args are
            // still in use.
            try {
                // stackalloc puts the two-slot argument array on the stack; it needs no freeing
                // and is valid only inside this method.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null argument reaches Java as a null reference (IntPtr.Zero) rather than
                // failing here.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef gives the returned local reference to the wrapper, which takes
                // ownership of it; a null Java result comes back as a null ResponseInfo.
                return global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        [Register ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetYn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler")]
        public virtual unsafe global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo Process (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1)
        {
            // Process and ProcessWithCallback share the Java name yn, and only the signature in
            // this id tells the overloads apart, so it has to be kept in full.
            const string __id = "yn.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)Lcom/galvorio/location/lite/common/http/response/ResponseInfo;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// The third parameter is the C# interface IHttpRequestListener, but the JNI signature
        /// names class dC, so the Java method receives the listener as that type.
        /// </summary>
        [Register ("yn", "(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;Lcom/galvorio/location/lite/common/http/dC;)V", "GetYn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_Handler")]
        public virtual unsafe void ProcessWithCallback (global::Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1, global::Galvorio.Location.Lite.Common.Http.IHttpRequestListener p2)
        {
            const string __id = "yn.(Lcom/galvorio/location/lite/common/http/HttpConfigInfo;Lcom/galvorio/location/lite/common/http/request/BaseRequest;Lcom/galvorio/location/lite/common/http/dC;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
                // The listener is an interface, so it is cast to Java.Lang.Object to reach its
                // Handle; an implementation that does not derive from Java.Lang.Object throws
                // InvalidCastException here.
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }
        /// <summary>
        /// Hides the base member and returns the class reference held by _members, the same value
        /// ThresholdClass gives.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object; transfer tells whether this
        /// wrapper takes over the given reference.
        /// </summary>
        protected HttpDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate created on the first handler request and reused afterwards.
        /// </summary>
        static Delegate cb_IsAvailable;
#pragma warning disable 0169
        /// <summary>
        /// Named by the third Register argument of IsAvailable. JNINativeWrapper.CreateDelegate
        /// wraps n_IsAvailable so that managed exceptions go to the runtime's handler instead of
        /// crossing JNI raw.
        /// </summary>
        static Delegate GetLWHandler ()
        {
            if (cb_IsAvailable == null)
                cb_IsAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
            return cb_IsAvailable;
        }

        static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the Java caller still owns native__this, so the wrapper must not
            // delete it.
            return GetObject<HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAvailable ();
        }
#pragma warning restore 0169

        static Delegate cb_Execute;
#pragma warning disable 0169
        static Delegate GetVw_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler ()
        {
            if (cb_Execute == null)
                cb_Execute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute);
            return cb_Execute;
        }

        /// <summary>
        /// Wraps each incoming handle without taking ownership and calls the virtual Execute.
        /// ToLocalJniHandle returns a fresh local reference to the result for Java, or zero for
        /// null.
        /// </summary>
        static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Galvorio.Location.Lite.Common.Http.HttpDispatcher __this = GetObject<Galvorio.Location.Lite.Common.Http.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = GetObject<Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
            Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = GetObject<Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Execute (p0, p1));
        }
#pragma warning restore 0169

        static Delegate cb_Process;
#pragma warning disable 0169
        /// <summary>
        /// Bound to the two-argument yn overload through the Register attribute on Process; it
        /// works like the Execute handler.
        /// </summary>
        static Delegate GetYn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Handler ()
        {
            if (cb_Process == null)
                cb_Process = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Process);
            return cb_Process;
        }

        static IntPtr n_Process (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Galvorio.Location.Lite.Common.Http.HttpDispatcher __this = GetObject<Galvorio.Location.Lite.Common.Http.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = GetObject<Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
            Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = GetObject<Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Process (p0, p1));
        }
#pragma warning restore 0169

        static Delegate cb_ProcessWithCallback;
#pragma warning disable 0169
        static Delegate GetYn_Lcom_galvorio_location_lite_common_http_HttpConfigInfo_Lcom_galvorio_location_lite_common_http_request_BaseRequest_Lcom_galvorio_location_lite_common_http_dC_Handler ()
        {
            if (cb_ProcessWithCallback == null)
                cb_ProcessWithCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessWithCallback);
            return cb_ProcessWithCallback;
        }

        static void n_ProcessWithCallback (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            Galvorio.Location.Lite.Common.Http.HttpDispatcher __this = GetObject<Galvorio.Location.Lite.Common.Http.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Galvorio.Location.Lite.Common.Http.HttpConfigInfo p0 = GetObject<Galvorio.Location.Lite.Common.Http.HttpConfigInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
            Galvorio.Location.Lite.Common.Http.Request.BaseRequest p1 = GetObject<Galvorio.Location.Lite.Common.Http.Request.BaseRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The listener is looked up by its C# interface type, not by a class.
            Galvorio.Location.Lite.Common.Http.IHttpRequestListener p2 = GetObject<Galvorio.Location.Lite.Common.Http.IHttpRequestListener> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.ProcessWithCallback (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overridden so base-class JNI helpers use this type's member table instead of the one for
        /// Java.Lang.Object.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name this class as the declaring type; the runtime
        /// compares them with the object's real type to choose between a virtual and a non-virtual
        /// Java call.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override unsafe global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override unsafe global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Binds "com/galvorio/location/lite/common/http/FB" to this type. Every id string above is
        /// looked up against that class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/location/lite/common/http/FB", typeof (HttpDispatcher));
    }
}
