/*
 * Wraps the Java class com/galvorio/location/vdr/data/yn and forwards three void calls to it: two
 * take no arguments, and one passes it an IVdrNotifier. Calls from managed code go out through the
 * shared _members cache. When Java calls these methods on a managed subclass, the calls come back
 * through the n_ callbacks, which find the managed peer and invoke the virtual method.
 * VdrLocationReceiver implements IVdrNotifier, so one of its instances can be given to
 * SetNotifier.
 */
using Android.Runtime;
using Com.Galvorio.Location.Vdr.Listener;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Galvorio.Location.Vdr.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='yn']"
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/data/yn", DoNotGenerateAcw=true)]
	public class VdrEventNotifier : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the yn class; this class path has to match the Register attribute on
		/// the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/vdr/data/yn", typeof (VdrEventNotifier));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java yn object instead of creating a new one.
		/// </summary>
		protected VdrEventNotifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VdrEventNotifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound this peer to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is handed to the wrapper, which keeps it usable beyond
				// this call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once on first use; Java uses it to reach a managed override of Release.
		/// </summary>
		static Delegate? cb_Release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_Release == null)
				cb_Release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_Release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this pointer is only borrowed, so DoNotTransfer leaves its reference
			// untouched.
			global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrEventNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='yn']/method[@name='Vw' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Vw", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Java method Vw with no parameters. Release is this type's only member bound to that
			// name.
			const string __id = "Vw.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_Notify;
#pragma warning disable 0169
		static Delegate GetNotifyHandler ()
		{
			if (cb_Notify == null)
				cb_Notify = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Notify);
			return cb_Notify;
		}

		static void n_Notify (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrEventNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Notify ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='yn']/method[@name='yn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("yn", "()V", "GetNotifyHandler")]
		public virtual unsafe void Notify ()
		{
			// Notify and SetNotifier are both yn in Java. The empty-parameter signature ()V
			// selects this one.
			const string __id = "yn.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_SetNotifier;
#pragma warning disable 0169
		static Delegate GetSetNotifierHandler ()
		{
			if (cb_SetNotifier == null)
				cb_SetNotifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotifier);
			return cb_SetNotifier;
		}

		static void n_SetNotifier (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Location.Vdr.Data.VdrEventNotifier __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Location.Vdr.Data.VdrEventNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java listener as the managed IVdrNotifier interface; a null reference
			// gives null.
			global::Com.Galvorio.Location.Vdr.Listener.IVdrNotifier? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Listener.IVdrNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNotifier (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.location.vdr.data']/class[@name='yn']/method[@name='yn' and count(parameter)=1 and parameter[1][@type='com.galvorio.location.vdr.listener.yn']"
		[global::Android.Runtime.Register ("yn", "(Lcom/galvorio/location/vdr/listener/yn;)V", "GetSetNotifierHandler")]
		public virtual unsafe void SetNotifier (global::Com.Galvorio.Location.Vdr.Listener.IVdrNotifier? p0)
		{
			const string __id = "yn.(Lcom/galvorio/location/vdr/listener/yn;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The notifier is cast to Java.Lang.Object to read its handle, so any IVdrNotifier
				// passed here has to be a Java-backed object. Null goes through as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the notifier wrapper alive until Java has received it, so its handle stays
				// valid during the call.
				GC.KeepAlive (p0);
			}
		}

	}
}
