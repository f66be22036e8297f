/*
 * Connects a Java preview-listener interface with two callbacks, onError and onResult, to .NET.
 * The invoker wraps a Java object that implements it: it caches a global reference to the object's
 * class and looks up method IDs from that class on first use, to call the Java callbacks. Static
 * n_ methods take calls from Java, convert the arguments without taking ownership and forward them
 * to the managed listener. The implementor is a Java-visible listener that raises optional .NET
 * handlers, using ReconstructErrorEventArgs and ReconstructResultEventArgs to carry the callback
 * arguments.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud
{
    [global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListener", DoNotGenerateAcw=true)]
    internal class IModeling3dReconstructPreviewListenerInvoker : global::Java.Lang.Object, IModeling3dReconstructPreviewListener {
        /// <summary>
        /// Global reference to the wrapped object's concrete class, owned by this instance from the
        /// constructor until Dispose. Method IDs are looked up against it.
        /// </summary>
        IntPtr class_ref;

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

        public static IModeling3dReconstructPreviewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IModeling3dReconstructPreviewListener> (handle, transfer);
        }

        /// <summary>
        /// Checks the handle against the interface class before the base constructor accepts it. A
        /// mismatch throws InvalidCastException that names the actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructPreviewListener"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference at most once; zeroing the field makes a second Dispose skip
        /// the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Turns the class's local reference into a global one that outlives this JNI frame, then
        /// frees the local reference at once.
        /// </summary>
        public IModeling3dReconstructPreviewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static delegate for Java-to-managed onError, shared by all instances and created on the
        /// first request.
        /// </summary>
        static Delegate? cb_onError_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnError_Ljava_lang_String_ILjava_lang_String_Handler ()
        {
            if (cb_onError_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_onError_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnError_Ljava_lang_String_ILjava_lang_String_);
            return cb_onError_Ljava_lang_String_ILjava_lang_String_;
        }

        /// <summary>
        /// Java calls this for onError. Both strings are copied with DoNotTransfer because the
        /// caller owns the references; the int is passed through.
        /// </summary>
        static void n_OnError_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            IModeling3dReconstructPreviewListener __this = global::Java.Lang.Object.GetObject<IModeling3dReconstructPreviewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnError (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_onError_Ljava_lang_String_ILjava_lang_String_;
        /// <summary>
        /// Calls Java onError (String, int, String)void. Both strings become temporary local
        /// references, deleted after the call.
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

        /// <summary>
        /// Static delegate for Java-to-managed onResult, built once by the handler getter below.
        /// </summary>
        static Delegate? cb_onResult_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetOnResult_Ljava_lang_String_Ljava_lang_Object_Handler ()
        {
            if (cb_onResult_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_onResult_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Ljava_lang_String_Ljava_lang_Object_);
            return cb_onResult_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Converts the Java string and looks up or creates the managed peer for the object
        /// argument, then forwards both to the listener.
        /// </summary>
        static void n_OnResult_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IModeling3dReconstructPreviewListener __this = global::Java.Lang.Object.GetObject<IModeling3dReconstructPreviewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnResult (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_onResult_Ljava_lang_String_Ljava_lang_Object_;
        /// <summary>
        /// Calls Java onResult (String, Object)void. Only the string needs a new local reference to
        /// delete afterwards; p1 goes in as the handle of its existing peer.
        /// </summary>
        public unsafe void OnResult (string? p0, global::Java.Lang.Object? p1)
        {
            if (id_onResult_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                id_onResult_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/lang/String;Ljava/lang/Object;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Two slots, matching the two parameters of the Java signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onResult_Ljava_lang_String_Ljava_lang_Object_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Peer-member table for the preview-listener interface; the class handle and managed type
        /// above come from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListener", typeof (IModeling3dReconstructPreviewListenerInvoker));
    }

    /// <summary>
    /// Carries the onError arguments to OnErrorHandler unchanged, with read-only access through P0
    /// to P2.
    /// </summary>
    public class ReconstructErrorEventArgs : global::System.EventArgs {
        string? p0;
        int p1;
        string? p2;

        public ReconstructErrorEventArgs (string? p0, int p1, string? p2)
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
    /// Carries the two onResult arguments to OnResultHandler.
    /// </summary>
    public class ReconstructResultEventArgs : global::System.EventArgs {
        string? p0;
        Java.Lang.Object? p1;

        public ReconstructResultEventArgs (string? p0, Java.Lang.Object? p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public string? P0 { get { return p0; } }
        public Java.Lang.Object? P1 { get { return p1; } }
    }

    /// <summary>
    /// Java-visible listener object backed by the class registered under the mono/ name. Java code
    /// can call it as the preview listener.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListenerImplementor")]
    internal sealed class IModeling3dReconstructPreviewListenerImplementor : global::Java.Lang.Object, IModeling3dReconstructPreviewListener {

        object sender;

        /// <summary>
        /// Either handler may be null, and the matching callback then does nothing.
        /// </summary>
        public EventHandler<ReconstructErrorEventArgs>? OnErrorHandler;
        public EventHandler<ReconstructResultEventArgs>? OnResultHandler;

        /// <summary>
        /// Allocates the Java object, takes over its local reference, then runs the Java
        /// no-argument constructor before storing sender.
        /// </summary>
        public IModeling3dReconstructPreviewListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListenerImplementor", "()V"),
                Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        public void OnError (string? p0, int p1, string? p2)
        {
            // Copying to a local before the check means a handler cleared on another thread cannot
            // be invoked as null.
            var __h = OnErrorHandler;
            if (__h != null)
                __h (sender, new ReconstructErrorEventArgs (p0, p1, p2));
        }

        public void OnResult (string? p0, Java.Lang.Object? p1)
        {
            var __h = OnResultHandler;
            if (__h != null)
                __h (sender, new ReconstructResultEventArgs (p0, p1));
        }

        /// <summary>
        /// True when neither handler is set. For example, setting only OnResultHandler gives false.
        /// </summary>
        internal static bool __IsEmpty (IModeling3dReconstructPreviewListenerImplementor value)
        {
            return value.OnErrorHandler == null && value.OnResultHandler == null;
        }
    }
}
