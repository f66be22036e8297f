/*
 * Wraps a Java measurement class and its nested Java builder so that .NET code can use them
 * through JNI. Each getter property passes a key of the form name.signature to the shared _members
 * table, and the table resolves and invokes the Java method on the wrapped object. The static n_
 * callbacks run the other way: they let Java calls to those getters reach a managed subclass that
 * overrides them. The Builder carries the same set of values, and each with* method forwards one
 * value to Java and returns a builder wrapper, so values are chained and then turned into a
 * measurement by Build. The M-prefixed properties in both classes skip the Java methods and read
 * or write the raw Java fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement", DoNotGenerateAcw=true)]
	public class SatelliteMeasurement : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for this Java class. It caches the class reference and the method and field
		/// ids that every accessor below finds by string key. Each key must match the Java member
		/// name and JNI type exactly, or the lookup fails when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement", typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table, for code that needs the
		/// class object rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's table, so that inherited plumbing resolves
		/// members against this Java class and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks where this binding sits in the type hierarchy. The runtime compares an instance's
		/// actual type against this pair to choose between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type tied to the Java class. When an instance belongs to a managed subclass,
		/// its runtime type differs from this one, and that difference is how the base detects the
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by Build. The transfer
		/// value says whether this wrapper takes over the given reference or must leave it to the
		/// caller.
		/// </summary>
		protected SatelliteMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SatelliteMeasurement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer, so creating a
			// second one would leave it unbound; the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of a fixed type lets a managed subclass be created as its
			// own Java class. The reference returned here is only a local one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference, so the wrapper
			// keeps the Java object alive and the local reference does not leak.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the no-argument ()V construction begun above. It comes after SetHandle so
			// that any managed code reached during Java construction finds this wrapper already
			// bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate. It stays null until the handler below is first asked for it,
		/// and the same delegate is reused for each later request.
		/// </summary>
		static Delegate cb_getAccumulatedDeltaRangeMeters;
#pragma warning disable 0169
		static Delegate GetGetAccumulatedDeltaRangeMetersHandler ()
		{
			// The check has no lock. Two threads arriving at once could each create a delegate,
			// and one of them would then replace the other in the field.
			if (cb_getAccumulatedDeltaRangeMeters == null)
				cb_getAccumulatedDeltaRangeMeters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAccumulatedDeltaRangeMeters);
			return cb_getAccumulatedDeltaRangeMeters;
		}

		/// <summary>
		/// Entry point Java reaches through the registered delegate. It finds the managed peer for
		/// the Java this and returns that peer's virtual property, so a managed override supplies
		/// the value Java receives.
		/// </summary>
		static double n_GetAccumulatedDeltaRangeMeters (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; the wrapper must
			// not take it over or free it.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property rather than the field, so an override in a subclass is
			// honored.
			return __this.AccumulatedDeltaRangeMeters;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java field directly, without calling
		/// getAccumulatedDeltaRangeMeters. The .D suffix in the key is the JNI descriptor for
		/// double, so the key and the C# type must change together.
		/// </summary>
		[Register ("mAccumulatedDeltaRangeMeters")]
		public double MAccumulatedDeltaRangeMeters {
			get { return _members.InstanceFields.GetDoubleValue ("mAccumulatedDeltaRangeMeters.D", this); }
			set { _members.InstanceFields.SetValue ("mAccumulatedDeltaRangeMeters.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for the int getter getAccumulatedDeltaRangeState; it is null until first
		/// requested.
		/// </summary>
		static Delegate cb_getAccumulatedDeltaRangeState;
#pragma warning disable 0169
		static Delegate GetGetAccumulatedDeltaRangeStateHandler ()
		{
			if (cb_getAccumulatedDeltaRangeState == null)
				cb_getAccumulatedDeltaRangeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAccumulatedDeltaRangeState);
			return cb_getAccumulatedDeltaRangeState;
		}

		/// <summary>
		/// Java-to-managed bridge for the state getter. It resolves the peer without taking
		/// ownership and returns its possibly overridden property.
		/// </summary>
		static int n_GetAccumulatedDeltaRangeState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccumulatedDeltaRangeState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct access to the Java int field; .I is the JNI descriptor for a 32-bit int. Writing
		/// here changes the stored value without passing through any Java setter.
		/// </summary>
		[Register ("mAccumulatedDeltaRangeState")]
		public int MAccumulatedDeltaRangeState {
			get { return _members.InstanceFields.GetInt32Value ("mAccumulatedDeltaRangeState.I", this); }
			set { _members.InstanceFields.SetValue ("mAccumulatedDeltaRangeState.I", this, value); }
		}

		/// <summary>
		/// Delegate cache for getAccumulatedDeltaRangeUncertaintyMeters, filled on first use by the
		/// handler below.
		/// </summary>
		static Delegate cb_getAccumulatedDeltaRangeUncertaintyMeters;
#pragma warning disable 0169
		/// <summary>
		/// The Func signature must agree with the ()D descriptor: two JNI pointers in, a double
		/// out. A mismatch would corrupt the value Java receives.
		/// </summary>
		static Delegate GetGetAccumulatedDeltaRangeUncertaintyMetersHandler ()
		{
			if (cb_getAccumulatedDeltaRangeUncertaintyMeters == null)
				cb_getAccumulatedDeltaRangeUncertaintyMeters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAccumulatedDeltaRangeUncertaintyMeters);
			return cb_getAccumulatedDeltaRangeUncertaintyMeters;
		}

		/// <summary>
		/// Called by Java on an object whose managed class overrides the uncertainty getter. It
		/// returns that override's value.
		/// </summary>
		static double n_GetAccumulatedDeltaRangeUncertaintyMeters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccumulatedDeltaRangeUncertaintyMeters;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw double field beside the getter of the same name. Reading it skips any Java logic
		/// inside getAccumulatedDeltaRangeUncertaintyMeters.
		/// </summary>
		[Register ("mAccumulatedDeltaRangeUncertaintyMeters")]
		public double MAccumulatedDeltaRangeUncertaintyMeters {
			get { return _members.InstanceFields.GetDoubleValue ("mAccumulatedDeltaRangeUncertaintyMeters.D", this); }
			set { _members.InstanceFields.SetValue ("mAccumulatedDeltaRangeUncertaintyMeters.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getAutomaticGainControlLevelInDb.
		/// </summary>
		static Delegate cb_getAutomaticGainControlLevelInDb;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback the runtime looks up by the name given in the getter's Register
		/// attribute. Renaming this method would break that link.
		/// </summary>
		static Delegate GetGetAutomaticGainControlLevelInDbHandler ()
		{
			if (cb_getAutomaticGainControlLevelInDb == null)
				cb_getAutomaticGainControlLevelInDb = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAutomaticGainControlLevelInDb);
			return cb_getAutomaticGainControlLevelInDb;
		}

		/// <summary>
		/// Bridges a Java call into the managed AutomaticGainControlLevelInDb property of the peer
		/// found for native__this.
		/// </summary>
		static double n_GetAutomaticGainControlLevelInDb (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutomaticGainControlLevelInDb;
		}
#pragma warning restore 0169

		/// <summary>
		/// Field access keyed mAutomaticGainControlLevelInDb.D, a double. It works on the same Java
		/// object as the getter but reads storage directly.
		/// </summary>
		[Register ("mAutomaticGainControlLevelInDb")]
		public double MAutomaticGainControlLevelInDb {
			get { return _members.InstanceFields.GetDoubleValue ("mAutomaticGainControlLevelInDb.D", this); }
			set { _members.InstanceFields.SetValue ("mAutomaticGainControlLevelInDb.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getBootTime, whose Java return type is long.
		/// </summary>
		static Delegate cb_getBootTime;
#pragma warning disable 0169
		/// <summary>
		/// The callback returns C# long because the getter's signature is ()J, and J is the JNI
		/// descriptor for a 64-bit integer.
		/// </summary>
		static Delegate GetGetBootTimeHandler ()
		{
			if (cb_getBootTime == null)
				cb_getBootTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBootTime);
			return cb_getBootTime;
		}

		/// <summary>
		/// Looks up the managed peer and returns its BootTime. A Java caller therefore sees
		/// whatever a managed override returns.
		/// </summary>
		static long n_GetBootTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BootTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the 64-bit field mBootTime.J. A value such as 1,000,000,000,000 fits,
		/// whereas it would overflow an int field.
		/// </summary>
		[Register ("mBootTime")]
		public long MBootTime {
			get { return _members.InstanceFields.GetInt64Value ("mBootTime.J", this); }
			set { _members.InstanceFields.SetValue ("mBootTime.J", this, value); }
		}

		/// <summary>
		/// Delegate cache for getCarrierCycles, another long (J) getter.
		/// </summary>
		static Delegate cb_getCarrierCycles;
#pragma warning disable 0169
		/// <summary>
		/// One delegate per getter keeps each Java method mapped to its own managed target; the
		/// handlers are never shared.
		/// </summary>
		static Delegate GetGetCarrierCyclesHandler ()
		{
			if (cb_getCarrierCycles == null)
				cb_getCarrierCycles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCarrierCycles);
			return cb_getCarrierCycles;
		}

		/// <summary>
		/// Java-initiated read of CarrierCycles on a managed subclass instance.
		/// </summary>
		static long n_GetCarrierCycles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CarrierCycles;
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct 64-bit field access for mCarrierCycles. The J descriptor in the key matches the
		/// C# long.
		/// </summary>
		[Register ("mCarrierCycles")]
		public long MCarrierCycles {
			get { return _members.InstanceFields.GetInt64Value ("mCarrierCycles.J", this); }
			set { _members.InstanceFields.SetValue ("mCarrierCycles.J", this, value); }
		}

		/// <summary>
		/// Delegate cache for getCarrierFrequencyHz, the only float getter in this class.
		/// </summary>
		static Delegate cb_getCarrierFrequencyHz;
#pragma warning disable 0169
		/// <summary>
		/// Uses Func returning float to match ()F. Using double here would not match the Java
		/// method's signature.
		/// </summary>
		static Delegate GetGetCarrierFrequencyHzHandler ()
		{
			if (cb_getCarrierFrequencyHz == null)
				cb_getCarrierFrequencyHz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCarrierFrequencyHz);
			return cb_getCarrierFrequencyHz;
		}

		/// <summary>
		/// Returns the peer's CarrierFrequencyHz as a float to the Java caller.
		/// </summary>
		static float n_GetCarrierFrequencyHz (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CarrierFrequencyHz;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float field, descriptor F. It holds about seven significant digits, so writing 100000001
		/// stores 100000000, because floats near that size are spaced 8 apart.
		/// </summary>
		[Register ("mCarrierFrequencyHz")]
		public float MCarrierFrequencyHz {
			get { return _members.InstanceFields.GetSingleValue ("mCarrierFrequencyHz.F", this); }
			set { _members.InstanceFields.SetValue ("mCarrierFrequencyHz.F", this, value); }
		}

		/// <summary>
		/// Delegate cache for getCarrierPhase.
		/// </summary>
		static Delegate cb_getCarrierPhase;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and then returned unchanged on every later call.
		/// </summary>
		static Delegate GetGetCarrierPhaseHandler ()
		{
			if (cb_getCarrierPhase == null)
				cb_getCarrierPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCarrierPhase);
			return cb_getCarrierPhase;
		}

		/// <summary>
		/// Routes Java's getCarrierPhase on a managed subclass to the overriding CarrierPhase
		/// property.
		/// </summary>
		static double n_GetCarrierPhase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CarrierPhase;
		}
#pragma warning restore 0169

		/// <summary>
		/// Double field mCarrierPhase. Setting it does not go through any Java code, so no checks
		/// the Java getter or builder might apply are run.
		/// </summary>
		[Register ("mCarrierPhase")]
		public double MCarrierPhase {
			get { return _members.InstanceFields.GetDoubleValue ("mCarrierPhase.D", this); }
			set { _members.InstanceFields.SetValue ("mCarrierPhase.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getCarrierPhaseUncertainty.
		/// </summary>
		static Delegate cb_getCarrierPhaseUncertainty;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached or newly made ()D callback for the uncertainty getter.
		/// </summary>
		static Delegate GetGetCarrierPhaseUncertaintyHandler ()
		{
			if (cb_getCarrierPhaseUncertainty == null)
				cb_getCarrierPhaseUncertainty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCarrierPhaseUncertainty);
			return cb_getCarrierPhaseUncertainty;
		}

		/// <summary>
		/// The peer lookup uses DoNotTransfer, so native__this is still owned by Java when this
		/// returns.
		/// </summary>
		static double n_GetCarrierPhaseUncertainty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CarrierPhaseUncertainty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct double field paired with the CarrierPhaseUncertainty getter.
		/// </summary>
		[Register ("mCarrierPhaseUncertainty")]
		public double MCarrierPhaseUncertainty {
			get { return _members.InstanceFields.GetDoubleValue ("mCarrierPhaseUncertainty.D", this); }
			set { _members.InstanceFields.SetValue ("mCarrierPhaseUncertainty.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getCn0DbHz.
		/// </summary>
		static Delegate cb_getCn0DbHz;
#pragma warning disable 0169
		/// <summary>
		/// Its name, GetGetCn0DbHzHandler, is the exact string written in the Cn0DbHz getter's
		/// Register attribute.
		/// </summary>
		static Delegate GetGetCn0DbHzHandler ()
		{
			if (cb_getCn0DbHz == null)
				cb_getCn0DbHz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCn0DbHz);
			return cb_getCn0DbHz;
		}

		/// <summary>
		/// Java-to-managed bridge for Cn0DbHz; it returns a double.
		/// </summary>
		static double n_GetCn0DbHz (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cn0DbHz;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads or writes mCn0DbHz.D on the Java object without calling getCn0DbHz.
		/// </summary>
		[Register ("mCn0DbHz")]
		public double MCn0DbHz {
			get { return _members.InstanceFields.GetDoubleValue ("mCn0DbHz.D", this); }
			set { _members.InstanceFields.SetValue ("mCn0DbHz.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for the int getter getConstellationType.
		/// </summary>
		static Delegate cb_getConstellationType;
#pragma warning disable 0169
		static Delegate GetGetConstellationTypeHandler ()
		{
			if (cb_getConstellationType == null)
				cb_getConstellationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConstellationType);
			return cb_getConstellationType;
		}

		/// <summary>
		/// Delivers the managed ConstellationType value to a Java caller.
		/// </summary>
		static int n_GetConstellationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConstellationType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw 32-bit field. Any int value can be written, because this setter does no range check.
		/// </summary>
		[Register ("mConstellationType")]
		public int MConstellationType {
			get { return _members.InstanceFields.GetInt32Value ("mConstellationType.I", this); }
			set { _members.InstanceFields.SetValue ("mConstellationType.I", this, value); }
		}

		/// <summary>
		/// Delegate cache for getFullInterSignalBiasNanos.
		/// </summary>
		static Delegate cb_getFullInterSignalBiasNanos;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetFullInterSignalBiasNanos for registration with Java.
		/// </summary>
		static Delegate GetGetFullInterSignalBiasNanosHandler ()
		{
			if (cb_getFullInterSignalBiasNanos == null)
				cb_getFullInterSignalBiasNanos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetFullInterSignalBiasNanos);
			return cb_getFullInterSignalBiasNanos;
		}

		/// <summary>
		/// Resolves the managed peer and returns its FullInterSignalBiasNanos property.
		/// </summary>
		static double n_GetFullInterSignalBiasNanos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FullInterSignalBiasNanos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Double field, descriptor D. It is a double here even though the name ends in Nanos,
		/// unlike ReceivedSvTimeNanos, which is a long.
		/// </summary>
		[Register ("mFullInterSignalBiasNanos")]
		public double MFullInterSignalBiasNanos {
			get { return _members.InstanceFields.GetDoubleValue ("mFullInterSignalBiasNanos.D", this); }
			set { _members.InstanceFields.SetValue ("mFullInterSignalBiasNanos.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getFullInterSignalBiasUncertaintyNanos.
		/// </summary>
		static Delegate cb_getFullInterSignalBiasUncertaintyNanos;
#pragma warning disable 0169
		/// <summary>
		/// Builds the ()D callback once and caches it in the static field above.
		/// </summary>
		static Delegate GetGetFullInterSignalBiasUncertaintyNanosHandler ()
		{
			if (cb_getFullInterSignalBiasUncertaintyNanos == null)
				cb_getFullInterSignalBiasUncertaintyNanos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetFullInterSignalBiasUncertaintyNanos);
			return cb_getFullInterSignalBiasUncertaintyNanos;
		}

		/// <summary>
		/// Java reaches the uncertainty property of a managed subclass through here.
		/// </summary>
		static double n_GetFullInterSignalBiasUncertaintyNanos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FullInterSignalBiasUncertaintyNanos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct double field for the bias uncertainty, alongside the virtual getter below.
		/// </summary>
		[Register ("mFullInterSignalBiasUncertaintyNanos")]
		public double MFullInterSignalBiasUncertaintyNanos {
			get { return _members.InstanceFields.GetDoubleValue ("mFullInterSignalBiasUncertaintyNanos.D", this); }
			set { _members.InstanceFields.SetValue ("mFullInterSignalBiasUncertaintyNanos.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for the int getter getMultipathIndicator.
		/// </summary>
		static Delegate cb_getMultipathIndicator;
#pragma warning disable 0169
		static Delegate GetGetMultipathIndicatorHandler ()
		{
			if (cb_getMultipathIndicator == null)
				cb_getMultipathIndicator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMultipathIndicator);
			return cb_getMultipathIndicator;
		}

		/// <summary>
		/// Returns the peer's MultipathIndicator to Java.
		/// </summary>
		static int n_GetMultipathIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MultipathIndicator;
		}
#pragma warning restore 0169

		/// <summary>
		/// 32-bit field mMultipathIndicator.I, accessed without Java method dispatch.
		/// </summary>
		[Register ("mMultipathIndicator")]
		public int MMultipathIndicator {
			get { return _members.InstanceFields.GetInt32Value ("mMultipathIndicator.I", this); }
			set { _members.InstanceFields.SetValue ("mMultipathIndicator.I", this, value); }
		}

		/// <summary>
		/// Delegate cache for getPseudorangeRateMetersPerSecond.
		/// </summary>
		static Delegate cb_getPseudorangeRateMetersPerSecond;
#pragma warning disable 0169
		/// <summary>
		/// Creates the double-returning callback on first use.
		/// </summary>
		static Delegate GetGetPseudorangeRateMetersPerSecondHandler ()
		{
			if (cb_getPseudorangeRateMetersPerSecond == null)
				cb_getPseudorangeRateMetersPerSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPseudorangeRateMetersPerSecond);
			return cb_getPseudorangeRateMetersPerSecond;
		}

		/// <summary>
		/// Java-to-managed bridge for PseudorangeRateMetersPerSecond.
		/// </summary>
		static double n_GetPseudorangeRateMetersPerSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PseudorangeRateMetersPerSecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// Double field. Negative values pass through unchanged, since no sign check is made here.
		/// </summary>
		[Register ("mPseudorangeRateMetersPerSecond")]
		public double MPseudorangeRateMetersPerSecond {
			get { return _members.InstanceFields.GetDoubleValue ("mPseudorangeRateMetersPerSecond.D", this); }
			set { _members.InstanceFields.SetValue ("mPseudorangeRateMetersPerSecond.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getPseudorangeRateUncertaintyMetersPerSecond.
		/// </summary>
		static Delegate cb_getPseudorangeRateUncertaintyMetersPerSecond;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate so repeated registration requests reuse one object.
		/// </summary>
		static Delegate GetGetPseudorangeRateUncertaintyMetersPerSecondHandler ()
		{
			if (cb_getPseudorangeRateUncertaintyMetersPerSecond == null)
				cb_getPseudorangeRateUncertaintyMetersPerSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPseudorangeRateUncertaintyMetersPerSecond);
			return cb_getPseudorangeRateUncertaintyMetersPerSecond;
		}

		/// <summary>
		/// Returns the managed uncertainty value for a Java call on an overriding subclass.
		/// </summary>
		static double n_GetPseudorangeRateUncertaintyMetersPerSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PseudorangeRateUncertaintyMetersPerSecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct double field for the rate uncertainty.
		/// </summary>
		[Register ("mPseudorangeRateUncertaintyMetersPerSecond")]
		public double MPseudorangeRateUncertaintyMetersPerSecond {
			get { return _members.InstanceFields.GetDoubleValue ("mPseudorangeRateUncertaintyMetersPerSecond.D", this); }
			set { _members.InstanceFields.SetValue ("mPseudorangeRateUncertaintyMetersPerSecond.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getReceivedSvTimeNanos, a long getter.
		/// </summary>
		static Delegate cb_getReceivedSvTimeNanos;
#pragma warning disable 0169
		/// <summary>
		/// The callback returns long to match ()J.
		/// </summary>
		static Delegate GetGetReceivedSvTimeNanosHandler ()
		{
			if (cb_getReceivedSvTimeNanos == null)
				cb_getReceivedSvTimeNanos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReceivedSvTimeNanos);
			return cb_getReceivedSvTimeNanos;
		}

		/// <summary>
		/// Provides the managed ReceivedSvTimeNanos to Java callers.
		/// </summary>
		static long n_GetReceivedSvTimeNanos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReceivedSvTimeNanos;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit field. A value such as 3,000,000,000 ns exceeds the int range of about 2.1e9,
		/// which is why J is needed here.
		/// </summary>
		[Register ("mReceivedSvTimeNanos")]
		public long MReceivedSvTimeNanos {
			get { return _members.InstanceFields.GetInt64Value ("mReceivedSvTimeNanos.J", this); }
			set { _members.InstanceFields.SetValue ("mReceivedSvTimeNanos.J", this, value); }
		}

		/// <summary>
		/// Delegate cache for getReceivedSvTimeUncertaintyNanos.
		/// </summary>
		static Delegate cb_getReceivedSvTimeUncertaintyNanos;
#pragma warning disable 0169
		/// <summary>
		/// Long-returning callback, unlike every other uncertainty handler here, which return
		/// double.
		/// </summary>
		static Delegate GetGetReceivedSvTimeUncertaintyNanosHandler ()
		{
			if (cb_getReceivedSvTimeUncertaintyNanos == null)
				cb_getReceivedSvTimeUncertaintyNanos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReceivedSvTimeUncertaintyNanos);
			return cb_getReceivedSvTimeUncertaintyNanos;
		}

		/// <summary>
		/// Returns the long uncertainty from the managed peer.
		/// </summary>
		static long n_GetReceivedSvTimeUncertaintyNanos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReceivedSvTimeUncertaintyNanos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long field. A fractional value such as 2.5 ns cannot be stored and must be converted to
		/// a whole number before assignment.
		/// </summary>
		[Register ("mReceivedSvTimeUncertaintyNanos")]
		public long MReceivedSvTimeUncertaintyNanos {
			get { return _members.InstanceFields.GetInt64Value ("mReceivedSvTimeUncertaintyNanos.J", this); }
			set { _members.InstanceFields.SetValue ("mReceivedSvTimeUncertaintyNanos.J", this, value); }
		}

		/// <summary>
		/// Delegate cache for getSatelliteInterSignalBiasNanos.
		/// </summary>
		static Delegate cb_getSatelliteInterSignalBiasNanos;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the ()D callback for this getter.
		/// </summary>
		static Delegate GetGetSatelliteInterSignalBiasNanosHandler ()
		{
			if (cb_getSatelliteInterSignalBiasNanos == null)
				cb_getSatelliteInterSignalBiasNanos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSatelliteInterSignalBiasNanos);
			return cb_getSatelliteInterSignalBiasNanos;
		}

		/// <summary>
		/// Java-to-managed bridge for SatelliteInterSignalBiasNanos.
		/// </summary>
		static double n_GetSatelliteInterSignalBiasNanos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SatelliteInterSignalBiasNanos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw double field for the satellite bias.
		/// </summary>
		[Register ("mSatelliteInterSignalBiasNanos")]
		public double MSatelliteInterSignalBiasNanos {
			get { return _members.InstanceFields.GetDoubleValue ("mSatelliteInterSignalBiasNanos.D", this); }
			set { _members.InstanceFields.SetValue ("mSatelliteInterSignalBiasNanos.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getSatelliteInterSignalBiasUncertaintyNanos.
		/// </summary>
		static Delegate cb_getSatelliteInterSignalBiasUncertaintyNanos;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single cached delegate for this getter.
		/// </summary>
		static Delegate GetGetSatelliteInterSignalBiasUncertaintyNanosHandler ()
		{
			if (cb_getSatelliteInterSignalBiasUncertaintyNanos == null)
				cb_getSatelliteInterSignalBiasUncertaintyNanos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSatelliteInterSignalBiasUncertaintyNanos);
			return cb_getSatelliteInterSignalBiasUncertaintyNanos;
		}

		/// <summary>
		/// Routes the Java call to the managed uncertainty property.
		/// </summary>
		static double n_GetSatelliteInterSignalBiasUncertaintyNanos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SatelliteInterSignalBiasUncertaintyNanos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct double field access for the satellite bias uncertainty.
		/// </summary>
		[Register ("mSatelliteInterSignalBiasUncertaintyNanos")]
		public double MSatelliteInterSignalBiasUncertaintyNanos {
			get { return _members.InstanceFields.GetDoubleValue ("mSatelliteInterSignalBiasUncertaintyNanos.D", this); }
			set { _members.InstanceFields.SetValue ("mSatelliteInterSignalBiasUncertaintyNanos.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getSnrInDb.
		/// </summary>
		static Delegate cb_getSnrInDb;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback whose name the SnrInDb getter's Register attribute refers to.
		/// </summary>
		static Delegate GetGetSnrInDbHandler ()
		{
			if (cb_getSnrInDb == null)
				cb_getSnrInDb = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSnrInDb);
			return cb_getSnrInDb;
		}

		/// <summary>
		/// Returns the peer's SnrInDb as a double to Java.
		/// </summary>
		static double n_GetSnrInDb (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SnrInDb;
		}
#pragma warning restore 0169

		/// <summary>
		/// Double field mSnrInDb, read without calling getSnrInDb.
		/// </summary>
		[Register ("mSnrInDb")]
		public double MSnrInDb {
			get { return _members.InstanceFields.GetDoubleValue ("mSnrInDb.D", this); }
			set { _members.InstanceFields.SetValue ("mSnrInDb.D", this, value); }
		}

		/// <summary>
		/// Delegate cache for getState, an int getter.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		/// <summary>
		/// Callback typed with an int result to match ()I.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Bridges Java's getState into the managed State property.
		/// </summary>
		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.State;
		}
#pragma warning restore 0169

		/// <summary>
		/// 32-bit field mState.I. Each write replaces the whole int, so the setter does not keep
		/// any bits of the previous value.
		/// </summary>
		[Register ("mState")]
		public int MState {
			get { return _members.InstanceFields.GetInt32Value ("mState.I", this); }
			set { _members.InstanceFields.SetValue ("mState.I", this, value); }
		}

		/// <summary>
		/// Delegate cache for getSvid.
		/// </summary>
		static Delegate cb_getSvid;
#pragma warning disable 0169
		/// <summary>
		/// Builds the int callback for the Svid getter on first request.
		/// </summary>
		static Delegate GetGetSvidHandler ()
		{
			if (cb_getSvid == null)
				cb_getSvid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSvid);
			return cb_getSvid;
		}

		/// <summary>
		/// Returns the managed Svid to the Java caller.
		/// </summary>
		static int n_GetSvid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Svid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw int field for the Svid value.
		/// </summary>
		[Register ("mSvid")]
		public int MSvid {
			get { return _members.InstanceFields.GetInt32Value ("mSvid.I", this); }
			set { _members.InstanceFields.SetValue ("mSvid.I", this, value); }
		}

		/// <summary>
		/// Delegate cache for getTimeOffsetNanos, the last getter in this class.
		/// </summary>
		static Delegate cb_getTimeOffsetNanos;
#pragma warning disable 0169
		/// <summary>
		/// Creates the ()D callback once and then reuses it.
		/// </summary>
		static Delegate GetGetTimeOffsetNanosHandler ()
		{
			if (cb_getTimeOffsetNanos == null)
				cb_getTimeOffsetNanos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTimeOffsetNanos);
			return cb_getTimeOffsetNanos;
		}

		/// <summary>
		/// Java-to-managed bridge for TimeOffsetNanos.
		/// </summary>
		static double n_GetTimeOffsetNanos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeOffsetNanos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Double field mTimeOffsetNanos, accessed directly.
		/// </summary>
		[Register ("mTimeOffsetNanos")]
		public double MTimeOffsetNanos {
			get { return _members.InstanceFields.GetDoubleValue ("mTimeOffsetNanos.D", this); }
			set { _members.InstanceFields.SetValue ("mTimeOffsetNanos.D", this, value); }
		}

		/// <summary>
		/// Calls the Java getter on the wrapped object. The ()D signature means no arguments and a
		/// double result.
		/// </summary>
		public virtual unsafe double AccumulatedDeltaRangeMeters {
			// The third argument names the handler that supplies the Java callback when a managed
			// subclass overrides this property.
			[Register ("getAccumulatedDeltaRangeMeters", "()D", "GetGetAccumulatedDeltaRangeMetersHandler")]
			get {
				// The key is the Java method name, a dot, then the JNI signature, and the table
				// resolves and caches the method id under this string.
				const string __id = "getAccumulatedDeltaRangeMeters.()D";
				try {
					// Dispatches virtually unless this instance is a managed subclass. In that
					// case it calls this Java implementation non-virtually, so an override that
					// calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					// The finally block is empty because a call with no arguments creates no
					// references that need releasing.
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe int AccumulatedDeltaRangeState {
			[Register ("getAccumulatedDeltaRangeState", "()I", "GetGetAccumulatedDeltaRangeStateHandler")]
			get {
				const string __id = "getAccumulatedDeltaRangeState.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the accumulated range uncertainty.
		/// </summary>
		public virtual unsafe double AccumulatedDeltaRangeUncertaintyMeters {
			[Register ("getAccumulatedDeltaRangeUncertaintyMeters", "()D", "GetGetAccumulatedDeltaRangeUncertaintyMetersHandler")]
			get {
				const string __id = "getAccumulatedDeltaRangeUncertaintyMeters.()D";
				try {
					// Same virtual or non-virtual choice as the other getters, here returning a
					// double.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter calling getAutomaticGainControlLevelInDb.
		/// </summary>
		public virtual unsafe double AutomaticGainControlLevelInDb {
			[Register ("getAutomaticGainControlLevelInDb", "()D", "GetGetAutomaticGainControlLevelInDbHandler")]
			get {
				const string __id = "getAutomaticGainControlLevelInDb.()D";
				try {
					// A failure on the Java side surfaces as an exception from this call, and the
					// empty finally adds no handling.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Long getter. ()J returns a 64-bit value.
		/// </summary>
		public virtual unsafe long BootTime {
			[Register ("getBootTime", "()J", "GetGetBootTimeHandler")]
			get {
				const string __id = "getBootTime.()J";
				try {
					// Int64 invoke matches the J descriptor; using the Int32 variant would not
					// find the method.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Long getter for the carrier cycle count.
		/// </summary>
		public virtual unsafe long CarrierCycles {
			[Register ("getCarrierCycles", "()J", "GetGetCarrierCyclesHandler")]
			get {
				const string __id = "getCarrierCycles.()J";
				try {
					// Returns the Java long unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Float getter. ()F is the only single-precision signature in this class.
		/// </summary>
		public virtual unsafe float CarrierFrequencyHz {
			[Register ("getCarrierFrequencyHz", "()F", "GetGetCarrierFrequencyHzHandler")]
			get {
				const string __id = "getCarrierFrequencyHz.()F";
				try {
					// Single invoke matches F. The float widens without loss if a caller assigns
					// it to a double.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the carrier phase.
		/// </summary>
		public virtual unsafe double CarrierPhase {
			[Register ("getCarrierPhase", "()D", "GetGetCarrierPhaseHandler")]
			get {
				const string __id = "getCarrierPhase.()D";
				try {
					// Resolves the method id on the first call through the table, then reuses the
					// cached id.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the carrier phase uncertainty.
		/// </summary>
		public virtual unsafe double CarrierPhaseUncertainty {
			[Register ("getCarrierPhaseUncertainty", "()D", "GetGetCarrierPhaseUncertaintyHandler")]
			get {
				const string __id = "getCarrierPhaseUncertainty.()D";
				try {
					// Invokes getCarrierPhaseUncertainty with no argument block, hence null.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter calling getCn0DbHz.
		/// </summary>
		public virtual unsafe double Cn0DbHz {
			[Register ("getCn0DbHz", "()D", "GetGetCn0DbHzHandler")]
			get {
				const string __id = "getCn0DbHz.()D";
				try {
					// Same dispatch rule as the other getters; the result is returned directly.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Int getter calling getConstellationType.
		/// </summary>
		public virtual unsafe int ConstellationType {
			[Register ("getConstellationType", "()I", "GetGetConstellationTypeHandler")]
			get {
				const string __id = "getConstellationType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the full inter-signal bias.
		/// </summary>
		public virtual unsafe double FullInterSignalBiasNanos {
			[Register ("getFullInterSignalBiasNanos", "()D", "GetGetFullInterSignalBiasNanosHandler")]
			get {
				const string __id = "getFullInterSignalBiasNanos.()D";
				try {
					// Virtual or non-virtual call as decided by the instance's managed type.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the full bias uncertainty.
		/// </summary>
		public virtual unsafe double FullInterSignalBiasUncertaintyNanos {
			[Register ("getFullInterSignalBiasUncertaintyNanos", "()D", "GetGetFullInterSignalBiasUncertaintyNanosHandler")]
			get {
				const string __id = "getFullInterSignalBiasUncertaintyNanos.()D";
				try {
					// A null argument block, since the Java method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Int getter calling getMultipathIndicator.
		/// </summary>
		public virtual unsafe int MultipathIndicator {
			[Register ("getMultipathIndicator", "()I", "GetGetMultipathIndicatorHandler")]
			get {
				const string __id = "getMultipathIndicator.()I";
				try {
					// Returns the raw int from Java.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the pseudorange rate.
		/// </summary>
		public virtual unsafe double PseudorangeRateMetersPerSecond {
			[Register ("getPseudorangeRateMetersPerSecond", "()D", "GetGetPseudorangeRateMetersPerSecondHandler")]
			get {
				const string __id = "getPseudorangeRateMetersPerSecond.()D";
				try {
					// Calls getPseudorangeRateMetersPerSecond through the cached method id.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the rate uncertainty.
		/// </summary>
		public virtual unsafe double PseudorangeRateUncertaintyMetersPerSecond {
			[Register ("getPseudorangeRateUncertaintyMetersPerSecond", "()D", "GetGetPseudorangeRateUncertaintyMetersPerSecondHandler")]
			get {
				const string __id = "getPseudorangeRateUncertaintyMetersPerSecond.()D";
				try {
					// Same no-argument double invoke as the neighbouring getters.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Long getter calling getReceivedSvTimeNanos.
		/// </summary>
		public virtual unsafe long ReceivedSvTimeNanos {
			[Register ("getReceivedSvTimeNanos", "()J", "GetGetReceivedSvTimeNanosHandler")]
			get {
				const string __id = "getReceivedSvTimeNanos.()J";
				try {
					// Int64 invoke for ()J.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Long getter; this uncertainty is integral, unlike the double uncertainties.
		/// </summary>
		public virtual unsafe long ReceivedSvTimeUncertaintyNanos {
			[Register ("getReceivedSvTimeUncertaintyNanos", "()J", "GetGetReceivedSvTimeUncertaintyNanosHandler")]
			get {
				const string __id = "getReceivedSvTimeUncertaintyNanos.()J";
				try {
					// Uses the Int64 invoke because the descriptor is J, not D.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the satellite inter-signal bias.
		/// </summary>
		public virtual unsafe double SatelliteInterSignalBiasNanos {
			[Register ("getSatelliteInterSignalBiasNanos", "()D", "GetGetSatelliteInterSignalBiasNanosHandler")]
			get {
				const string __id = "getSatelliteInterSignalBiasNanos.()D";
				try {
					// Calls getSatelliteInterSignalBiasNanos on the wrapped object.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter for the satellite bias uncertainty.
		/// </summary>
		public virtual unsafe double SatelliteInterSignalBiasUncertaintyNanos {
			[Register ("getSatelliteInterSignalBiasUncertaintyNanos", "()D", "GetGetSatelliteInterSignalBiasUncertaintyNanosHandler")]
			get {
				const string __id = "getSatelliteInterSignalBiasUncertaintyNanos.()D";
				try {
					// Same dispatch rule, returning a double.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter calling getSnrInDb.
		/// </summary>
		public virtual unsafe double SnrInDb {
			[Register ("getSnrInDb", "()D", "GetGetSnrInDbHandler")]
			get {
				const string __id = "getSnrInDb.()D";
				try {
					// Returns the Java double unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Int getter calling getState.
		/// </summary>
		public virtual unsafe int State {
			[Register ("getState", "()I", "GetGetStateHandler")]
			get {
				const string __id = "getState.()I";
				try {
					// Int32 invoke matching ()I.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Int getter calling getSvid.
		/// </summary>
		public virtual unsafe int Svid {
			[Register ("getSvid", "()I", "GetGetSvidHandler")]
			get {
				const string __id = "getSvid.()I";
				try {
					// Returns the Java int to the caller.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Double getter calling getTimeOffsetNanos.
		/// </summary>
		public virtual unsafe double TimeOffsetNanos {
			[Register ("getTimeOffsetNanos", "()D", "GetGetTimeOffsetNanosHandler")]
			get {
				const string __id = "getTimeOffsetNanos.()D";
				try {
					// The last getter follows the same virtual or non-virtual rule as the rest.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// The builder's own lookup table. The key uses $, the JNI separator for a nested
			/// class, so it must not be written with a dot.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder", typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder));

			/// <summary>
			/// Raw handle of the nested Java builder class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Points the base at the builder's table instead of the outer class's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The sealed builder's threshold is its own class, so its calls never need the
			/// non-virtual path.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type paired with the builder's Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor, used when Java hands back an existing builder
			/// reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Writes the builder's Java field directly instead of calling
			/// withAccumulatedDeltaRangeMeters; D marks a double field.
			/// </summary>
			[global::Android.Runtime.Register ("mAccumulatedDeltaRangeMeters")]
			public double MAccumulatedDeltaRangeMeters {
				get { return _members.InstanceFields.GetDoubleValue ("mAccumulatedDeltaRangeMeters.D", this); }
				set { _members.InstanceFields.SetValue ("mAccumulatedDeltaRangeMeters.D", this, value); }
			}

			/// <summary>
			/// Int field on the builder (I), set without going through
			/// withAccumulatedDeltaRangeState.
			/// </summary>
			[global::Android.Runtime.Register ("mAccumulatedDeltaRangeState")]
			public int MAccumulatedDeltaRangeState {
				get { return _members.InstanceFields.GetInt32Value ("mAccumulatedDeltaRangeState.I", this); }
				set { _members.InstanceFields.SetValue ("mAccumulatedDeltaRangeState.I", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the range uncertainty.
			/// </summary>
			[global::Android.Runtime.Register ("mAccumulatedDeltaRangeUncertaintyMeters")]
			public double MAccumulatedDeltaRangeUncertaintyMeters {
				get { return _members.InstanceFields.GetDoubleValue ("mAccumulatedDeltaRangeUncertaintyMeters.D", this); }
				set { _members.InstanceFields.SetValue ("mAccumulatedDeltaRangeUncertaintyMeters.D", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the gain control level.
			/// </summary>
			[global::Android.Runtime.Register ("mAutomaticGainControlLevelInDb")]
			public double MAutomaticGainControlLevelInDb {
				get { return _members.InstanceFields.GetDoubleValue ("mAutomaticGainControlLevelInDb.D", this); }
				set { _members.InstanceFields.SetValue ("mAutomaticGainControlLevelInDb.D", this, value); }
			}

			/// <summary>
			/// Long field (J) on the builder for the boot time.
			/// </summary>
			[global::Android.Runtime.Register ("mBootTime")]
			public long MBootTime {
				get { return _members.InstanceFields.GetInt64Value ("mBootTime.J", this); }
				set { _members.InstanceFields.SetValue ("mBootTime.J", this, value); }
			}

			/// <summary>
			/// Long field on the builder for carrier cycles.
			/// </summary>
			[global::Android.Runtime.Register ("mCarrierCycles")]
			public long MCarrierCycles {
				get { return _members.InstanceFields.GetInt64Value ("mCarrierCycles.J", this); }
				set { _members.InstanceFields.SetValue ("mCarrierCycles.J", this, value); }
			}

			/// <summary>
			/// Float field (F) on the builder, so it has the same seven-digit precision as the
			/// outer class's float field.
			/// </summary>
			[global::Android.Runtime.Register ("mCarrierFrequencyHz")]
			public float MCarrierFrequencyHz {
				get { return _members.InstanceFields.GetSingleValue ("mCarrierFrequencyHz.F", this); }
				set { _members.InstanceFields.SetValue ("mCarrierFrequencyHz.F", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the carrier phase.
			/// </summary>
			[global::Android.Runtime.Register ("mCarrierPhase")]
			public double MCarrierPhase {
				get { return _members.InstanceFields.GetDoubleValue ("mCarrierPhase.D", this); }
				set { _members.InstanceFields.SetValue ("mCarrierPhase.D", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the phase uncertainty.
			/// </summary>
			[global::Android.Runtime.Register ("mCarrierPhaseUncertainty")]
			public double MCarrierPhaseUncertainty {
				get { return _members.InstanceFields.GetDoubleValue ("mCarrierPhaseUncertainty.D", this); }
				set { _members.InstanceFields.SetValue ("mCarrierPhaseUncertainty.D", this, value); }
			}

			/// <summary>
			/// Double field on the builder for Cn0DbHz.
			/// </summary>
			[global::Android.Runtime.Register ("mCn0DbHz")]
			public double MCn0DbHz {
				get { return _members.InstanceFields.GetDoubleValue ("mCn0DbHz.D", this); }
				set { _members.InstanceFields.SetValue ("mCn0DbHz.D", this, value); }
			}

			/// <summary>
			/// Int field on the builder for the constellation type.
			/// </summary>
			[global::Android.Runtime.Register ("mConstellationType")]
			public int MConstellationType {
				get { return _members.InstanceFields.GetInt32Value ("mConstellationType.I", this); }
				set { _members.InstanceFields.SetValue ("mConstellationType.I", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the full bias.
			/// </summary>
			[global::Android.Runtime.Register ("mFullInterSignalBiasNanos")]
			public double MFullInterSignalBiasNanos {
				get { return _members.InstanceFields.GetDoubleValue ("mFullInterSignalBiasNanos.D", this); }
				set { _members.InstanceFields.SetValue ("mFullInterSignalBiasNanos.D", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the full bias uncertainty.
			/// </summary>
			[global::Android.Runtime.Register ("mFullInterSignalBiasUncertaintyNanos")]
			public double MFullInterSignalBiasUncertaintyNanos {
				get { return _members.InstanceFields.GetDoubleValue ("mFullInterSignalBiasUncertaintyNanos.D", this); }
				set { _members.InstanceFields.SetValue ("mFullInterSignalBiasUncertaintyNanos.D", this, value); }
			}

			/// <summary>
			/// Int field on the builder for the multipath indicator.
			/// </summary>
			[global::Android.Runtime.Register ("mMultipathIndicator")]
			public int MMultipathIndicator {
				get { return _members.InstanceFields.GetInt32Value ("mMultipathIndicator.I", this); }
				set { _members.InstanceFields.SetValue ("mMultipathIndicator.I", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the pseudorange rate.
			/// </summary>
			[global::Android.Runtime.Register ("mPseudorangeRateMetersPerSecond")]
			public double MPseudorangeRateMetersPerSecond {
				get { return _members.InstanceFields.GetDoubleValue ("mPseudorangeRateMetersPerSecond.D", this); }
				set { _members.InstanceFields.SetValue ("mPseudorangeRateMetersPerSecond.D", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the rate uncertainty.
			/// </summary>
			[global::Android.Runtime.Register ("mPseudorangeRateUncertaintyMetersPerSecond")]
			public double MPseudorangeRateUncertaintyMetersPerSecond {
				get { return _members.InstanceFields.GetDoubleValue ("mPseudorangeRateUncertaintyMetersPerSecond.D", this); }
				set { _members.InstanceFields.SetValue ("mPseudorangeRateUncertaintyMetersPerSecond.D", this, value); }
			}

			/// <summary>
			/// Long field on the builder for the received time.
			/// </summary>
			[global::Android.Runtime.Register ("mReceivedSvTimeNanos")]
			public long MReceivedSvTimeNanos {
				get { return _members.InstanceFields.GetInt64Value ("mReceivedSvTimeNanos.J", this); }
				set { _members.InstanceFields.SetValue ("mReceivedSvTimeNanos.J", this, value); }
			}

			/// <summary>
			/// Long field on the builder for the received time uncertainty; it is integral, as in
			/// the outer class.
			/// </summary>
			[global::Android.Runtime.Register ("mReceivedSvTimeUncertaintyNanos")]
			public long MReceivedSvTimeUncertaintyNanos {
				get { return _members.InstanceFields.GetInt64Value ("mReceivedSvTimeUncertaintyNanos.J", this); }
				set { _members.InstanceFields.SetValue ("mReceivedSvTimeUncertaintyNanos.J", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the satellite bias.
			/// </summary>
			[global::Android.Runtime.Register ("mSatelliteInterSignalBiasNanos")]
			public double MSatelliteInterSignalBiasNanos {
				get { return _members.InstanceFields.GetDoubleValue ("mSatelliteInterSignalBiasNanos.D", this); }
				set { _members.InstanceFields.SetValue ("mSatelliteInterSignalBiasNanos.D", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the satellite bias uncertainty.
			/// </summary>
			[global::Android.Runtime.Register ("mSatelliteInterSignalBiasUncertaintyNanos")]
			public double MSatelliteInterSignalBiasUncertaintyNanos {
				get { return _members.InstanceFields.GetDoubleValue ("mSatelliteInterSignalBiasUncertaintyNanos.D", this); }
				set { _members.InstanceFields.SetValue ("mSatelliteInterSignalBiasUncertaintyNanos.D", this, value); }
			}

			/// <summary>
			/// Double field on the builder for SnrInDb.
			/// </summary>
			[global::Android.Runtime.Register ("mSnrInDb")]
			public double MSnrInDb {
				get { return _members.InstanceFields.GetDoubleValue ("mSnrInDb.D", this); }
				set { _members.InstanceFields.SetValue ("mSnrInDb.D", this, value); }
			}

			/// <summary>
			/// Int field on the builder for the state.
			/// </summary>
			[global::Android.Runtime.Register ("mState")]
			public int MState {
				get { return _members.InstanceFields.GetInt32Value ("mState.I", this); }
				set { _members.InstanceFields.SetValue ("mState.I", this, value); }
			}

			/// <summary>
			/// Int field on the builder for Svid.
			/// </summary>
			[global::Android.Runtime.Register ("mSvid")]
			public int MSvid {
				get { return _members.InstanceFields.GetInt32Value ("mSvid.I", this); }
				set { _members.InstanceFields.SetValue ("mSvid.I", this, value); }
			}

			/// <summary>
			/// Double field on the builder for the time offset, the last builder field.
			/// </summary>
			[global::Android.Runtime.Register ("mTimeOffsetNanos")]
			public double MTimeOffsetNanos {
				get { return _members.InstanceFields.GetDoubleValue ("mTimeOffsetNanos.D", this); }
				set { _members.InstanceFields.SetValue ("mTimeOffsetNanos.D", this, value); }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/constructor[@name='SatelliteMeasurement.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java builder is already bound to this peer, as in the outer class's
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Starts creating the Java builder through its ()V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference so the Java builder stays alive with this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='aSatelliteMeasurement' and count(parameter)=0]"
			[Register ("aSatelliteMeasurement", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder ASatelliteMeasurement ()
			{
				// Static factory. Its signature takes no arguments and returns the nested builder
				// type, so chains can start here, as in
				// ASatelliteMeasurement().WithSvid(5).Build().
				const string __id = "aSatelliteMeasurement.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					// Static invoke: there is no instance, and null means no argument block.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned local reference and takes ownership of it; a zero handle
					// yields null instead of a wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement Build ()
			{
				// Produces the measurement. The signature's return type is the outer Java class,
				// not the builder.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;";
				try {
					// The abstract invoke always dispatches virtually on the Java object, which is
					// suitable because the sealed builder has no managed subclasses.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Returns a SatelliteMeasurement wrapper that owns the new reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder Edit ()
			{
				// Edit is backed by the Java method named but. It takes no arguments and returns a
				// builder, so a search of Java code must look for that name.
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					// Same virtual invoke as Build, with no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned reference is wrapped as a Builder, and the wrapper takes it
					// over.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withAccumulatedDeltaRangeMeters' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAccumulatedDeltaRangeMeters", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithAccumulatedDeltaRangeMeters (double p0)
			{
				// (D) is one double parameter, and the builder return type is what lets calls
				// chain.
				const string __id = "withAccumulatedDeltaRangeMeters.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					// A one-slot argument block on the stack. It only has to last for the
					// synchronous call below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the double in the slot that JNI reads as a jvalue.
					__args [0] = new JniArgumentValue (p0);
					// Passes the block to the Java method; the builder has no managed override
					// path.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the returned builder. If Java returns the same object, GetObject finds
					// the wrapper that already exists for it.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withAccumulatedDeltaRangeState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withAccumulatedDeltaRangeState", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithAccumulatedDeltaRangeState (int p0)
			{
				// (I) takes one int. For example, WithAccumulatedDeltaRangeState(3) passes 3
				// through the single argument slot.
				const string __id = "withAccumulatedDeltaRangeState.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					// Stack block sized for exactly one argument, matching the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withAccumulatedDeltaRangeState with the int in the block.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withAccumulatedDeltaRangeUncertaintyMeters' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAccumulatedDeltaRangeUncertaintyMeters", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithAccumulatedDeltaRangeUncertaintyMeters (double p0)
			{
				// One double parameter for the range uncertainty.
				const string __id = "withAccumulatedDeltaRangeUncertaintyMeters.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Fills the only slot; a second value would need a larger block and a
					// different signature.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withAutomaticGainControlLevelInDb' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAutomaticGainControlLevelInDb", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithAutomaticGainControlLevelInDb (double p0)
			{
				// Forwards one double to withAutomaticGainControlLevelInDb.
				const string __id = "withAutomaticGainControlLevelInDb.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls the Java builder method with the one-slot block.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withBootTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withBootTime", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithBootTime (long p0)
			{
				// (J) takes a long. Passing an int here widens implicitly in C#, so 5 becomes 5L.
				const string __id = "withBootTime.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long occupies the single jvalue slot.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withCarrierCycles' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withCarrierCycles", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithCarrierCycles (long p0)
			{
				// Forwards a long to withCarrierCycles.
				const string __id = "withCarrierCycles.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Returns whatever builder the Java method hands back.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withCarrierFrequencyHz' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("withCarrierFrequencyHz", "(F)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithCarrierFrequencyHz (float p0)
			{
				// (F) takes a float. A double argument needs an explicit cast first, and that cast
				// loses precision beyond about seven digits.
				const string __id = "withCarrierFrequencyHz.(F)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float is stored in the slot without conversion to double.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withCarrierPhase' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCarrierPhase", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithCarrierPhase (double p0)
			{
				// Forwards one double to withCarrierPhase.
				const string __id = "withCarrierPhase.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes the Java method and receives a builder reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withCarrierPhaseUncertainty' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCarrierPhaseUncertainty", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithCarrierPhaseUncertainty (double p0)
			{
				// Forwards one double to withCarrierPhaseUncertainty.
				const string __id = "withCarrierPhaseUncertainty.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Same single-argument invoke pattern as the other with methods.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withCn0DbHz' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCn0DbHz", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithCn0DbHz (double p0)
			{
				// Forwards one double to withCn0DbHz.
				const string __id = "withCn0DbHz.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// The result is wrapped below with ownership transfer.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withConstellationType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withConstellationType", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithConstellationType (int p0)
			{
				// (I) with one int for withConstellationType. Any int is passed, since no range
				// check is made here.
				const string __id = "withConstellationType.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes the Java method with the int argument.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withFullInterSignalBiasNanos' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withFullInterSignalBiasNanos", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithFullInterSignalBiasNanos (double p0)
			{
				// Forwards one double to withFullInterSignalBiasNanos.
				const string __id = "withFullInterSignalBiasNanos.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Single-argument call on the builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withFullInterSignalBiasUncertaintyNanos' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withFullInterSignalBiasUncertaintyNanos", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithFullInterSignalBiasUncertaintyNanos (double p0)
			{
				// Forwards one double to withFullInterSignalBiasUncertaintyNanos.
				const string __id = "withFullInterSignalBiasUncertaintyNanos.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Returns the builder reference from Java.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withMultipathIndicator' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withMultipathIndicator", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithMultipathIndicator (int p0)
			{
				// (I) with one int for withMultipathIndicator.
				const string __id = "withMultipathIndicator.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls the Java method with the int.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withPseudorangeRateMetersPerSecond' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withPseudorangeRateMetersPerSecond", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithPseudorangeRateMetersPerSecond (double p0)
			{
				// Forwards one double to withPseudorangeRateMetersPerSecond; negative values pass
				// through unchanged.
				const string __id = "withPseudorangeRateMetersPerSecond.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes with the double argument.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withPseudorangeRateUncertaintyMetersPerSecond' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withPseudorangeRateUncertaintyMetersPerSecond", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithPseudorangeRateUncertaintyMetersPerSecond (double p0)
			{
				// Forwards one double to withPseudorangeRateUncertaintyMetersPerSecond.
				const string __id = "withPseudorangeRateUncertaintyMetersPerSecond.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Single-slot call, as in the other with methods.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withReceivedSvTimeNanos' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withReceivedSvTimeNanos", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithReceivedSvTimeNanos (long p0)
			{
				// (J) with one long for withReceivedSvTimeNanos, so values above the int range are
				// kept whole.
				const string __id = "withReceivedSvTimeNanos.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes the Java method with the long.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withReceivedSvTimeUncertaintyNanos' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withReceivedSvTimeUncertaintyNanos", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithReceivedSvTimeUncertaintyNanos (long p0)
			{
				// (J) long parameter, matching the long uncertainty field, so a value such as 2.5
				// must be made whole before the call.
				const string __id = "withReceivedSvTimeUncertaintyNanos.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls withReceivedSvTimeUncertaintyNanos with the long.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withSatelliteInterSignalBiasNanos' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withSatelliteInterSignalBiasNanos", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithSatelliteInterSignalBiasNanos (double p0)
			{
				// Forwards one double to withSatelliteInterSignalBiasNanos.
				const string __id = "withSatelliteInterSignalBiasNanos.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes with the double argument.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withSatelliteInterSignalBiasUncertaintyNanos' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withSatelliteInterSignalBiasUncertaintyNanos", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithSatelliteInterSignalBiasUncertaintyNanos (double p0)
			{
				// Forwards one double to withSatelliteInterSignalBiasUncertaintyNanos.
				const string __id = "withSatelliteInterSignalBiasUncertaintyNanos.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Single-argument call on the Java builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withSnrInDb' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withSnrInDb", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithSnrInDb (double p0)
			{
				// Forwards one double to withSnrInDb.
				const string __id = "withSnrInDb.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Returns the builder reference for further chaining.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withState", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithState (int p0)
			{
				// (I) with one int for withState; the whole int is passed as given.
				const string __id = "withState.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls withState with the int slot.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withSvid' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSvid", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithSvid (int p0)
			{
				// (I) with one int for withSvid.
				const string __id = "withSvid.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes the Java method with the Svid value.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='SatelliteMeasurement.Builder']/method[@name='withTimeOffsetNanos' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withTimeOffsetNanos", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder WithTimeOffsetNanos (double p0)
			{
				// Forwards one double to withTimeOffsetNanos, the last with method before Build is
				// normally called.
				const string __id = "withTimeOffsetNanos.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls the Java builder with the one-slot block.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The wrapped builder can be passed to Build to produce the measurement.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
