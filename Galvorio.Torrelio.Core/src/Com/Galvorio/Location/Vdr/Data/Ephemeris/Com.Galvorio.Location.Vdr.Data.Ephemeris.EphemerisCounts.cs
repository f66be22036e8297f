/*
 * Exposes a Java object with four int counts and a long timestamp to managed code. Each public
 * getter forwards through the shared _members table to the Java method named in its Register
 * attribute. Each n_ method handles the reverse path: when Java calls one of these methods on an
 * object whose managed subclass overrides it, it resolves the Java this reference to its managed
 * wrapper and calls the override. The public constructor builds a Java instance from a long, and
 * the protected one wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Location.Vdr.Data.Ephemeris {
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/data/ephemeris/Vw", DoNotGenerateAcw=true)]
	public class EphemerisCounts : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class path to this type. Every constructor, getter and property below
		/// takes its class handle and method IDs from this table, so the path must stay equal to
		/// the one in the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/vdr/data/ephemeris/Vw", typeof (EphemerisCounts));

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

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type declared here.
		/// The runtime compares them with an instance's actual type when it dispatches the calls
		/// below.
		/// </summary>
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
		/// The runtime uses this to wrap a Java reference that already exists. The transfer value
		/// says whether the new wrapper takes ownership of that reference.
		/// </summary>
		protected EphemerisCounts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// "(J)V" is the JNI descriptor for a constructor that takes one Java long and returns
		/// nothing, so p0 is passed straight through as that long.
		/// </summary>
		[Register (".ctor", "(J)V", "")]
		public unsafe EphemerisCounts (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(J)V";

			// A handle is already set when this object was built from the Java side. Returning
			// here keeps one Java instance per wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passing GetType() rather than this class lets a managed subclass get a Java instance
			// of its own registered class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs after SetHandle because finishing the creation works on the handle that
			// was just stored.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate cb_CountGlonass;
		/// <summary>
		/// Builds the callback delegate on the first request and caches it in the static field. It
		/// is created only once and stays reachable while Java holds it.
		/// </summary>
		static Delegate GetFBHandler ()
		{
			if (cb_CountGlonass == null)
				cb_CountGlonass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CountGlonass);
			return cb_CountGlonass;
		}

		static int n_CountGlonass (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller's frame, not to
			// the wrapper.
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CountGlonass ();
		}

		/// <summary>
		/// Links Java method FB, with descriptor ()I (no arguments, returns int), to GetFBHandler,
		/// which supplies the callback for it.
		/// </summary>
		[Register ("FB", "()I", "GetFBHandler")]
		public virtual unsafe int CountGlonass ()
		{
			const string __id = "FB.()I";
			// Passes null arguments because the Java method takes no parameters.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_CountGps;
		static Delegate GetLWHandler ()
		{
			if (cb_CountGps == null)
				cb_CountGps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CountGps);
			return cb_CountGps;
		}

		static int n_CountGps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CountGps ();
		}

		/// <summary>
		/// Same pattern as CountGlonass, bound to Java method LW.
		/// </summary>
		[Register ("LW", "()I", "GetLWHandler")]
		public virtual unsafe int CountGps ()
		{
			const string __id = "LW.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_GetTimestamp;
		static Delegate GetInvokeVwHandler ()
		{
			if (cb_GetTimestamp == null)
				cb_GetTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestamp);
			return cb_GetTimestamp;
		}

		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTimestamp ();
		}

		/// <summary>
		/// The descriptor "()J" returns a Java long, so this uses InvokeVirtualInt64Method rather
		/// than the Int32 call the count getters use.
		/// </summary>
		[Register ("Vw", "()J", "GetInvokeVwHandler")]
		public virtual unsafe long GetTimestamp ()
		{
			const string __id = "Vw.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		static Delegate cb_CountGalileo;
		static Delegate GetDCHandler ()
		{
			if (cb_CountGalileo == null)
				cb_CountGalileo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CountGalileo);
			return cb_CountGalileo;
		}

		static int n_CountGalileo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CountGalileo ();
		}

		/// <summary>
		/// Same int pattern, bound to Java method dC.
		/// </summary>
		[Register ("dC", "()I", "GetDCHandler")]
		public virtual unsafe int CountGalileo ()
		{
			const string __id = "dC.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_CountBds;
		static Delegate GetYnHandler ()
		{
			if (cb_CountBds == null)
				cb_CountBds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CountBds);
			return cb_CountBds;
		}

		static int n_CountBds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.EphemerisCounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CountBds ();
		}

		/// <summary>
		/// Same int pattern, bound to Java method yn through GetYnHandler.
		/// </summary>
		[Register ("yn", "()I", "GetYnHandler")]
		public virtual unsafe int CountBds ()
		{
			const string __id = "yn.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}
}
