/*
 * Wraps the Java class android/app/servertransaction/ClientTransaction so managed code can
 * construct it and read its activity token. Every JNI lookup goes through the shared _members
 * table, which is keyed by the Java class name. The Register attributes and the
 * GetGetActivityTokenHandler connector let a managed subclass override ActivityToken so that Java
 * callers reach the override.
 */
using System;
using Android.Runtime;

namespace Android.App.Servertransaction {

	/// <java-name>android/app/servertransaction/ClientTransaction</java-name>
	[global::Android.Runtime.Register ("android/app/servertransaction/ClientTransaction", DoNotGenerateAcw=true)]
	public class ClientTransaction : global::Java.Lang.Object {
		/// <summary>
		/// One table per type; the class handle, the constructor and the getter call all resolve
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/app/servertransaction/ClientTransaction", typeof (ClientTransaction));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		protected ClientTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClientTransaction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java peer already exists, for example when Java creates the
			// object and then activates the managed side, so a second Java instance must not be
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not typeof(ClientTransaction), means a managed subclass
			// gets its own Java wrapper class instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands ownership of the new local reference to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_getActivityToken;
#pragma warning disable 0169
		static Delegate GetGetActivityTokenHandler ()
		{
			// The delegate is created lazily on the first request and then reused for every
			// registration.
			if (cb_getActivityToken == null)
				cb_getActivityToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivityToken);
			return cb_getActivityToken;
		}

		static IntPtr n_GetActivityToken (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns the reference to the receiver.
			var __this = global::Java.Lang.Object.GetObject<global::Android.App.Servertransaction.ClientTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result back into a JNI local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ActivityToken);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.OS.IBinder? ActivityToken {
			/// <java-name>getActivityToken</java-name>
			[global::Android.Runtime.Register ("getActivityToken", "()Landroid/os/IBinder;", "GetGetActivityTokenHandler")]
			get {
				const string __id = "getActivityToken.()Landroid/os/IBinder;";
				// Virtual dispatch, so an override of getActivityToken in Java still takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned and released by the wrapper; a null Java
				// result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
