/*
 * Wraps a Java object that supplies a long timestamp and two Ephemeris objects. Managed calls to
 * GetTimestamp, GetEphemeris and GetCurrentEphemeris forward to Java methods FB, Vw and yn through
 * the shared _members table. The n_ methods carry calls the other way when Java invokes these
 * methods on a managed subclass. Object results come back as Java local references and are wrapped
 * as managed Ephemeris instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Location.Vdr.Data.Ephemeris {
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/data/ephemeris/yn", DoNotGenerateAcw=true)]
	public class EphemerisProvider : global::Java.Lang.Object {
		/// <summary>
		/// The class path here must match the Register attribute, because every member takes its
		/// class handle and method IDs from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/vdr/data/ephemeris/yn", typeof (EphemerisProvider));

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

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference. The transfer value decides
		/// whether the wrapper owns that reference.
		/// </summary>
		protected EphemerisProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe EphemerisProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java peer already exists, for example when the object was
			// activated from Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The arguments are null for descriptor "()V". GetType() makes a subclass's own
			// registered Java class the one that gets instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper the owner of the new instance's local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_GetTimestamp;
		/// <summary>
		/// Lazily creates the callback delegate and caches it in a static field, so it is built
		/// once and stays reachable.
		/// </summary>
		static Delegate GetFBHandler ()
		{
			if (cb_GetTimestamp == null)
				cb_GetTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestamp);
			return cb_GetTimestamp;
		}

		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference stays owned by the Java call frame.
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTimestamp ();
		}

		[Register ("FB", "()J", "GetFBHandler")]
		public virtual unsafe long GetTimestamp ()
		{
			const string __id = "FB.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		static Delegate cb_GetEphemeris;
		static Delegate GetVwHandler ()
		{
			if (cb_GetEphemeris == null)
				cb_GetEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEphemeris);
			return cb_GetEphemeris;
		}

		static IntPtr n_GetEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Ephemeris result into a new local reference,
			// which Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetEphemeris ());
		}

		/// <summary>
		/// The descriptor declares no arguments and a return value of class
		/// com/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris.
		/// </summary>
		[Register ("Vw", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;", "GetVwHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris GetEphemeris ()
		{
			const string __id = "Vw.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;";
			// TransferLocalRef hands the local reference returned by the Java call to the managed
			// wrapper, so the wrapper owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_GetCurrentEphemeris;
		static Delegate GetInvokeYnHandler ()
		{
			if (cb_GetCurrentEphemeris == null)
				cb_GetCurrentEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentEphemeris);
			return cb_GetCurrentEphemeris;
		}

		static IntPtr n_GetCurrentEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCurrentEphemeris ());
		}

		/// <summary>
		/// Has the same descriptor as GetEphemeris and differs only in being bound to Java method
		/// yn.
		/// </summary>
		[Register ("yn", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;", "GetInvokeYnHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris GetCurrentEphemeris ()
		{
			const string __id = "yn.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;";
			// Wraps the returned reference the same way GetEphemeris does, with the wrapper taking
			// ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
