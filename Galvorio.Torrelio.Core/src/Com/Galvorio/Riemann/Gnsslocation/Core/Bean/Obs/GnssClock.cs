/*
 * Exposes a Java class and its nested builder to C# through JNI, with every field read, method
 * call and object creation routed through a static _members table that caches the Java class and
 * its member lookups. Each GnssClock value can be reached two ways: the M-prefixed properties read
 * and write the Java instance field directly, while the matching plain properties call the Java
 * getter virtually, so Java-side overrides apply. For each getter, a handler method and an n_
 * callback let Java call back into a managed subclass that overrides the property. Builder objects
 * come from AGnssClock or its constructor, take values through chained With* calls that each
 * return a Builder wrapper, and produce a GnssClock through Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs {
	/// <summary>
	/// The Register attribute binds this managed type to the Java class at that path, and
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced, because the Java class is
	/// expected to exist already.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock", DoNotGenerateAcw=true)]
	public class GnssClock : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the Java field mBiasNanos directly through JNI, bypassing getBiasNanos;
		/// the ".D" suffix is the JNI type code for double and must match the field's declared Java
		/// type, or the field lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("mBiasNanos")]
		public double MBiasNanos {
			get {
				return _members.InstanceFields.GetDoubleValue ("mBiasNanos.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBiasNanos.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("mBiasUncertaintyNanos")]
		public double MBiasUncertaintyNanos {
			get {
				return _members.InstanceFields.GetDoubleValue ("mBiasUncertaintyNanos.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBiasUncertaintyNanos.D", this, value);
			}
		}

		/// <summary>
		/// Like the other M-prefixed properties, a set here changes only the Java field; nothing on
		/// the managed side is cached, so every get goes back to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("mDriftNanosPerSecond")]
		public double MDriftNanosPerSecond {
			get {
				return _members.InstanceFields.GetDoubleValue ("mDriftNanosPerSecond.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mDriftNanosPerSecond.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("mDriftUncertaintyNanosPerSecond")]
		public double MDriftUncertaintyNanosPerSecond {
			get {
				return _members.InstanceFields.GetDoubleValue ("mDriftUncertaintyNanosPerSecond.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mDriftUncertaintyNanosPerSecond.D", this, value);
			}
		}

		/// <summary>
		/// ".J" is the JNI type code for a Java long, matching the C# long used here.
		/// </summary>
		[global::Android.Runtime.Register ("mElapsedRealtimeMillis")]
		public long MElapsedRealtimeMillis {
			get {
				return _members.InstanceFields.GetInt64Value ("mElapsedRealtimeMillis.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mElapsedRealtimeMillis.J", this, value);
			}
		}

		[global::Android.Runtime.Register ("mFullBiasNanos")]
		public long MFullBiasNanos {
			get {
				return _members.InstanceFields.GetInt64Value ("mFullBiasNanos.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mFullBiasNanos.J", this, value);
			}
		}

		/// <summary>
		/// ".I" is the JNI type code for a Java int, so this field maps to a C# int.
		/// </summary>
		[global::Android.Runtime.Register ("mHardwareClockDiscontinuityCount")]
		public int MHardwareClockDiscontinuityCount {
			get {
				return _members.InstanceFields.GetInt32Value ("mHardwareClockDiscontinuityCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mHardwareClockDiscontinuityCount.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mLeapSecond")]
		public int MLeapSecond {
			get {
				return _members.InstanceFields.GetInt32Value ("mLeapSecond.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mLeapSecond.I", this, value);
			}
		}

		/// <summary>
		/// Holds a long in the Java object; the getter and setter each cross into Java on every
		/// access, so a hot loop pays one JNI call per read.
		/// </summary>
		[global::Android.Runtime.Register ("mTimeNanos")]
		public long MTimeNanos {
			get {
				return _members.InstanceFields.GetInt64Value ("mTimeNanos.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mTimeNanos.J", this, value);
			}
		}

		[global::Android.Runtime.Register ("mTimeUncertaintyNanos")]
		public double MTimeUncertaintyNanos {
			get {
				return _members.InstanceFields.GetDoubleValue ("mTimeUncertaintyNanos.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mTimeUncertaintyNanos.D", this, value);
			}
		}

	/// <summary>
	/// Returns the JNI handle of the Java class that _members resolved, for code that needs the raw
	/// class reference.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the runtime this type's member cache, so lookups made by the base class resolve
	/// against this Java class rather than java.lang.Object.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the runtime the class boundary it uses to decide whether
	/// a call comes from this exact type or from a managed subclass.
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
	/// Wraps a Java reference that already exists; transfer says whether the new wrapper takes
	/// ownership of that JNI reference or leaves it with the caller.
	/// </summary>
	protected GnssClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The base constructor gets IntPtr.Zero, so no Java object exists yet when this body starts.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe GnssClock () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		// A handle that is already set means a Java object is already bound to this wrapper, so
		// returning here avoids creating a second Java object.
		if (Handle != IntPtr.Zero)
			return;
		// Creates the Java object through its no-argument constructor, matching the "()V"
		// signature, for the runtime type returned by GetType().
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// TransferLocalRef lets the wrapper take over the local reference returned by the create
		// call; this must happen before FinishCreateInstance, which receives this and needs the
		// handle in place.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Cache for the callback delegate; it is built on the first request and then reused for later
	/// lookups.
	/// </summary>
	static Delegate cb_getBiasNanos;
	/// <summary>
	/// The runtime asks for this handler when a managed subclass overrides BiasNanos, so Java calls
	/// to getBiasNanos are routed to n_GetBiasNanos.
	/// </summary>
	static Delegate GetGetBiasNanosHandler ()
	{
		if (cb_getBiasNanos == null)
			cb_getBiasNanos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetBiasNanos));
		return cb_getBiasNanos;
	}

	/// <summary>
	/// Called from Java with the JNI environment and the Java object; DoNotTransfer finds or wraps
	/// the managed peer without taking ownership of the caller's reference, and reading the virtual
	/// property runs any managed override.
	/// </summary>
	static double n_GetBiasNanos (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.BiasNanos;
	}

	/// <summary>
	/// Calls the Java getter getBiasNanos virtually, unlike MBiasNanos, which reads the field
	/// directly; the third Register argument names the handler that supports managed overrides.
	/// </summary>
	public virtual unsafe double BiasNanos {
		[global::Android.Runtime.Register ("getBiasNanos", "()D", "GetGetBiasNanosHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getBiasNanos.()D", this, null);
		}
	}

	static Delegate cb_getBiasUncertaintyNanos;
	/// <summary>
	/// Same lazy-cache pattern as the BiasNanos handler, here pointing Java's
	/// getBiasUncertaintyNanos at n_GetBiasUncertaintyNanos.
	/// </summary>
	static Delegate GetGetBiasUncertaintyNanosHandler ()
	{
		if (cb_getBiasUncertaintyNanos == null)
			cb_getBiasUncertaintyNanos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetBiasUncertaintyNanos));
		return cb_getBiasUncertaintyNanos;
	}

	static double n_GetBiasUncertaintyNanos (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.BiasUncertaintyNanos;
	}

	/// <summary>
	/// Returns whatever Java's getBiasUncertaintyNanos computes, which can differ from the raw
	/// field MBiasUncertaintyNanos if the Java getter does more than return the field.
	/// </summary>
	public virtual unsafe double BiasUncertaintyNanos {
		[global::Android.Runtime.Register ("getBiasUncertaintyNanos", "()D", "GetGetBiasUncertaintyNanosHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getBiasUncertaintyNanos.()D", this, null);
		}
	}

	static Delegate cb_getDriftNanosPerSecond;
	static Delegate GetGetDriftNanosPerSecondHandler ()
	{
		if (cb_getDriftNanosPerSecond == null)
			cb_getDriftNanosPerSecond = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetDriftNanosPerSecond));
		return cb_getDriftNanosPerSecond;
	}

	static double n_GetDriftNanosPerSecond (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.DriftNanosPerSecond;
	}

	/// <summary>
	/// Dispatches virtually into Java; the "()D" signature says the getter takes no arguments and
	/// returns a double.
	/// </summary>
	public virtual unsafe double DriftNanosPerSecond {
		[global::Android.Runtime.Register ("getDriftNanosPerSecond", "()D", "GetGetDriftNanosPerSecondHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDriftNanosPerSecond.()D", this, null);
		}
	}

	static Delegate cb_getDriftUncertaintyNanosPerSecond;
	static Delegate GetGetDriftUncertaintyNanosPerSecondHandler ()
	{
		if (cb_getDriftUncertaintyNanosPerSecond == null)
			cb_getDriftUncertaintyNanosPerSecond = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetDriftUncertaintyNanosPerSecond));
		return cb_getDriftUncertaintyNanosPerSecond;
	}

	static double n_GetDriftUncertaintyNanosPerSecond (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.DriftUncertaintyNanosPerSecond;
	}

	/// <summary>
	/// Same shape as DriftNanosPerSecond; the result crosses JNI as a double without conversion.
	/// </summary>
	public virtual unsafe double DriftUncertaintyNanosPerSecond {
		[global::Android.Runtime.Register ("getDriftUncertaintyNanosPerSecond", "()D", "GetGetDriftUncertaintyNanosPerSecondHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDriftUncertaintyNanosPerSecond.()D", this, null);
		}
	}

	static Delegate cb_getElapsedRealtimeMillis;
	static Delegate GetGetElapsedRealtimeMillisHandler ()
	{
		if (cb_getElapsedRealtimeMillis == null)
			cb_getElapsedRealtimeMillis = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetElapsedRealtimeMillis));
		return cb_getElapsedRealtimeMillis;
	}

	static long n_GetElapsedRealtimeMillis (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ElapsedRealtimeMillis;
	}

	/// <summary>
	/// Goes through the Java getter, so its result can differ from MElapsedRealtimeMillis if a Java
	/// or managed subclass overrides getElapsedRealtimeMillis.
	/// </summary>
	public virtual unsafe long ElapsedRealtimeMillis {
		[global::Android.Runtime.Register ("getElapsedRealtimeMillis", "()J", "GetGetElapsedRealtimeMillisHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getElapsedRealtimeMillis.()J", this, null);
		}
	}

	static Delegate cb_getFullBiasNanos;
	static Delegate GetGetFullBiasNanosHandler ()
	{
		if (cb_getFullBiasNanos == null)
			cb_getFullBiasNanos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetFullBiasNanos));
		return cb_getFullBiasNanos;
	}

	static long n_GetFullBiasNanos (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.FullBiasNanos;
	}

	/// <summary>
	/// The 64-bit Java long maps directly to a C# long, so no value is narrowed on the way back.
	/// </summary>
	public virtual unsafe long FullBiasNanos {
		[global::Android.Runtime.Register ("getFullBiasNanos", "()J", "GetGetFullBiasNanosHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getFullBiasNanos.()J", this, null);
		}
	}

	static Delegate cb_getHardwareClockDiscontinuityCount;
	static Delegate GetGetHardwareClockDiscontinuityCountHandler ()
	{
		if (cb_getHardwareClockDiscontinuityCount == null)
			cb_getHardwareClockDiscontinuityCount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHardwareClockDiscontinuityCount));
		return cb_getHardwareClockDiscontinuityCount;
	}

	static int n_GetHardwareClockDiscontinuityCount (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.HardwareClockDiscontinuityCount;
	}

	/// <summary>
	/// Returns a 32-bit int from Java's getHardwareClockDiscontinuityCount through a virtual call.
	/// </summary>
	public virtual unsafe int HardwareClockDiscontinuityCount {
		[global::Android.Runtime.Register ("getHardwareClockDiscontinuityCount", "()I", "GetGetHardwareClockDiscontinuityCountHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getHardwareClockDiscontinuityCount.()I", this, null);
		}
	}

	static Delegate cb_getLeapSecond;
	static Delegate GetGetLeapSecondHandler ()
	{
		if (cb_getLeapSecond == null)
			cb_getLeapSecond = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLeapSecond));
		return cb_getLeapSecond;
	}

	static int n_GetLeapSecond (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.LeapSecond;
	}

	/// <summary>
	/// Calls getLeapSecond virtually; a managed subclass that overrides this property is reached
	/// from Java through GetGetLeapSecondHandler.
	/// </summary>
	public virtual unsafe int LeapSecond {
		[global::Android.Runtime.Register ("getLeapSecond", "()I", "GetGetLeapSecondHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getLeapSecond.()I", this, null);
		}
	}

	static Delegate cb_getTimeNanos;
	static Delegate GetGetTimeNanosHandler ()
	{
		if (cb_getTimeNanos == null)
			cb_getTimeNanos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetTimeNanos));
		return cb_getTimeNanos;
	}

	static long n_GetTimeNanos (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.TimeNanos;
	}

	/// <summary>
	/// Calls getTimeNanos on the Java side and returns its long result as-is.
	/// </summary>
	public virtual unsafe long TimeNanos {
		[global::Android.Runtime.Register ("getTimeNanos", "()J", "GetGetTimeNanosHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getTimeNanos.()J", this, null);
		}
	}

	static Delegate cb_getTimeUncertaintyNanos;
	static Delegate GetGetTimeUncertaintyNanosHandler ()
	{
		if (cb_getTimeUncertaintyNanos == null)
			cb_getTimeUncertaintyNanos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetTimeUncertaintyNanos));
		return cb_getTimeUncertaintyNanos;
	}

	static double n_GetTimeUncertaintyNanos (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<GnssClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.TimeUncertaintyNanos;
	}

	/// <summary>
	/// Like the other getters, each read makes a fresh JNI call, with no caching on the managed
	/// side.
	/// </summary>
	public virtual unsafe double TimeUncertaintyNanos {
		[global::Android.Runtime.Register ("getTimeUncertaintyNanos", "()D", "GetGetTimeUncertaintyNanosHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getTimeUncertaintyNanos.()D", this, null);
		}
	}

	/// <summary>
	/// Created once per type: it resolves the Java class by its path and pairs it with the managed
	/// type, and every field access, method call and constructor above looks members up through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock", typeof (GnssClock));

	/// <summary>
	/// Wraps the nested Java class GnssClock$Builder; being sealed, it declares no override
	/// handlers, so Java calls into it never come back to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder", DoNotGenerateAcw=true)]
	public sealed class Builder : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the builder's own Java field rather than a GnssClock field; how Build
		/// carries these values into the result is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("mBiasNanos")]
		public double MBiasNanos {
			get {
				return _members.InstanceFields.GetDoubleValue ("mBiasNanos.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBiasNanos.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("mBiasUncertaintyNanos")]
		public double MBiasUncertaintyNanos {
			get {
				return _members.InstanceFields.GetDoubleValue ("mBiasUncertaintyNanos.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBiasUncertaintyNanos.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("mDriftNanosPerSecond")]
		public double MDriftNanosPerSecond {
			get {
				return _members.InstanceFields.GetDoubleValue ("mDriftNanosPerSecond.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mDriftNanosPerSecond.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("mDriftUncertaintyNanosPerSecond")]
		public double MDriftUncertaintyNanosPerSecond {
			get {
				return _members.InstanceFields.GetDoubleValue ("mDriftUncertaintyNanosPerSecond.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mDriftUncertaintyNanosPerSecond.D", this, value);
			}
		}

		/// <summary>
		/// ".J" again marks a Java long field on the builder object.
		/// </summary>
		[global::Android.Runtime.Register ("mElapsedRealtimeMillis")]
		public long MElapsedRealtimeMillis {
			get {
				return _members.InstanceFields.GetInt64Value ("mElapsedRealtimeMillis.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mElapsedRealtimeMillis.J", this, value);
			}
		}

		[global::Android.Runtime.Register ("mFullBiasNanos")]
		public long MFullBiasNanos {
			get {
				return _members.InstanceFields.GetInt64Value ("mFullBiasNanos.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mFullBiasNanos.J", this, value);
			}
		}

		/// <summary>
		/// Direct int field access on the builder; With* calls go through Java methods instead,
		/// which may do more than set the field.
		/// </summary>
		[global::Android.Runtime.Register ("mHardwareClockDiscontinuityCount")]
		public int MHardwareClockDiscontinuityCount {
			get {
				return _members.InstanceFields.GetInt32Value ("mHardwareClockDiscontinuityCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mHardwareClockDiscontinuityCount.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mLeapSecond")]
		public int MLeapSecond {
			get {
				return _members.InstanceFields.GetInt32Value ("mLeapSecond.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mLeapSecond.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mTimeNanos")]
		public long MTimeNanos {
			get {
				return _members.InstanceFields.GetInt64Value ("mTimeNanos.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mTimeNanos.J", this, value);
			}
		}

		[global::Android.Runtime.Register ("mTimeUncertaintyNanos")]
		public double MTimeUncertaintyNanos {
			get {
				return _members.InstanceFields.GetDoubleValue ("mTimeUncertaintyNanos.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mTimeUncertaintyNanos.D", this, value);
			}
		}

	/// <summary>
	/// Refers to the Builder's own _members, which hides the outer class's field of the same name,
	/// so this returns the builder's Java class handle.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the runtime the builder's member cache, so base-class lookups resolve against
	/// GnssClock$Builder.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Marks the class boundary for the builder; since the type is sealed, no managed subclass can
	/// sit below it.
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
	/// Internal wrapping constructor for an existing Java builder reference, used when Java hands
	/// back a builder that has no managed peer yet.
	/// </summary>
	internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		if (Handle != IntPtr.Zero)
			return;
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Static factory: calls the Java static method aGnssClock with no arguments and wraps the
	/// returned builder, with TransferLocalRef handing the local reference to the wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("aGnssClock", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public static unsafe GnssClock.Builder AGnssClock ()
	{
		const string __id = "aGnssClock.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Turns the builder into a GnssClock by calling Java's build, which dispatches through the
	/// Java object's own methods; the returned reference is wrapped as a GnssClock.
	/// </summary>
	[global::Android.Runtime.Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;", "")]
	public unsafe GnssClock Build ()
	{
		const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<GnssClock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Calls Java's but and wraps the Builder it returns; whether that is the same Java object or a
	/// different one is decided on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder But ()
	{
		const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Packs p0 into a single stack-allocated JNI argument matching the "(D)" signature, calls
	/// Java's withBiasNanos and wraps the returned builder, so calls can chain, as in
	/// AGnssClock().WithBiasNanos(1.5).Build().
	/// </summary>
	[global::Android.Runtime.Register ("withBiasNanos", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithBiasNanos (double p0)
	{
		const string __id = "withBiasNanos.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		// The argument buffer lives on the stack only for this call, so it needs no freeing and
		// must not outlive the invoke below.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("withBiasUncertaintyNanos", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithBiasUncertaintyNanos (double p0)
	{
		const string __id = "withBiasUncertaintyNanos.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Same one-argument pattern; the double passes through unchanged as the "(D)" argument to
	/// withDriftNanosPerSecond.
	/// </summary>
	[global::Android.Runtime.Register ("withDriftNanosPerSecond", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithDriftNanosPerSecond (double p0)
	{
		const string __id = "withDriftNanosPerSecond.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("withDriftUncertaintyNanosPerSecond", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithDriftUncertaintyNanosPerSecond (double p0)
	{
		const string __id = "withDriftUncertaintyNanosPerSecond.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Long arguments use "(J)"; for example, WithElapsedRealtimeMillis(5000) places 5000 in
	/// args[0] as a Java long.
	/// </summary>
	[global::Android.Runtime.Register ("withElapsedRealtimeMillis", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithElapsedRealtimeMillis (long p0)
	{
		const string __id = "withElapsedRealtimeMillis.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Sends p0 as a 64-bit "(J)" argument, so the full range of a C# long reaches Java without
	/// truncation.
	/// </summary>
	[global::Android.Runtime.Register ("withFullBiasNanos", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithFullBiasNanos (long p0)
	{
		const string __id = "withFullBiasNanos.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Int arguments use "(I)"; the 32-bit C# int maps directly to a Java int.
	/// </summary>
	[global::Android.Runtime.Register ("withHardwareClockDiscontinuityCount", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithHardwareClockDiscontinuityCount (int p0)
	{
		const string __id = "withHardwareClockDiscontinuityCount.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// For example, WithLeapSecond(18) stores 18 as the single "(I)" argument before calling
	/// withLeapSecond.
	/// </summary>
	[global::Android.Runtime.Register ("withLeapSecond", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithLeapSecond (int p0)
	{
		const string __id = "withLeapSecond.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Passes p0 as a "(J)" long; a chain such as WithTimeNanos(1000).WithTimeUncertaintyNanos(2.0)
	/// makes one JNI call per step.
	/// </summary>
	[global::Android.Runtime.Register ("withTimeNanos", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithTimeNanos (long p0)
	{
		const string __id = "withTimeNanos.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Like the other With* methods, the returned reference is wrapped with TransferLocalRef, so
	/// the wrapper owns it and the caller does not release it.
	/// </summary>
	[global::Android.Runtime.Register ("withTimeUncertaintyNanos", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;", "")]
	public unsafe GnssClock.Builder WithTimeUncertaintyNanos (double p0)
	{
		const string __id = "withTimeUncertaintyNanos.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<GnssClock.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// The builder's own member cache, keyed by the nested Java class path; because it hides the
	/// outer _members, every lookup inside Builder resolves against GnssClock$Builder.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock$Builder", typeof (GnssClock.Builder));
	} // class Builder
	} // class GnssClock
} // Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs
