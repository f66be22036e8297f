/*
 * Binds the Java interface IActivityProtect, which has four methods that each take an
 * android.os.Message and signal the end of an activity launch, pause, resume or stop. When a Java
 * object implements the interface and has no managed peer, IActivityProtectInvoker wraps it. The
 * invoker checks the object's class, keeps a global reference to that class and caches one method
 * ID per method, so each call becomes a single CallVoidMethod. In the other direction, the static
 * n_ callbacks let Java invoke a managed implementation: each one finds the managed receiver and
 * forwards the Message to it.
 */
using System;
using Android.Runtime;

namespace Galvorio.Secure.Android.Common.Activity.Protect
{
	/// <java-name>com/galvorio/secure/android/common/activity/protect/IActivityProtect</java-name>
	[global::Android.Runtime.Register("com/galvorio/secure/android/common/activity/protect/IActivityProtect", "", "Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtectInvoker")]
	public interface IActivityProtect : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <java-name>finishLaunchActivity</java-name>
		[global::Android.Runtime.Register("finishLaunchActivity", "(Landroid/os/Message;)V", "GetFinishLaunchActivity_Landroid_os_Message_Handler:Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtectInvoker, Galvorio.Android.Torrelio.SecurityIntent")]
		void FinishLaunchActivity (global::Android.OS.Message p0);

		/// <java-name>finishPauseActivity</java-name>
		[global::Android.Runtime.Register("finishPauseActivity", "(Landroid/os/Message;)V", "GetFinishPauseActivity_Landroid_os_Message_Handler:Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtectInvoker, Galvorio.Android.Torrelio.SecurityIntent")]
		void FinishPauseActivity (global::Android.OS.Message p0);

		/// <java-name>finishResumeActivity</java-name>
		[global::Android.Runtime.Register("finishResumeActivity", "(Landroid/os/Message;)V", "GetFinishResumeActivity_Landroid_os_Message_Handler:Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtectInvoker, Galvorio.Android.Torrelio.SecurityIntent")]
		void FinishResumeActivity (global::Android.OS.Message p0);

		/// <java-name>finishStopActivity</java-name>
		[global::Android.Runtime.Register("finishStopActivity", "(Landroid/os/Message;)V", "GetFinishStopActivity_Landroid_os_Message_Handler:Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtectInvoker, Galvorio.Android.Torrelio.SecurityIntent")]
		void FinishStopActivity (global::Android.OS.Message p0);

	}

	/// <summary>
	/// Invokers are used only to call into existing Java objects, so DoNotGenerateAcw suppresses a
	/// Java wrapper class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/activity/protect/IActivityProtect", DoNotGenerateAcw=true)]
	internal class IActivityProtectInvoker : global::Java.Lang.Object, IActivityProtect {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/activity/protect/IActivityProtect", typeof (IActivityProtectInvoker));

		/// <summary>
		/// This is the interface's class handle and is used only by Validate; method IDs are
		/// resolved against the object's concrete class instead.
		/// </summary>
		static IntPtr java_class_ref {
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
			// Returns the concrete class of the wrapped object, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. It is owned by this instance, set in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>Constructs an instance of IActivityProtectInvoker from an existing IntPtr.</summary>
		/// <returns>An IActivityProtectInvoker that wraps the given <paramref name="handle" />.</returns>
		/// <param name="handle">An existing JNI object reference.</param>
		/// <param name="transfer">Whether this instance should take ownership of <paramref name="handle" />.</param>
		public static global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Returns the existing managed peer for the handle when there is one; otherwise an
			// invoker is created.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor argument, before any state is set. A handle to an
		/// object that does not implement the interface therefore fails at once, and no global
		/// reference is allocated.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.secure.android.common.activity.protect.IActivityProtect"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose a no-op, so the global reference is deleted
			// only once.
			this.class_ref = IntPtr.Zero;
			// The class reference is released first; the base call then releases the object
			// handle.
			base.Dispose (disposing);
		}

		public IActivityProtectInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current JNI
			// frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local reference is promoted to a global one so it stays valid for later calls on
			// other threads and frames.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The temporary local reference is dropped so that it does not stay in the frame's
			// limited local-reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate?  cb_finishLaunchActivity_Landroid_os_Message_;
#pragma warning disable 0169
		static Delegate GetFinishLaunchActivity_Landroid_os_Message_Handler ()
		{
			// The delegate is built lazily and cached in a static field, so every registration
			// shares one instance.
			if (cb_finishLaunchActivity_Landroid_os_Message_ == null)
				cb_finishLaunchActivity_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FinishLaunchActivity_Landroid_os_Message_);
			return cb_finishLaunchActivity_Landroid_os_Message_;
		}

		static void n_FinishLaunchActivity_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver lookup does not take ownership, because Java still holds the reference.
			global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives as a zero handle and becomes a null Message.
			global::Android.OS.Message? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FinishLaunchActivity (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A zero value means the ID has not been looked up yet. It is resolved once per instance
		/// against class_ref and reused afterwards.
		/// </summary>
		IntPtr id_finishLaunchActivity_Landroid_os_Message_;
		public unsafe void FinishLaunchActivity (global::Android.OS.Message? p0)
		{
			if (id_finishLaunchActivity_Landroid_os_Message_ == IntPtr.Zero)
				id_finishLaunchActivity_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "finishLaunchActivity", "(Landroid/os/Message;)V");
			// The argument array is on the stack and is freed when the method returns, so nothing
			// needs to be cleaned up after the call.
			JValue* __args = stackalloc JValue [1];
			// A null Message is passed to Java as a null reference.
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually, so the Java implementation's override runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finishLaunchActivity_Landroid_os_Message_, __args);
		}

		static Delegate?  cb_finishPauseActivity_Landroid_os_Message_;
