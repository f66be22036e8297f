/*
 * Connects a Java download-listener interface to .NET in both directions. The invoker wraps a Java
 * object that implements the listener, so managed code can call its three callbacks through JNI.
 * The static n_ methods take calls coming from Java, find the managed listener for the Java this
 * reference, convert the arguments and forward them. The implementor works the other way: it is a
 * Java-visible object whose callbacks raise optional .NET handlers, and each handler gets an
 * EventArgs class that carries that callback's three arguments unchanged. The invoker holds a
 * global reference to the wrapped object's class. Each call method looks up its method ID against
 * that class on first use and caches it on the instance.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud
{
    /// <summary>
    /// Maps this type to the Java listener interface. DoNotGenerateAcw=true means no Java class is
    /// produced for it, because it only wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadListener", DoNotGenerateAcw=true)]
    internal class IModeling3dReconstructDownloadListenerInvoker : global::Java.Lang.Object, IModeling3dReconstructDownloadListener {
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object. The constructor
        /// creates it and Dispose releases it. Every method-ID lookup below resolves against it, so
        /// it must stay valid while calls are made.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Handle of the Java interface class itself, read from _members. Validate checks instances
        /// against it, while class_ref holds the wrapped object's own class.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed peer for a Java handle; transfer decides whether the reference
        /// passed in is taken over or left with the caller.
        /// </summary>
        public static IModeling3dReconstructDownloadListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IModeling3dReconstructDownloadListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor takes the handle. A Java object that does not implement
        /// the interface therefore throws InvalidCastException, naming its actual class, and no
        /// wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructDownloadListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference only if it is set, then zeroes the field, so a
        /// repeated Dispose does not delete it a second time.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Gets a local reference to the object's class and promotes it to a global reference, so
        /// it outlives the current JNI frame. The local reference is then deleted so that local
        /// references do not build up.
        /// </summary>
        public IModeling3dReconstructDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Marshaling delegate for Java-to-managed onDownloadProgress calls. It is static, so it is
        /// built once and shared by all instances.
        /// </summary>
        static Delegate? cb_onDownloadProgress_Ljava_lang_String_DLjava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on the first request by wrapping n_OnDownloadProgress through
        /// JNINativeWrapper.CreateDelegate, then returns the cached copy.
        /// </summary>
        static Delegate GetOnDownloadProgress_Ljava_lang_String_DLjava_lang_Object_Handler ()
        {
            if (cb_onDownloadProgress_Ljava_lang_String_DLjava_lang_Object_ == null)
                cb_onDownloadProgress_Ljava_lang_String_DLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDL_V) n_OnDownloadProgress_Ljava_lang_String_DLjava_lang_Object_);
            return cb_onDownloadProgress_Ljava_lang_String_DLjava_lang_Object_;
        }

        /// <summary>
        /// Entry point when Java calls onDownloadProgress. All handles are read with DoNotTransfer
        /// because the Java caller owns those references and they must not be freed here. The
        /// double arrives as a plain value.
        /// </summary>
        static void n_OnDownloadProgress_Ljava_lang_String_DLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2)
        {
            IModeling3dReconstructDownloadListener __this = global::Java.Lang.Object.GetObject<IModeling3dReconstructDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnDownloadProgress (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first OnDownloadProgress call looks the method up on class_ref.
        /// </summary>
        IntPtr id_onDownloadProgress_Ljava_lang_String_DLjava_lang_Object_;
        /// <summary>
        /// Calls Java onDownloadProgress with signature (String, double, Object)void. Only the
        /// string needs a new local reference, and it is deleted after the call. p2 goes in as the
        /// handle of its existing peer.
        /// </summary>
        public unsafe void OnDownloadProgress (string? p0, double p1, global::Java.Lang.Object? p2)
        {
            if (id_onDownloadProgress_Ljava_lang_String_DLjava_lang_Object_ == IntPtr.Zero)
                id_onDownloadProgress_Ljava_lang_String_DLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDownloadProgress", "(Ljava/lang/String;DLjava/lang/Object;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // One stack slot per Java parameter, in signature order; a count or order that differs
            // from the signature would pass wrong values to Java.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_onDownloadProgress_Ljava_lang_String_DLjava_lang_Object_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate? cb_onError_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy, shared caching as the progress handler, wrapping n_OnError.
        /// </summary>
        static Delegate GetOnError_Ljava_lang_String_ILjava_lang_String_Handler ()
        {
            if (cb_onError_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_onError_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnError_Ljava_lang_String_ILjava_lang_String_);
            return cb_onError_Ljava_lang_String_ILjava_lang_String_;
        }

        /// <summary>
        /// Converts both Java strings without taking ownership and passes the int through
        /// unchanged.
        /// </summary>
        static void n_OnError_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            IModeling3dReconstructDownloadListener __this = global::Java.Lang.Object.GetObject<IModeling3dReconstructDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnError (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_onError_Ljava_lang_String_ILjava_lang_String_;
        /// <summary>
        /// Calls Java onError (String, int, String)void. Both strings become local references and
        /// both are deleted after CallVoidMethod returns.
        /// </summary>
        public unsafe void OnError (string? p0, int p1, string? p2)
        {
            if (id_onError_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
                id_onError_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;ILjava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_ILjava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        static Delegate? cb_onResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy, shared caching, wrapping n_OnResult.
        /// </summary>
        static Delegate GetOnResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_Handler ()
        {
            if (cb_onResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_ == null)
                cb_onResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_);
            return cb_onResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_;
        }

        /// <summary>
        /// p1 is looked up as a Modeling3dReconstructDownloadResult peer and p2 as a plain Java
        /// object; both use DoNotTransfer.
        /// </summary>
        static void n_OnResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            IModeling3dReconstructDownloadListener __this = global::Java.Lang.Object.GetObject<IModeling3dReconstructDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            Modeling3dReconstructDownloadResult? p1 = global::Java.Lang.Object.GetObject<Modeling3dReconstructDownloadResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnResult (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_onResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_;
        /// <summary>
        /// Calls Java onResult. Only p0 is converted into a new local reference that is deleted
        /// afterwards. p1 and p2 are passed as the handles of their existing peers.
        /// </summary>
        public unsafe void OnResult (string? p0, Modeling3dReconstructDownloadResult? p1, global::Java.Lang.Object? p2)
        {
            if (id_onResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_ == IntPtr.Zero)
                id_onResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/lang/String;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadResult;Ljava/lang/Object;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_onResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Peer-member table keyed by the Java interface name. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadListener", typeof (IModeling3dReconstructDownloadListenerInvoker));
    }

    /// <summary>
    /// Holds the onDownloadProgress arguments for OnDownloadProgressHandler; they are fixed at
    /// construction and read only through P0 to P2.
    /// </summary>
    public class DownloadProgressEventArgs : global::System.EventArgs {
        string? p0;
        double p1;
        Java.Lang.Object? p2;

        public DownloadProgressEventArgs (string? p0, double p1, Java.Lang.Object? p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public string? P0 { get { return p0; } }
        public double P1 { get { return p1; } }
        public Java.Lang.Object? P2 { get { return p2; } }
    }

    /// <summary>
    /// Holds the onError arguments for OnErrorHandler, in the same order as the Java call.
    /// </summary>
    public class ErrorEventArgs : global::System.EventArgs {
        string? p0;
        int p1;
        string? p2;

        public ErrorEventArgs (string? p0, int p1, string? p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public string? P0 { get { return p0; } }
        public int P1 { get { return p1; } }
        public string? P2 { get { return p2; } }
    }

    /// <summary>
    /// Holds the onResult arguments for OnResultHandler, in the same order as the Java call.
    /// </summary>
    public class ResultEventArgs : global::System.EventArgs {
        string? p0;
        Modeling3dReconstructDownloadResult? p1;
        Java.Lang.Object? p2;

        public ResultEventArgs (string? p0, Modeling3dReconstructDownloadResult? p1, Java.Lang.Object? p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public string? P0 { get { return p0; } }
        public Modeling3dReconstructDownloadResult? P1 { get { return p1; } }
        public Java.Lang.Object? P2 { get { return p2; } }
    }

    /// <summary>
    /// Java-visible listener backed by the Java class registered under the mono/ name. Instances
    /// can be passed to Java code that expects the listener interface, and they turn each callback
    /// into a .NET event call.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadListenerImplementor")]
    internal sealed class IModeling3dReconstructDownloadListenerImplementor : global::Java.Lang.Object, IModeling3dReconstructDownloadListener {

        /// <summary>
        /// Passed as the sender to every handler; the code that creates the implementor supplies
        /// it.
        /// </summary>
        object sender;

        /// <summary>
        /// Each handler is optional, and a callback whose handler is null does nothing.
        /// </summary>
        public EventHandler<DownloadProgressEventArgs>? OnDownloadProgressHandler;
        public EventHandler<ErrorEventArgs>? OnErrorHandler;
        public EventHandler<ResultEventArgs>? OnResultHandler;

        /// <summary>
        /// Builds the Java object in two steps. StartCreateInstance allocates it, and the base
        /// takes over that local reference. FinishCreateInstance then runs the no-argument
        /// constructor on the handle before sender is stored.
        /// </summary>
        public IModeling3dReconstructDownloadListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadListenerImplementor", "()V"),
                Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        public void OnDownloadProgress (string? p0, double p1, Java.Lang.Object? p2)
        {
            // The handler is copied to a local before the null check, so another thread clearing
            // the field between the check and the call cannot cause a NullReferenceException.
            var __h = OnDownloadProgressHandler;
            if (__h != null)
                __h (sender, new DownloadProgressEventArgs (p0, p1, p2));
        }

        public void OnError (string? p0, int p1, string? p2)
        {
            var __h = OnErrorHandler;
            if (__h != null)
                __h (sender, new ErrorEventArgs (p0, p1, p2));
        }

        public void OnResult (string? p0, Modeling3dReconstructDownloadResult? p1, Java.Lang.Object? p2)
        {
            var __h = OnResultHandler;
            if (__h != null)
                __h (sender, new ResultEventArgs (p0, p1, p2));
        }

        /// <summary>
        /// True only when all three handlers are null. For example, with only OnErrorHandler set it
        /// returns false. This lets a caller tell that the implementor no longer raises any event.
        /// </summary>
        internal static bool __IsEmpty (IModeling3dReconstructDownloadListenerImplementor value)
        {
            return value.OnDownloadProgressHandler == null && value.OnErrorHandler == null && value.OnResultHandler == null;
        }
    }
}
