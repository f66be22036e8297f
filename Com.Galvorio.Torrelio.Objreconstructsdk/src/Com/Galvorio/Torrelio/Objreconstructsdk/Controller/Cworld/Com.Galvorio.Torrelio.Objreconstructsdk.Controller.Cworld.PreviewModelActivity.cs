/*
 * Exposes a Java activity class to .NET as PreviewModelActivity. It gives access to the Java
 * string field g and to the activity's onDestroy and onPause. Calls from managed code reach the
 * Java methods through the shared _members table. Calls from Java enter through the static n_
 * methods, which find the managed instance and call its virtual method, so managed overrides run.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Controller.Cworld
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.controller.cworld']/class[@name='PreviewModelActivity']"
    [global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/controller/cworld/PreviewModelActivity", DoNotGenerateAcw=true)]
    public class PreviewModelActivity : global::Android.App.Activity {
        /// <summary>
        /// Marshaling delegates, created lazily by the handler getters and shared by every
        /// instance.
        /// </summary>
        static Delegate cb_onDestroy;
        static Delegate cb_onPause;

        [global::Android.Runtime.Register ("g")]
        public string G {
            get {
                // GetObjectValue returns a local reference to the field's Java string.
                // TransferLocalRef lets GetString free it after copying the text.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("g.Ljava/lang/String;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The string is converted to a temporary local reference, and the finally block
                // deletes it whether or not SetValue throws.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("g.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Handle of this Java class, taken from _members; new hides the inherited member of the
        /// same name.
        /// </summary>
        internal static new IntPtr class_ref {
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object already exists and only a managed wrapper is needed; transfer
        /// sets the ownership of javaReference.
        /// </summary>
        protected PreviewModelActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe PreviewModelActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means a Java peer is already attached, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() lets a managed subclass have its own Java class instantiated
            // instead of this base class. The three calls must run in this order: allocate, attach
            // the handle, then run the Java constructor.
            var peer_ref = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (peer_ref.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate GetOnDestroyHandler ()
        {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
            return cb_onDestroy;
        }

        /// <summary>
        /// Java's onDestroy enters here. The call goes to the virtual OnDestroy, so a managed
        /// override receives it.
        /// </summary>
        static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
        {
            PreviewModelActivity __this = global::Java.Lang.Object.GetObject<PreviewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDestroy ();
        }

        /// <summary>
        /// Calls the Java onDestroy. The Register attribute names GetOnDestroyHandler as the source
        /// of the delegate that routes Java calls into n_OnDestroy.
        /// </summary>
        [global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
        public virtual unsafe void OnDestroy ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
        }

        static Delegate GetOnPauseHandler ()
        {
            if (cb_onPause == null)
                cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
            return cb_onPause;
        }

        static void n_OnPause (IntPtr jnienv, IntPtr native__this)
        {
            PreviewModelActivity __this = global::Java.Lang.Object.GetObject<PreviewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPause ();
        }

        /// <summary>
        /// Calls the Java onPause. Java calls are routed back through n_OnPause, which
        /// GetOnPauseHandler supplies.
        /// </summary>
        [global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler")]
        public virtual unsafe void OnPause ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPause.()V", this, null);
        }

        /// <summary>
        /// Peer-member table for this activity class. Field access, construction and method calls
        /// above all go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/controller/cworld/PreviewModelActivity", typeof (PreviewModelActivity));
    }
}