#pragma warning disable 0169
		static Delegate GetFinishPauseActivity_Landroid_os_Message_Handler ()
		{
			// Same lazy caching as for the launch callback.
			if (cb_finishPauseActivity_Landroid_os_Message_ == null)
				cb_finishPauseActivity_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FinishPauseActivity_Landroid_os_Message_);
			return cb_finishPauseActivity_Landroid_os_Message_;
		}

		static void n_FinishPauseActivity_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer, so the managed peer does not take over Java's reference.
			global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Message? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FinishPauseActivity (p0);
		}
#pragma warning restore 0169

		IntPtr id_finishPauseActivity_Landroid_os_Message_;
		public unsafe void FinishPauseActivity (global::Android.OS.Message? p0)
		{
			// Lookup happens on the first call only; later calls reuse the cached ID.
			if (id_finishPauseActivity_Landroid_os_Message_ == IntPtr.Zero)
				id_finishPauseActivity_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "finishPauseActivity", "(Landroid/os/Message;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call through the wrapped handle with the single Message argument.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finishPauseActivity_Landroid_os_Message_, __args);
		}

		static Delegate?  cb_finishResumeActivity_Landroid_os_Message_;
#pragma warning disable 0169
		static Delegate GetFinishResumeActivity_Landroid_os_Message_Handler ()
		{
			// Lazily created and kept for every later request.
			if (cb_finishResumeActivity_Landroid_os_Message_ == null)
				cb_finishResumeActivity_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FinishResumeActivity_Landroid_os_Message_);
			return cb_finishResumeActivity_Landroid_os_Message_;
		}

		static void n_FinishResumeActivity_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A zero handle for the Message becomes null here.
			global::Android.OS.Message? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FinishResumeActivity (p0);
		}
#pragma warning restore 0169

		IntPtr id_finishResumeActivity_Landroid_os_Message_;
		public unsafe void FinishResumeActivity (global::Android.OS.Message? p0)
		{
			// Cached the same way as the other method IDs, keyed only by this instance.
			if (id_finishResumeActivity_Landroid_os_Message_ == IntPtr.Zero)
				id_finishResumeActivity_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "finishResumeActivity", "(Landroid/os/Message;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The pattern is the same as for the other three calls; only the method ID differs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finishResumeActivity_Landroid_os_Message_, __args);
		}

		static Delegate?  cb_finishStopActivity_Landroid_os_Message_;
#pragma warning disable 0169
		static Delegate GetFinishStopActivity_Landroid_os_Message_Handler ()
		{
			// The last connector follows the same lazy caching.
			if (cb_finishStopActivity_Landroid_os_Message_ == null)
				cb_finishStopActivity_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FinishStopActivity_Landroid_os_Message_);
			return cb_finishStopActivity_Landroid_os_Message_;
		}

		static void n_FinishStopActivity_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Activity.Protect.IActivityProtect> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Message? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation; any exception it throws is handled by the
			// wrapper that JNINativeWrapper builds.
			__this.FinishStopActivity (p0);
		}
#pragma warning restore 0169

		IntPtr id_finishStopActivity_Landroid_os_Message_;
		public unsafe void FinishStopActivity (global::Android.OS.Message? p0)
		{
			// Resolved against class_ref, which stays valid until Dispose releases it.
			if (id_finishStopActivity_Landroid_os_Message_ == IntPtr.Zero)
				id_finishStopActivity_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "finishStopActivity", "(Landroid/os/Message;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls finishStopActivity on the Java object with the single Message argument.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finishStopActivity_Landroid_os_Message_, __args);
		}

	}
}
