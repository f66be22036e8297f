/*
 * Wraps a Java object holding a fixed set of int and double fields, and a nested Java builder for
 * it, so .NET code can read, write and build them through JNI. Each Java field is reached two
 * ways. A non-virtual M-prefixed property reads and writes the Java field directly by name and JNI
 * type letter. A virtual property calls the Java getter instead. For each getter, a static
 * connector method and a cached delegate let Java call back into a managed subclass that overrides
 * the property. The nested Builder has its own direct field properties and chainable with*
 * methods, each of which calls the Java method and wraps the Builder reference it returns. Build
 * wraps the GpsNav that Java returns. Every lookup goes through a per-class JniPeerMembers table,
 * keyed by JNI name and signature strings that must match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav", DoNotGenerateAcw=true)]
	public class GpsNav : global::Java.Lang.Object {
		/// <summary>
		/// The member table for this class is keyed on the slash-separated JNI class name and on
		/// typeof(GpsNav). Every field access, method call and constructor below resolves its Java
		/// member through it. If the Java class is renamed or moved, this string must change too,
		/// or the first lookup fails at runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav", typeof (GpsNav));

		/// <summary>
		/// Hides the base Java.Lang.Object class_ref with `new`, so code that refers to
		/// GpsNav.class_ref gets this Java class's handle and not java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle is owned by _members. Callers may use it but must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Both attributes keep this plumbing out of the debugger and IntelliSense. They do not
		/// change behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table, so inherited Java.Lang.Object logic
			// resolves members against this Java class and not a parent's.
			get { return _members; }
		}

		/// <summary>
		/// The threshold pair marks the level of the class hierarchy at which this binding sits.
		/// The runtime compares an object's real type against it to decide how calls must dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the same JNI class handle that class_ref returns, read from the shared
			// member table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type registered at construction of _members, which here is
			// GpsNav itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned through JNI. The
		/// transfer value says whether this wrapper takes over the incoming reference, and the base
		/// constructor does all the work. It is protected so managed subclasses can forward the
		/// same pair.
		/// </summary>
		protected GpsNav (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/constructor[@name='GpsNav' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GpsNav () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists. This happens when Java
			// created an instance of a managed subclass and the runtime is now building its peer.
			// Skipping here stops a second, orphaned Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Starts the Java no-argument constructor, whose signature "()V" means no parameters
			// and a void return. GetType() is passed instead of typeof(GpsNav) so a managed
			// subclass gets an instance of its own Java counterpart class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Makes the returned local reference this peer's handle. It must run before
			// FinishCreateInstance, which uses this object's Handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction. For a managed subclass, the start step only allocates, and
			// this call runs the Java constructor once the managed peer is registered, so
			// callbacks during construction can find it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This delegate is shared by all instances. It stays null until the runtime first asks for
		/// the getAcc connector.
		/// </summary>
		static Delegate cb_getAcc;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Acc's getter names this connector. When a managed subclass
		/// overrides Acc, the runtime finds this method by that name and uses its delegate as the
		/// native implementation of Java's getAcc.
		/// </summary>
		static Delegate GetGetAccHandler ()
		{
			// The delegate is created on first use. JNINativeWrapper wraps n_GetAcc so that a
			// managed exception is turned into a Java exception instead of unwinding across the
			// JNI boundary.
			if (cb_getAcc == null)
				cb_getAcc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAcc);

			// Keeping the delegate in a static field holds it alive. Otherwise the garbage
			// collector could reclaim it while native code still holds a pointer to it.
			return cb_getAcc;
		}

		/// <summary>
		/// Java lands here when it calls getAcc on an object whose class is a managed subclass.
		/// jnienv is the calling thread's JNI environment, and native__this is the Java receiver.
		/// </summary>
		static int n_GetAcc (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// wrapper must not release it. The managed peer is looked up and its Acc is read
			// through virtual dispatch, so a subclass override supplies the int returned to Java.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Acc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mAcc']"
		[Register ("mAcc")]
		public int MAcc {
			// Reads the Java field directly and never calls getAcc, so an override of Acc does not
			// change this value. The key "mAcc.I" splits into the field name "mAcc" and the JNI
			// type letter I, meaning a Java int.
			get {
				return _members.InstanceFields.GetInt32Value ("mAcc.I", this);
			}
			set {
				// Writes the Java field at once, with no range check. The name and type letter
				// must match the Java declaration exactly, or the field lookup fails with a Java
				// NoSuchFieldError.
				_members.InstanceFields.SetValue ("mAcc.I", this, value);
			}
		}
		/// <summary>
		/// This is the cached connector delegate for getAf0, whose signature "()D" means no
		/// arguments and a double return.
		/// </summary>
		static Delegate cb_getAf0;
#pragma warning disable 0169
		static Delegate GetGetAf0Handler ()
		{
			// The delegate type is Func<IntPtr, IntPtr, double>, where the two IntPtrs are the JNI
			// environment and the receiver. It must stay in step with the double return of
			// n_GetAf0.
			if (cb_getAf0 == null)
				cb_getAf0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAf0);

			return cb_getAf0;
		}

		/// <summary>
		/// Java calls this for a managed subclass's getAf0. It answers with the peer's virtual Af0,
		/// so an overriding property is what Java sees.
		/// </summary>
		static double n_GetAf0 (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Af0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mAf0']"
		[Register ("mAf0")]
		public double MAf0 {
			get {
				// The type letter D marks a Java double, so this uses GetDoubleValue. Using the
				// Int32 accessor with this key would look up a different field signature.
				return _members.InstanceFields.GetDoubleValue ("mAf0.D", this);
			}
			set {
				// This setter resolves to the double overload of SetValue because value is a
				// double. That overload matches the D in the key.
				_members.InstanceFields.SetValue ("mAf0.D", this, value);
			}
		}
		/// <summary>
		/// This is the getAf1 connector delegate. Like the others, it is built once and then reused
		/// for every instance.
		/// </summary>
		static Delegate cb_getAf1;
#pragma warning disable 0169
		static Delegate GetGetAf1Handler ()
		{
			if (cb_getAf1 == null)
				cb_getAf1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAf1);

			// The delegate is returned from the static field so it stays reachable as long as Java
			// may call it.
			return cb_getAf1;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of Java's reference, then returns its
		/// virtual Af1.
		/// </summary>
		static double n_GetAf1 (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Af1;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mAf1']"
		[Register ("mAf1")]
		public double MAf1 {
			get {
				// Reads "mAf1" directly as a double. Subclass overrides of the Af1 property are
				// bypassed.
				return _members.InstanceFields.GetDoubleValue ("mAf1.D", this);
			}
			set {
				// Stores the value straight into the Java field. Any Java getter that reads mAf1
				// sees the new value.
				_members.InstanceFields.SetValue ("mAf1.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getAf2 connector, with a double return.
		/// </summary>
		static Delegate cb_getAf2;
#pragma warning disable 0169
		static Delegate GetGetAf2Handler ()
		{
			if (cb_getAf2 == null)
				cb_getAf2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAf2);

			return cb_getAf2;
		}

		static double n_GetAf2 (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the incoming Java receiver to its managed peer and returns the virtual Af2
			// value to Java.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Af2;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mAf2']"
		[Register ("mAf2")]
		public double MAf2 {
			get {
				// This is a direct double read of "mAf2" that bypasses the getAf2 method.
				return _members.InstanceFields.GetDoubleValue ("mAf2.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAf2.D", this, value);
			}
		}
		/// <summary>
		/// This is the getAodo connector cache. Unlike most of its neighbours, it carries an int
		/// ("()I") return.
		/// </summary>
		static Delegate cb_getAodo;
#pragma warning disable 0169
		static Delegate GetGetAodoHandler ()
		{
			if (cb_getAodo == null)
				cb_getAodo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAodo);

			return cb_getAodo;
		}

		static int n_GetAodo (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the overridable Aodo property of the managed peer and hands the int back to
			// Java.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Aodo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mAodo']"
		[Register ("mAodo")]
		public int MAodo {
			get {
				// GetInt32Value is chosen because the key's type letter is I.
				return _members.InstanceFields.GetInt32Value ("mAodo.I", this);
			}
			set {
				// Writes the int straight into "mAodo". No Java setter or getter runs.
				_members.InstanceFields.SetValue ("mAodo.I", this, value);
			}
		}
		/// <summary>
		/// This is the connector delegate cache for getCic, which returns a double.
		/// </summary>
		static Delegate cb_getCic;
#pragma warning disable 0169
		static Delegate GetGetCicHandler ()
		{
			if (cb_getCic == null)
				cb_getCic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCic);

			return cb_getCic;
		}

		static double n_GetCic (IntPtr jnienv, IntPtr native__this)
		{
			// Serves Java's getCic from the managed peer's virtual Cic.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cic;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mCic']"
		[Register ("mCic")]
		public double MCic {
			get {
				// This is a direct double read of "mCic".
				return _members.InstanceFields.GetDoubleValue ("mCic.D", this);
			}
			set {
				// This is a direct double write to "mCic". No value check is made.
				_members.InstanceFields.SetValue ("mCic.D", this, value);
			}
		}
		/// <summary>
		/// This is the connector delegate cache for getCis, with a double return.
		/// </summary>
		static Delegate cb_getCis;
#pragma warning disable 0169
		static Delegate GetGetCisHandler ()
		{
			if (cb_getCis == null)
				cb_getCis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCis);

			return cb_getCis;
		}

		static double n_GetCis (IntPtr jnienv, IntPtr native__this)
		{
			// Answers Java's getCis call with the managed peer's virtual Cis.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cis;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mCis']"
		[Register ("mCis")]
		public double MCis {
			get {
				// Reads the field "mCis" itself and does not call getCis.
				return _members.InstanceFields.GetDoubleValue ("mCis.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCis.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getCrc connector.
		/// </summary>
		static Delegate cb_getCrc;
#pragma warning disable 0169
		static Delegate GetGetCrcHandler ()
		{
			if (cb_getCrc == null)
				cb_getCrc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCrc);

			return cb_getCrc;
		}

		static double n_GetCrc (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed peer's virtual Crc, so an override takes effect for Java
			// callers.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Crc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mCrc']"
		[Register ("mCrc")]
		public double MCrc {
			get {
				// This is a direct double read of "mCrc", independent of any Crc override.
				return _members.InstanceFields.GetDoubleValue ("mCrc.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCrc.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getCrs connector.
		/// </summary>
		static Delegate cb_getCrs;
#pragma warning disable 0169
		static Delegate GetGetCrsHandler ()
		{
			if (cb_getCrs == null)
				cb_getCrs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCrs);

			return cb_getCrs;
		}

		static double n_GetCrs (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getCrs to the peer's virtual Crs.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Crs;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mCrs']"
		[Register ("mCrs")]
		public double MCrs {
			get {
				return _members.InstanceFields.GetDoubleValue ("mCrs.D", this);
			}
			set {
				// Writes "mCrs" as a Java double, with no check on the value.
				_members.InstanceFields.SetValue ("mCrs.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getCuc connector.
		/// </summary>
		static Delegate cb_getCuc;
#pragma warning disable 0169
		static Delegate GetGetCucHandler ()
		{
			if (cb_getCuc == null)
				cb_getCuc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCuc);

			return cb_getCuc;
		}

		static double n_GetCuc (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getCuc to the peer's virtual Cuc property.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cuc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mCuc']"
		[Register ("mCuc")]
		public double MCuc {
			get {
				// This is a direct read of the double field "mCuc".
				return _members.InstanceFields.GetDoubleValue ("mCuc.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCuc.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getCus connector.
		/// </summary>
		static Delegate cb_getCus;
#pragma warning disable 0169
		static Delegate GetGetCusHandler ()
		{
			if (cb_getCus == null)
				cb_getCus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCus);

			return cb_getCus;
		}

		static double n_GetCus (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getCus to the peer's virtual Cus.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cus;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mCus']"
		[Register ("mCus")]
		public double MCus {
			get {
				return _members.InstanceFields.GetDoubleValue ("mCus.D", this);
			}
			set {
				// Stores into "mCus" immediately. Later Java reads of the field see this value.
				_members.InstanceFields.SetValue ("mCus.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getDeltaN connector.
		/// </summary>
		static Delegate cb_getDeltaN;
#pragma warning disable 0169
		static Delegate GetGetDeltaNHandler ()
		{
			if (cb_getDeltaN == null)
				cb_getDeltaN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDeltaN);

			return cb_getDeltaN;
		}

		static double n_GetDeltaN (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getDeltaN to the peer's virtual DeltaN.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeltaN;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mDeltaN']"
		[Register ("mDeltaN")]
		public double MDeltaN {
			get {
				// The field name keeps the case shown, "mDeltaN", because JNI field lookup is
				// case-sensitive.
				return _members.InstanceFields.GetDoubleValue ("mDeltaN.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mDeltaN.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getEcc connector.
		/// </summary>
		static Delegate cb_getEcc;
#pragma warning disable 0169
		static Delegate GetGetEccHandler ()
		{
			if (cb_getEcc == null)
				cb_getEcc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetEcc);

			return cb_getEcc;
		}

		static double n_GetEcc (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getEcc to the peer's virtual Ecc.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ecc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mEcc']"
		[Register ("mEcc")]
		public double MEcc {
			get {
				// This is a direct double read of "mEcc".
				return _members.InstanceFields.GetDoubleValue ("mEcc.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mEcc.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getGpsTow23b connector, with a double return.
		/// </summary>
		static Delegate cb_getGpsTow23b;
#pragma warning disable 0169
		static Delegate GetGetGpsTow23bHandler ()
		{
			if (cb_getGpsTow23b == null)
				cb_getGpsTow23b = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetGpsTow23b);

			return cb_getGpsTow23b;
		}

		static double n_GetGpsTow23b (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getGpsTow23b to the peer's virtual GpsTow23b.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GpsTow23b;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mGpsTow23b']"
		[Register ("mGpsTow23b")]
		public double MGpsTow23b {
			get {
				// The field is read as a double, as its key's D requires, even though its name
				// ends in "b".
				return _members.InstanceFields.GetDoubleValue ("mGpsTow23b.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mGpsTow23b.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getGroupDelay connector.
		/// </summary>
		static Delegate cb_getGroupDelay;
#pragma warning disable 0169
		static Delegate GetGetGroupDelayHandler ()
		{
			if (cb_getGroupDelay == null)
				cb_getGroupDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetGroupDelay);

			return cb_getGroupDelay;
		}

		static double n_GetGroupDelay (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getGroupDelay to the peer's virtual GroupDelay.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GroupDelay;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mGroupDelay']"
		[Register ("mGroupDelay")]
		public double MGroupDelay {
			get {
				// This is a direct double read of "mGroupDelay".
				return _members.InstanceFields.GetDoubleValue ("mGroupDelay.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mGroupDelay.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for getHealth, one of the int-returning getters.
		/// </summary>
		static Delegate cb_getHealth;
#pragma warning disable 0169
		static Delegate GetGetHealthHandler ()
		{
			if (cb_getHealth == null)
				cb_getHealth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHealth);

			return cb_getHealth;
		}

		static int n_GetHealth (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the peer's virtual Health to Java as an int.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Health;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mHealth']"
		[Register ("mHealth")]
		public int MHealth {
			get {
				return _members.InstanceFields.GetInt32Value ("mHealth.I", this);
			}
			set {
				// Writes the int straight into "mHealth". Any int is accepted.
				_members.InstanceFields.SetValue ("mHealth.I", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getI0 connector, with a double return.
		/// </summary>
		static Delegate cb_getI0;
#pragma warning disable 0169
		static Delegate GetGetI0Handler ()
		{
			if (cb_getI0 == null)
				cb_getI0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetI0);

			return cb_getI0;
		}

		static double n_GetI0 (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getI0 to the peer's virtual I0.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).I0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mI0']"
		[Register ("mI0")]
		public double MI0 {
			get {
				// This is a direct double read of "mI0".
				return _members.InstanceFields.GetDoubleValue ("mI0.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mI0.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getIDot connector.
		/// </summary>
		static Delegate cb_getIDot;
#pragma warning disable 0169
		static Delegate GetGetIDotHandler ()
		{
			if (cb_getIDot == null)
				cb_getIDot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetIDot);

			return cb_getIDot;
		}

		static double n_GetIDot (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getIDot to the peer's virtual IDot.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IDot;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mIDot']"
		[Register ("mIDot")]
		public double MIDot {
			get {
				// The Java field here is "mIDot" with a capital D, while the Builder's matching
				// field is "idot". Each key must keep its own class's case.
				return _members.InstanceFields.GetDoubleValue ("mIDot.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIDot.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the int-returning getIodc.
		/// </summary>
		static Delegate cb_getIodc;
#pragma warning disable 0169
		static Delegate GetGetIodcHandler ()
		{
			if (cb_getIodc == null)
				cb_getIodc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIodc);

			return cb_getIodc;
		}

		static int n_GetIodc (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the peer's virtual Iodc to Java as an int.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Iodc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mIodc']"
		[Register ("mIodc")]
		public int MIodc {
			get {
				// This is a direct int read of "mIodc".
				return _members.InstanceFields.GetInt32Value ("mIodc.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIodc.I", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the int-returning getIode.
		/// </summary>
		static Delegate cb_getIode;
#pragma warning disable 0169
		static Delegate GetGetIodeHandler ()
		{
			if (cb_getIode == null)
				cb_getIode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIode);

			return cb_getIode;
		}

		static int n_GetIode (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the peer's virtual Iode to Java as an int.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Iode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mIode']"
		[Register ("mIode")]
		public int MIode {
			get {
				// This is a direct int read of "mIode". It is distinct from "mIodc", so the two
				// keys must not be swapped.
				return _members.InstanceFields.GetInt32Value ("mIode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIode.I", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getM0 connector.
		/// </summary>
		static Delegate cb_getM0;
#pragma warning disable 0169
		static Delegate GetGetM0Handler ()
		{
			if (cb_getM0 == null)
				cb_getM0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetM0);

			return cb_getM0;
		}

		static double n_GetM0 (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getM0 to the peer's virtual M0.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).M0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mM0']"
		[Register ("mM0")]
		public double MM0 {
			get {
				// This is a direct double read of "mM0".
				return _members.InstanceFields.GetDoubleValue ("mM0.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mM0.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getOmega connector.
		/// </summary>
		static Delegate cb_getOmega;
#pragma warning disable 0169
		static Delegate GetGetOmegaHandler ()
		{
			if (cb_getOmega == null)
				cb_getOmega = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOmega);

			return cb_getOmega;
		}

		static double n_GetOmega (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getOmega to the peer's virtual Omega.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Omega;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mOmega']"
		[Register ("mOmega")]
		public double MOmega {
			get {
				// Reads "mOmega", a separate field from "mOmega0" and "mOmegaDot" below.
				return _members.InstanceFields.GetDoubleValue ("mOmega.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mOmega.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getOmega0 connector.
		/// </summary>
		static Delegate cb_getOmega0;
#pragma warning disable 0169
		static Delegate GetGetOmega0Handler ()
		{
			if (cb_getOmega0 == null)
				cb_getOmega0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOmega0);

			return cb_getOmega0;
		}

		static double n_GetOmega0 (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getOmega0 to the peer's virtual Omega0.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Omega0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mOmega0']"
		[Register ("mOmega0")]
		public double MOmega0 {
			get {
				// This is a direct double read of "mOmega0".
				return _members.InstanceFields.GetDoubleValue ("mOmega0.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mOmega0.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getOmegaDot connector.
		/// </summary>
		static Delegate cb_getOmegaDot;
#pragma warning disable 0169
		static Delegate GetGetOmegaDotHandler ()
		{
			if (cb_getOmegaDot == null)
				cb_getOmegaDot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOmegaDot);

			return cb_getOmegaDot;
		}

		static double n_GetOmegaDot (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getOmegaDot to the peer's virtual OmegaDot.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OmegaDot;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mOmegaDot']"
		[Register ("mOmegaDot")]
		public double MOmegaDot {
			get {
				// This is a direct double read of "mOmegaDot".
				return _members.InstanceFields.GetDoubleValue ("mOmegaDot.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mOmegaDot.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the getSqrtA connector.
		/// </summary>
		static Delegate cb_getSqrtA;
#pragma warning disable 0169
		static Delegate GetGetSqrtAHandler ()
		{
			if (cb_getSqrtA == null)
				cb_getSqrtA = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSqrtA);

			return cb_getSqrtA;
		}

		static double n_GetSqrtA (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getSqrtA to the peer's virtual SqrtA.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SqrtA;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mSqrtA']"
		[Register ("mSqrtA")]
		public double MSqrtA {
			get {
				// Returns whatever double is stored in "mSqrtA" as it stands, with no conversion.
				return _members.InstanceFields.GetDoubleValue ("mSqrtA.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSqrtA.D", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the int-returning getSvid.
		/// </summary>
		static Delegate cb_getSvid;
#pragma warning disable 0169
		static Delegate GetGetSvidHandler ()
		{
			if (cb_getSvid == null)
				cb_getSvid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSvid);

			return cb_getSvid;
		}

		static int n_GetSvid (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the peer's virtual Svid to Java as an int.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Svid;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mSvid']"
		[Register ("mSvid")]
		public int MSvid {
			get {
				// This is a direct int read of "mSvid".
				return _members.InstanceFields.GetInt32Value ("mSvid.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSvid.I", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the int-returning getToc.
		/// </summary>
		static Delegate cb_getToc;
#pragma warning disable 0169
		static Delegate GetGetTocHandler ()
		{
			if (cb_getToc == null)
				cb_getToc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetToc);

			return cb_getToc;
		}

		static int n_GetToc (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the peer's virtual Toc to Java as an int.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Toc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mToc']"
		[Register ("mToc")]
		public int MToc {
			get {
				// This is a direct int read of "mToc".
				return _members.InstanceFields.GetInt32Value ("mToc.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mToc.I", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for the int-returning getToe.
		/// </summary>
		static Delegate cb_getToe;
#pragma warning disable 0169
		static Delegate GetGetToeHandler ()
		{
			if (cb_getToe == null)
				cb_getToe = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetToe);

			return cb_getToe;
		}

		static int n_GetToe (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the peer's virtual Toe to Java as an int.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Toe;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mToe']"
		[Register ("mToe")]
		public int MToe {
			get {
				// This is a direct int read of "mToe".
				return _members.InstanceFields.GetInt32Value ("mToe.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mToe.I", this, value);
			}
		}
		/// <summary>
		/// This is the cached delegate for getWeekNumber, the last int-returning getter in this
		/// group.
		/// </summary>
		static Delegate cb_getWeekNumber;
#pragma warning disable 0169
		static Delegate GetGetWeekNumberHandler ()
		{
			if (cb_getWeekNumber == null)
				cb_getWeekNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeekNumber);

			return cb_getWeekNumber;
		}

		static int n_GetWeekNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the peer's virtual WeekNumber to Java as an int.
			return Java.Lang.Object.GetObject<Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WeekNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/field[@name='mWeekNumber']"
		[Register ("mWeekNumber")]
		public int MWeekNumber {
			get {
				// This is a direct int read of "mWeekNumber".
				return _members.InstanceFields.GetInt32Value ("mWeekNumber.I", this);
			}
			set {
				// Writes the int into "mWeekNumber" without any bounds check.
				_members.InstanceFields.SetValue ("mWeekNumber.I", this, value);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getAcc' and count(parameter)=0]"
		public virtual unsafe int Acc {
			// The attribute gives the Java name "getAcc", the signature "()I" (no arguments, int
			// result), and the connector GetGetAccHandler that the runtime uses if a subclass
			// overrides this property.
			[Register ("getAcc", "()I", "GetGetAccHandler")]
			get {
				// The id joins the method name and signature with a dot. The member table uses it
				// to look up and cache the Java method ID.
				const string __id = "getAcc.()I";
				// Calls Java's getAcc. When this object is exactly a GpsNav, the call is an
				// ordinary virtual one. For a managed subclass, the call is non-virtual on GpsNav,
				// so an override that calls base.Acc reaches Java's code instead of looping back
				// into itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getAf0' and count(parameter)=0]"
		public virtual unsafe double Af0 {
			[Register ("getAf0", "()D", "GetGetAf0Handler")]
			get {
				const string __id = "getAf0.()D";
				// Same dispatch rule as Acc, but with the double variant for "()D".
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getAf1' and count(parameter)=0]"
		public virtual unsafe double Af1 {
			[Register ("getAf1", "()D", "GetGetAf1Handler")]
			get {
				const string __id = "getAf1.()D";
				// Calls Java's getAf1 and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getAf2' and count(parameter)=0]"
		public virtual unsafe double Af2 {
			[Register ("getAf2", "()D", "GetGetAf2Handler")]
			get {
				const string __id = "getAf2.()D";
				// Calls Java's getAf2 and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getAodo' and count(parameter)=0]"
		public virtual unsafe int Aodo {
			[Register ("getAodo", "()I", "GetGetAodoHandler")]
			get {
				const string __id = "getAodo.()I";
				// Uses the Int32 invoke because getAodo's signature ends in I.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getCic' and count(parameter)=0]"
		public virtual unsafe double Cic {
			[Register ("getCic", "()D", "GetGetCicHandler")]
			get {
				const string __id = "getCic.()D";
				// Calls Java's getCic and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getCis' and count(parameter)=0]"
		public virtual unsafe double Cis {
			[Register ("getCis", "()D", "GetGetCisHandler")]
			get {
				const string __id = "getCis.()D";
				// Calls Java's getCis and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getCrc' and count(parameter)=0]"
		public virtual unsafe double Crc {
			[Register ("getCrc", "()D", "GetGetCrcHandler")]
			get {
				const string __id = "getCrc.()D";
				// Calls Java's getCrc and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getCrs' and count(parameter)=0]"
		public virtual unsafe double Crs {
			[Register ("getCrs", "()D", "GetGetCrsHandler")]
			get {
				const string __id = "getCrs.()D";
				// Calls Java's getCrs and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getCuc' and count(parameter)=0]"
		public virtual unsafe double Cuc {
			[Register ("getCuc", "()D", "GetGetCucHandler")]
			get {
				const string __id = "getCuc.()D";
				// Calls Java's getCuc and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getCus' and count(parameter)=0]"
		public virtual unsafe double Cus {
			[Register ("getCus", "()D", "GetGetCusHandler")]
			get {
				const string __id = "getCus.()D";
				// Calls Java's getCus and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getDeltaN' and count(parameter)=0]"
		public virtual unsafe double DeltaN {
			[Register ("getDeltaN", "()D", "GetGetDeltaNHandler")]
			get {
				const string __id = "getDeltaN.()D";
				// Calls Java's getDeltaN and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getEcc' and count(parameter)=0]"
		public virtual unsafe double Ecc {
			[Register ("getEcc", "()D", "GetGetEccHandler")]
			get {
				const string __id = "getEcc.()D";
				// Calls Java's getEcc and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getGpsTow23b' and count(parameter)=0]"
		public virtual unsafe double GpsTow23b {
			[Register ("getGpsTow23b", "()D", "GetGetGpsTow23bHandler")]
			get {
				const string __id = "getGpsTow23b.()D";
				// Calls Java's getGpsTow23b and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getGroupDelay' and count(parameter)=0]"
		public virtual unsafe double GroupDelay {
			[Register ("getGroupDelay", "()D", "GetGetGroupDelayHandler")]
			get {
				const string __id = "getGroupDelay.()D";
				// Calls Java's getGroupDelay and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getHealth' and count(parameter)=0]"
		public virtual unsafe int Health {
			[Register ("getHealth", "()I", "GetGetHealthHandler")]
			get {
				const string __id = "getHealth.()I";
				// Calls Java's getHealth and returns its int. The result may differ from MHealth
				// if the Java getter does more than return the field.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getI0' and count(parameter)=0]"
		public virtual unsafe double I0 {
			[Register ("getI0", "()D", "GetGetI0Handler")]
			get {
				const string __id = "getI0.()D";
				// Calls Java's getI0 and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getIDot' and count(parameter)=0]"
		public virtual unsafe double IDot {
			[Register ("getIDot", "()D", "GetGetIDotHandler")]
			get {
				const string __id = "getIDot.()D";
				// Calls Java's getIDot and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getIodc' and count(parameter)=0]"
		public virtual unsafe int Iodc {
			[Register ("getIodc", "()I", "GetGetIodcHandler")]
			get {
				const string __id = "getIodc.()I";
				// Calls Java's getIodc and returns its int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getIode' and count(parameter)=0]"
		public virtual unsafe int Iode {
			[Register ("getIode", "()I", "GetGetIodeHandler")]
			get {
				const string __id = "getIode.()I";
				// Calls Java's getIode and returns its int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getM0' and count(parameter)=0]"
		public virtual unsafe double M0 {
			[Register ("getM0", "()D", "GetGetM0Handler")]
			get {
				const string __id = "getM0.()D";
				// Calls Java's getM0 and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getOmega' and count(parameter)=0]"
		public virtual unsafe double Omega {
			[Register ("getOmega", "()D", "GetGetOmegaHandler")]
			get {
				const string __id = "getOmega.()D";
				// Calls Java's getOmega and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getOmega0' and count(parameter)=0]"
		public virtual unsafe double Omega0 {
			[Register ("getOmega0", "()D", "GetGetOmega0Handler")]
			get {
				const string __id = "getOmega0.()D";
				// Calls Java's getOmega0 and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getOmegaDot' and count(parameter)=0]"
		public virtual unsafe double OmegaDot {
			[Register ("getOmegaDot", "()D", "GetGetOmegaDotHandler")]
			get {
				const string __id = "getOmegaDot.()D";
				// Calls Java's getOmegaDot and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getSqrtA' and count(parameter)=0]"
		public virtual unsafe double SqrtA {
			[Register ("getSqrtA", "()D", "GetGetSqrtAHandler")]
			get {
				const string __id = "getSqrtA.()D";
				// Calls Java's getSqrtA and returns its double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getSvid' and count(parameter)=0]"
		public virtual unsafe int Svid {
			[Register ("getSvid", "()I", "GetGetSvidHandler")]
			get {
				const string __id = "getSvid.()I";
				// Calls Java's getSvid and returns its int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getToc' and count(parameter)=0]"
		public virtual unsafe int Toc {
			[Register ("getToc", "()I", "GetGetTocHandler")]
			get {
				const string __id = "getToc.()I";
				// Calls Java's getToc and returns its int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getToe' and count(parameter)=0]"
		public virtual unsafe int Toe {
			[Register ("getToe", "()I", "GetGetToeHandler")]
			get {
				const string __id = "getToe.()I";
				// Calls Java's getToe and returns its int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav']/method[@name='getWeekNumber' and count(parameter)=0]"
		public virtual unsafe int WeekNumber {
			[Register ("getWeekNumber", "()I", "GetGetWeekNumberHandler")]
			get {
				const string __id = "getWeekNumber.()I";
				// Calls Java's getWeekNumber and returns its int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']"
		[Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder has its own member table keyed on "GpsNav$Builder", where the $ is how
			/// JNI names a nested class. Its fields and methods are looked up there and not on
			/// GpsNav.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder", typeof (Builder));

			/// <summary>
			/// Hides the base class_ref so code that refers to Builder.class_ref gets the builder's
			/// own JNI class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the base class the Builder's member table, not GpsNav's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The threshold class is the builder's JNI class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The threshold type is typeof(Builder), as passed to the member table above.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This wrapping constructor is internal rather than protected because Builder is
			/// sealed and cannot be subclassed. Wrappers for returned references are built through
			/// it.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='acc']"
			[Register ("acc")]
			public int Acc {
				// The Builder's fields use lowercase names with no m prefix. For example, "acc.I"
				// is the int field acc on the builder, not mAcc on GpsNav.
				get {
					return _members.InstanceFields.GetInt32Value ("acc.I", this);
				}
				set {
					// Writes the builder's acc field directly, with no call to withAcc.
					_members.InstanceFields.SetValue ("acc.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='af0']"
			[Register ("af0")]
			public double Af0 {
				get {
					// This is a direct double read of the builder's "af0".
					return _members.InstanceFields.GetDoubleValue ("af0.D", this);
				}
				set {
					// This is a direct double write of the builder's "af0".
					_members.InstanceFields.SetValue ("af0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='af1']"
			[Register ("af1")]
			public double Af1 {
				get {
					// This is a direct double read of the builder's "af1".
					return _members.InstanceFields.GetDoubleValue ("af1.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("af1.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='af2']"
			[Register ("af2")]
			public double Af2 {
				get {
					// This is a direct double read of the builder's "af2".
					return _members.InstanceFields.GetDoubleValue ("af2.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("af2.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='aodo']"
			[Register ("aodo")]
			public int Aodo {
				get {
					// This is a direct int read of the builder's "aodo".
					return _members.InstanceFields.GetInt32Value ("aodo.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("aodo.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='cic']"
			[Register ("cic")]
			public double Cic {
				get {
					// This is a direct double read of the builder's "cic".
					return _members.InstanceFields.GetDoubleValue ("cic.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("cic.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='cis']"
			[Register ("cis")]
			public double Cis {
				get {
					// This is a direct double read of the builder's "cis".
					return _members.InstanceFields.GetDoubleValue ("cis.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("cis.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='crc']"
			[Register ("crc")]
			public double Crc {
				get {
					// This is a direct double read of the builder's "crc".
					return _members.InstanceFields.GetDoubleValue ("crc.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("crc.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='crs']"
			[Register ("crs")]
			public double Crs {
				get {
					// This is a direct double read of the builder's "crs".
					return _members.InstanceFields.GetDoubleValue ("crs.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("crs.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='cuc']"
			[Register ("cuc")]
			public double Cuc {
				get {
					// This is a direct double read of the builder's "cuc".
					return _members.InstanceFields.GetDoubleValue ("cuc.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("cuc.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='cus']"
			[Register ("cus")]
			public double Cus {
				get {
					// This is a direct double read of the builder's "cus".
					return _members.InstanceFields.GetDoubleValue ("cus.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("cus.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='deltaN']"
			[Register ("deltaN")]
			public double DeltaN {
				get {
					// This is a direct double read of the builder's "deltaN".
					return _members.InstanceFields.GetDoubleValue ("deltaN.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("deltaN.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='ecc']"
			[Register ("ecc")]
			public double Ecc {
				get {
					// This is a direct double read of the builder's "ecc".
					return _members.InstanceFields.GetDoubleValue ("ecc.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("ecc.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='gpsTow23b']"
			[Register ("gpsTow23b")]
			public double GpsTow23b {
				get {
					// This is a direct double read of the builder's "gpsTow23b".
					return _members.InstanceFields.GetDoubleValue ("gpsTow23b.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("gpsTow23b.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='groupDelay']"
			[Register ("groupDelay")]
			public double GroupDelay {
				get {
					// This is a direct double read of the builder's "groupDelay".
					return _members.InstanceFields.GetDoubleValue ("groupDelay.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("groupDelay.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='health']"
			[Register ("health")]
			public int Health {
				get {
					// This is a direct int read of the builder's "health".
					return _members.InstanceFields.GetInt32Value ("health.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("health.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='i0']"
			[Register ("i0")]
			public double I0 {
				get {
					// This is a direct double read of the builder's "i0".
					return _members.InstanceFields.GetDoubleValue ("i0.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("i0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='idot']"
			[Register ("idot")]
			public double Idot {
				// The property is spelled Idot here, unlike IDot on GpsNav, because it follows the
				// Java field "idot" exactly.
				get {
					return _members.InstanceFields.GetDoubleValue ("idot.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("idot.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='iodc']"
			[Register ("iodc")]
			public int Iodc {
				get {
					// This is a direct int read of the builder's "iodc".
					return _members.InstanceFields.GetInt32Value ("iodc.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("iodc.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='iode']"
			[Register ("iode")]
			public int Iode {
				get {
					// This is a direct int read of the builder's "iode".
					return _members.InstanceFields.GetInt32Value ("iode.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("iode.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='m0']"
			[Register ("m0")]
			public double M0 {
				get {
					// This is a direct double read of the builder's "m0".
					return _members.InstanceFields.GetDoubleValue ("m0.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("m0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='omega']"
			[Register ("omega")]
			public double Omega {
				get {
					// This is a direct double read of the builder's "omega".
					return _members.InstanceFields.GetDoubleValue ("omega.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("omega.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='omega0']"
			[Register ("omega0")]
			public double Omega0 {
				get {
					// This is a direct double read of the builder's "omega0".
					return _members.InstanceFields.GetDoubleValue ("omega0.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("omega0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='omegaDot']"
			[Register ("omegaDot")]
			public double OmegaDot {
				get {
					// This is a direct double read of the builder's "omegaDot".
					return _members.InstanceFields.GetDoubleValue ("omegaDot.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("omegaDot.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='sqrtA']"
			[Register ("sqrtA")]
			public double SqrtA {
				get {
					// This is a direct double read of the builder's "sqrtA".
					return _members.InstanceFields.GetDoubleValue ("sqrtA.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("sqrtA.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='svid']"
			[Register ("svid")]
			public int Svid {
				get {
					// This is a direct int read of the builder's "svid".
					return _members.InstanceFields.GetInt32Value ("svid.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("svid.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='toc']"
			[Register ("toc")]
			public int Toc {
				get {
					// This is a direct int read of the builder's "toc".
					return _members.InstanceFields.GetInt32Value ("toc.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("toc.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='toe']"
			[Register ("toe")]
			public int Toe {
				get {
					// This is a direct int read of the builder's "toe".
					return _members.InstanceFields.GetInt32Value ("toe.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("toe.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/field[@name='weekNumber']"
			[Register ("weekNumber")]
			public int WeekNumber {
				get {
					// This is a direct int read of the builder's "weekNumber".
					return _members.InstanceFields.GetInt32Value ("weekNumber.I", this);
				}
				set {
					// This is a direct int write of the builder's "weekNumber".
					_members.InstanceFields.SetValue ("weekNumber.I", this, value);
				}
			}
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/constructor[@name='GpsNav.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The early return guards against creating a second Java builder when the runtime
				// is wrapping one that already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Runs the builder's no-argument Java constructor. Since Builder is sealed,
				// GetType() is always Builder here.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new local reference as this wrapper's handle before construction is
				// finished.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the constructor call against the handle that was just set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='aGpsNav' and count(parameter)=0]"
			[Register ("aGpsNav", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder AGpsNav ()
			{
				// The signature "()L...GpsNav$Builder;" means no arguments and a Builder object
				// result.
				const string __id = "aGpsNav.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				// This is a static Java call, so there is no receiver and the argument pointer is
				// null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned local reference as a Builder, which takes over that
				// reference. A null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav Build ()
			{
				// The signature says build takes no arguments and returns a GpsNav object.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;";
				// Always makes an ordinary virtual Java call. Because Builder is sealed, there is
				// no managed override to steer around.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned GpsNav reference, taking ownership of the local reference. A
				// null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder But ()
			{
				// Calls the Java method "but" exactly as named. It takes no arguments and returns
				// a Builder.
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is wrapped as a Builder. Whether it is this same Java object depends
				// on the Java method.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withAcc' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withAcc", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithAcc (int p0)
			{
				// The signature (I) means one int argument. The builder type follows the closing
				// parenthesis.
				const string __id = "withAcc.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				// A one-slot argument array is made on the stack, with no heap allocation. It is
				// valid only during this call, which is why the method is unsafe.
				var __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(int) fills the jint part of the JNI value. The overload must
				// match the signature letter, or Java reads the wrong bits.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java's withAcc on this builder with the one argument.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned builder so calls can chain, for example
				// AGpsNav().WithAcc(1).WithSvid(3).Build(), where each step is a separate JNI
				// call.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withAf0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAf0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithAf0 (double p0)
			{
				// The signature (D) means one double argument.
				const string __id = "withAf0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// The double overload is picked because p0 is a double, which matches the D in the
				// signature.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java's withAf0 with the double.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withAf1' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAf1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithAf1 (double p0)
			{
				const string __id = "withAf1.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withAf1.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withAf2' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAf2", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithAf2 (double p0)
			{
				const string __id = "withAf2.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withAf2.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withAodo' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withAodo", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithAodo (int p0)
			{
				const string __id = "withAodo.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java int, matching the (I) in withAodo's signature.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withCic' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCic", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithCic (double p0)
			{
				const string __id = "withCic.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withCic.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withCis' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCis", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithCis (double p0)
			{
				const string __id = "withCis.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withCis.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withCrc' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCrc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithCrc (double p0)
			{
				const string __id = "withCrc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withCrc.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withCrs' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCrs", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithCrs (double p0)
			{
				const string __id = "withCrs.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withCrs.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withCuc' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCuc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithCuc (double p0)
			{
				const string __id = "withCuc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withCuc.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withCus' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCus", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithCus (double p0)
			{
				const string __id = "withCus.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withCus.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withDeltaN' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withDeltaN", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithDeltaN (double p0)
			{
				const string __id = "withDeltaN.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withDeltaN.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withEcc' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withEcc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithEcc (double p0)
			{
				const string __id = "withEcc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withEcc.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withGpsTow23b' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withGpsTow23b", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithGpsTow23b (double p0)
			{
				const string __id = "withGpsTow23b.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withGpsTow23b.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withGroupDelay' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withGroupDelay", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithGroupDelay (double p0)
			{
				const string __id = "withGroupDelay.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withGroupDelay.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withHealth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withHealth", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithHealth (int p0)
			{
				const string __id = "withHealth.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java int to withHealth.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withI0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withI0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithI0 (double p0)
			{
				const string __id = "withI0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withI0.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withIdot' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withIdot", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithIdot (double p0)
			{
				// The Java method name is "withIdot" in this exact case. A different case would
				// fail the method lookup.
				const string __id = "withIdot.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withIodc' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withIodc", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithIodc (int p0)
			{
				const string __id = "withIodc.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java int to withIodc.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withIode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withIode", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithIode (int p0)
			{
				const string __id = "withIode.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java int to withIode.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withM0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withM0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithM0 (double p0)
			{
				const string __id = "withM0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withM0.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withOmega' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withOmega", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithOmega (double p0)
			{
				const string __id = "withOmega.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withOmega.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withOmega0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withOmega0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithOmega0 (double p0)
			{
				const string __id = "withOmega0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withOmega0.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withOmegaDot' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withOmegaDot", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithOmegaDot (double p0)
			{
				const string __id = "withOmegaDot.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withOmegaDot.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withSqrtA' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withSqrtA", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithSqrtA (double p0)
			{
				const string __id = "withSqrtA.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java double to withSqrtA.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withSvid' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSvid", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithSvid (int p0)
			{
				const string __id = "withSvid.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java int to withSvid.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withToc' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withToc", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithToc (int p0)
			{
				const string __id = "withToc.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java int to withToc.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withToe' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withToe", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithToe (int p0)
			{
				const string __id = "withToe.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java int to withToe.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsNav.Builder']/method[@name='withWeekNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withWeekNumber", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder WithWeekNumber (int p0)
			{
				const string __id = "withWeekNumber.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Passes p0 as a Java int to withWeekNumber.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the Builder returned by the last with* method, so a chain can end with
				// Build().
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
		}
	}
}
