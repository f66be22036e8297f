/*
 * Wraps a Java class that is built from an Android Context, an OkHttp client and a BaseRequest.
 * From C# it offers two calls that return a ResponseInfo, plus a way to register a callback that
 * receives one. The nested IResponseCallback is the C# side of a nested Java interface.
 * IResponseCallbackInvoker wraps Java objects that implement that interface: it keeps a global
 * reference to their class and looks up the method ID on first use. Outer methods forward through
 * the static _members table, and the Get...Handler and n_ pairs route Java calls on C# subclasses
 * back into the virtual methods. The public constructor creates the Java object, and the protected
 * one wraps a Java object that already exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Galvorio.Location.Lite.Common.Http.Request;

namespace Galvorio.Location.Lite.Common.Http
{
    [Register ("com/galvorio/location/lite/common/http/E5", DoNotGenerateAcw = true)]
    public class HttpExecutor : Java.Lang.Object
    {
        /// <summary>
        /// The third argument names the invoker type the runtime uses to wrap Java objects that
        /// implement this interface but have no C# peer.
        /// </summary>
        [Register ("com/galvorio/location/lite/common/http/E5$Vw", "", "Galvorio.Location.Lite.Common.Http.HttpExecutor/IResponseCallbackInvoker")]
        public interface IResponseCallback : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// The part after the colon names the type and assembly that hold the connector,
            /// because an interface cannot hold the static handler itself.
            /// </summary>
            [Register ("yn", "(Lcom/galvorio/location/lite/common/http/response/ResponseInfo;)V", "GetYn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_Handler:Galvorio.Location.Lite.Common.Http.HttpExecutor/IResponseCallbackInvoker, Galvorio.Torrelio.Core")]
            void NotifyResponse (Galvorio.Location.Lite.Common.Http.Response.ResponseInfo p0);
        }

        [Register ("com/galvorio/location/lite/common/http/E5$Vw", DoNotGenerateAcw = true)]
        internal class IResponseCallbackInvoker : Java.Lang.Object, IResponseCallback
        {
            /// <summary>
            /// Global reference to the wrapped object's runtime class, not the interface; it is
            /// taken in the constructor, deleted in Dispose, and used for method lookups.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_NotifyResponse;
            /// <summary>
            /// Method ID cached by the first NotifyResponse; IntPtr.Zero means it has not been
            /// looked up yet.
            /// </summary>
            IntPtr id_NotifyResponse;

            /// <summary>
            /// The interface's own class, used by Validate for the instance check.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.IntPtr ThresholdClass {
                // Unlike the outer class, this returns the wrapped object's own class, taken in
                // the constructor.
                get { return class_ref; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static IResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IResponseCallback> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before the handle is adopted. A handle whose
            /// object does not implement the interface throws InvalidCastException naming its Java
            /// class, instead of being wrapped.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.galvorio.location.lite.common.http.E5.Vw'.");
                return handle;
            }

            /// <summary>
            /// Deletes the class reference once and zeroes it, so a second Dispose does not delete
            /// it again; the base then releases the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only in the current JNI
                // frame, so it is promoted to a global reference for later calls and the local one
                // is freed at once.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

#pragma warning disable 0169
            /// <summary>
            /// Lets Java calls on a C# implementation of IResponseCallback reach its NotifyResponse
            /// through n_NotifyResponse.
            /// </summary>
            static Delegate GetYn_Lcom_galvorio_location_lite_common_http_response_ResponseInfo_Handler ()
            {
                if (cb_NotifyResponse == null)
                    cb_NotifyResponse = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyResponse);
                return cb_NotifyResponse;
            }

            static void n_NotifyResponse (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Ownership of both handles stays with the Java caller.
                IResponseCallback __this = Java.Lang.Object.GetObject<IResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Galvorio.Location.Lite.Common.Http.Response.ResponseInfo p0 = Java.Lang.Object.GetObject<Galvorio.Location.Lite.Common.Http.Response.ResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.NotifyResponse (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls the Java method by ID on the object's own class, so the Java object's
            /// implementation runs.
            /// </summary>
            public unsafe void NotifyResponse (Galvorio.Location.Lite.Common.Http.Response.ResponseInfo p0)
            {
                if (id_NotifyResponse == IntPtr.Zero)
                    id_NotifyResponse = JNIEnv.GetMethodID (class_ref, "yn", "(Lcom/galvorio/location/lite/common/http/response/ResponseInfo;)V");
                // JValue is the older argument type used with JNIEnv.CallVoidMethod; one slot
                // holds the ResponseInfo handle, or zero for null.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                JNIEnv.CallVoidMethod (Handle, id_NotifyResponse, __args);
            }

            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/location/lite/common/http/E5$Vw", typeof (IResponseCallbackInvoker));
        }

        /// <summary>
        /// FetchResponse and ReadResponse both take no arguments and return a ResponseInfo,
        /// registered under different Java names.
        /// </summary>
        [Register ("FB", "()Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetFBHandler")]
        public virtual unsafe Galvorio.Location.Lite.Common.Http.Response.ResponseInfo FetchResponse()
        {
            const string __id = "FB.()Lcom/galvorio/location/lite/common/http/response/ResponseInfo;";

            // The returned local reference passes to the wrapper; a null Java result gives null.
            return GetObject<Galvorio.Location.Lite.Common.Http.Response.ResponseInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("yn", "()Lcom/galvorio/location/lite/common/http/response/ResponseInfo;", "GetYnHandler")]
        public virtual unsafe Galvorio.Location.Lite.Common.Http.Response.ResponseInfo ReadResponse()
        {
            const string __id = "yn.()Lcom/galvorio/location/lite/common/http/response/ResponseInfo;";

            return GetObject<Galvorio.Location.Lite.Common.Http.Response.ResponseInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The JNI signature names the nested Java interface, so the callback reaches Java as that
        /// type.
        /// </summary>
        [Register ("yn", "(Lcom/galvorio/location/lite/common/http/E5$Vw;)V", "GetYn_Lcom_galvorio_location_lite_common_http_E5_Vw_Handler")]
        public virtual unsafe void RegisterCallback(IResponseCallback p0)
        {
            const string __id = "yn.(Lcom/galvorio/location/lite/common/http/E5$Vw;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A C# implementation of IResponseCallback has to derive from Java.Lang.Object, or
                // this cast throws InvalidCastException.
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                // Keeps the callback's wrapper alive until the JNI call has returned.
                GC.KeepAlive(p0);
            }
        }
        /// <summary>
        /// Hides the base member and returns the same class reference as ThresholdClass.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected HttpExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The empty third argument means no callback delegate is registered for this constructor.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lokhttp3/OkHttpClient;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)V", "")]
        public unsafe HttpExecutor (global::Android.Content.Context p0, global::Square.OkHttp3.OkHttpClient p1, global::Galvorio.Location.Lite.Common.Http.Request.BaseRequest p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Lokhttp3/OkHttpClient;Lcom/galvorio/location/lite/common/http/request/BaseRequest;)V";
            // Handle is already non-zero when the runtime activates this object for a Java
            // instance that exists already; returning here stops a second Java object from being
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : p2.Handle);
                // StartCreateInstance creates the Java object for this object's runtime type, so a
                // C# subclass gets its own Java class. SetHandle takes over that local reference
                // before FinishCreateInstance completes construction, for types where allocation
                // and the constructor call are separate steps.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // Keeps the three arguments reachable until construction has finished with their
                // handles.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }
        static Delegate cb_FetchResponse;
#pragma warning disable 0169
        static Delegate GetFBHandler ()
        {
            if (cb_FetchResponse == null)
                cb_FetchResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchResponse);
            return cb_FetchResponse;
        }

        static IntPtr n_FetchResponse (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer without taking ownership, calls the virtual FetchResponse,
            // and returns a new local reference to the result, or zero for null.
            return JNIEnv.ToLocalJniHandle (GetObject<Galvorio.Location.Lite.Common.Http.HttpExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FetchResponse ());
        }
#pragma warning restore 0169

        static Delegate cb_ReadResponse;
#pragma warning disable 0169
        static Delegate GetYnHandler ()
        {
            if (cb_ReadResponse == null)
                cb_ReadResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadResponse);
            return cb_ReadResponse;
        }

        static IntPtr n_ReadResponse (IntPtr jnienv, IntPtr native__this)
        {
            // Same flow as n_FetchResponse, but for ReadResponse.
            return JNIEnv.ToLocalJniHandle (GetObject<Galvorio.Location.Lite.Common.Http.HttpExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadResponse ());
        }
#pragma warning restore 0169

        static Delegate cb_RegisterCallback;
#pragma warning disable 0169
        static Delegate GetYn_Lcom_galvorio_location_lite_common_http_E5_Vw_Handler ()
        {
            if (cb_RegisterCallback == null)
                cb_RegisterCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterCallback);
            return cb_RegisterCallback;
        }

        static void n_RegisterCallback (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Galvorio.Location.Lite.Common.Http.HttpExecutor __this = GetObject<Galvorio.Location.Lite.Common.Http.HttpExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java implementation with no C# peer is wrapped in IResponseCallbackInvoker, the
            // type named in the interface's Register attribute.
            IResponseCallback p0 = GetObject<IResponseCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterCallback (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Makes base-class helpers use this type's member table.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Names this class as the declaring type for the runtime's choice between virtual and
        /// non-virtual calls.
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
        /// Binds this type to Java class E5; every id string in the outer class is looked up
        /// against it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/location/lite/common/http/E5", typeof (HttpExecutor));
    }
}
