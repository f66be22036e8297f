/*
 * Exposes a Java class to .NET through JNI: each BdsIon or Builder object wraps a Java object, and
 * every property or method call here becomes a JNI field access or method call on it. Reads and
 * writes of the Stored* properties and of the Builder's field properties go straight to Java
 * instance fields by name and type descriptor. The Alpha, Beta, Svid and Toe getters instead call
 * the Java getter methods. Each getter has a static n_ callback and a lazily cached delegate, so
 * Java can call back into a managed subclass. The nested Builder forwards its static factory, its
 * with-methods, build and but to Java, wrapping each returned reference in a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon", DoNotGenerateAcw=true)]
	public class BdsIon : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mA0']"
		[Register ("mA0")]
		public double StoredAlpha0 {
			// Reads the Java instance field mA0 directly, with no Java method involved; in "mA0.D"
			// the part after the dot is the JNI type descriptor, where D means double.
			get {
				return _members.InstanceFields.GetDoubleValue ("mA0.D", this);
			}
			set {
				// Writes the value straight into the Java field. The C# double picks the double
				// overload of SetValue, which must agree with the D descriptor in the name string.
				_members.InstanceFields.SetValue ("mA0.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mA1']"
		[Register ("mA1")]
		public double StoredAlpha1 {
			get {
				return _members.InstanceFields.GetDoubleValue ("mA1.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mA1.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mA2']"
		[Register ("mA2")]
		public double StoredAlpha2 {
			get {
				return _members.InstanceFields.GetDoubleValue ("mA2.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mA2.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mA3']"
		[Register ("mA3")]
		public double StoredAlpha3 {
			get {
				return _members.InstanceFields.GetDoubleValue ("mA3.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mA3.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mB0']"
		[Register ("mB0")]
		public int StoredBeta0 {
			// Beta fields are Java ints (descriptor I), unlike the double Alpha fields, so the
			// Int32 accessor is used; reading them with the double accessor would not match the
			// field's JNI signature.
			get {
				return _members.InstanceFields.GetInt32Value ("mB0.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mB0.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mB1']"
		[Register ("mB1")]
		public int StoredBeta1 {
			get {
				return _members.InstanceFields.GetInt32Value ("mB1.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mB1.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mB2']"
		[Register ("mB2")]
		public int StoredBeta2 {
			get {
				return _members.InstanceFields.GetInt32Value ("mB2.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mB2.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mB3']"
		[Register ("mB3")]
		public int StoredBeta3 {
			get {
				return _members.InstanceFields.GetInt32Value ("mB3.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mB3.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mSvid']"
		[Register ("mSvid")]
		public int MSvid {
			// Reads the int field mSvid directly; the Svid property further down gets its value
			// from the Java method getSvid instead.
			get {
				return _members.InstanceFields.GetInt32Value ("mSvid.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSvid.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/field[@name='mToe']"
		[Register ("mToe")]
		public int StoredToe {
			// Same direct int field read as the Beta fields; it gets its value without calling
			// Java's getToe.
			get {
				return _members.InstanceFields.GetInt32Value ("mToe.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mToe.I", this, value);
			}
		}

		/// <summary>
		/// Lookup table for the Java class named by this JNI path. Every field and method access in
		/// BdsIon goes through it, and it caches the JNI field and method IDs by their
		/// name-plus-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon", typeof (BdsIon));

		/// <summary>
		/// Raw JNI class handle taken from the shared member table, for code in this assembly that
		/// needs the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so base Java.Lang.Object logic resolves
		/// members against BdsIon's Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime compares against when it decides how to dispatch a call on an
		/// instance whose managed type may be a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same _members, so they
		/// describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, as GetObject does in the n_
		/// callbacks and in Builder.Build; transfer says whether the wrapper takes ownership of the
		/// JNI reference.
		/// </summary>
		protected BdsIon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for getA0 callbacks from Java. It stays null until GetGetA0Handler is
		/// first called.
		/// </summary>
		static Delegate cb_getA0;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Alpha0. It creates the native-callable
		/// delegate around n_GetA0 on the first request and returns the same cached delegate after
		/// that.
		/// </summary>
		static Delegate GetGetA0Handler ()
		{
			if (cb_getA0 == null)
				cb_getA0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA0);
			return cb_getA0;
		}

		/// <summary>
		/// Entry point when Java invokes getA0 on an object with a managed peer. It looks up or
		/// creates that peer without taking ownership of the handle, then reads Alpha0, so a C#
		/// override is honored.
		/// </summary>
		static double n_GetA0 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Alpha0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; an override is reached from Java through
		/// n_GetA0.
		/// </summary>
		public virtual unsafe double Alpha0 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getA0' and count(parameter)=0]"
			[Register ("getA0", "()D", "GetGetA0Handler")]
			get {
				// The key joins the Java method name and its JNI signature. "()D" means no
				// arguments and a double result.
				const string __id = "getA0.()D";
				// Calls the Java getA0 with no arguments (null argument pointer). The result comes
				// from Java code, so it may differ from the raw StoredAlpha0 field.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		static Delegate cb_getA1;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching pattern as GetGetA0Handler, here for getA1.
		/// </summary>
		static Delegate GetGetA1Handler ()
		{
			if (cb_getA1 == null)
				cb_getA1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA1);
			return cb_getA1;
		}

		/// <summary>
		/// Routes a Java call of getA1 back to the managed Alpha1, so a subclass override runs.
		/// </summary>
		static double n_GetA1 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Alpha1;
		}
#pragma warning restore 0169

		public virtual unsafe double Alpha1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getA1' and count(parameter)=0]"
			[Register ("getA1", "()D", "GetGetA1Handler")]
			get {
				const string __id = "getA1.()D";
				// Invokes getA1 ()D on the Java object and returns its double unchanged.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		static Delegate cb_getA2;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for getA2 once; later calls return the stored delegate.
		/// </summary>
		static Delegate GetGetA2Handler ()
		{
			if (cb_getA2 == null)
				cb_getA2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA2);
			return cb_getA2;
		}

		static double n_GetA2 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Alpha2;
		}
#pragma warning restore 0169

		public virtual unsafe double Alpha2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getA2' and count(parameter)=0]"
			[Register ("getA2", "()D", "GetGetA2Handler")]
			get {
				const string __id = "getA2.()D";
				// Calls the Java getter getA2; nothing is cached on the managed side, so each read
				// crosses JNI again.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		static Delegate cb_getA3;
#pragma warning disable 0169
		static Delegate GetGetA3Handler ()
		{
			if (cb_getA3 == null)
				cb_getA3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA3);
			return cb_getA3;
		}

		/// <summary>
		/// Maps a Java-side getA3 call onto the managed Alpha3 of the peer for native__this.
		/// </summary>
		static double n_GetA3 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Alpha3;
		}
#pragma warning restore 0169

		public virtual unsafe double Alpha3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getA3' and count(parameter)=0]"
			[Register ("getA3", "()D", "GetGetA3Handler")]
			get {
				const string __id = "getA3.()D";
				// Invokes Java getA3 by its "getA3.()D" key and returns the double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		static Delegate cb_getB0;
#pragma warning disable 0169
		static Delegate GetGetB0Handler ()
		{
			if (cb_getB0 == null)
				cb_getB0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetB0);
			return cb_getB0;
		}

		static int n_GetB0 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Beta0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the Stored Beta fields, this reads the value through Java's getB0 method.
		/// </summary>
		public virtual unsafe int Beta0 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getB0' and count(parameter)=0]"
			[Register ("getB0", "()I", "GetGetB0Handler")]
			get {
				const string __id = "getB0.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getB1;
#pragma warning disable 0169
		static Delegate GetGetB1Handler ()
		{
			if (cb_getB1 == null)
				cb_getB1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetB1);
			return cb_getB1;
		}

		/// <summary>
		/// Forwards a Java getB1 call to the managed Beta1 of the peer.
		/// </summary>
		static int n_GetB1 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Beta1;
		}
#pragma warning restore 0169

		public virtual unsafe int Beta1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getB1' and count(parameter)=0]"
			[Register ("getB1", "()I", "GetGetB1Handler")]
			get {
				const string __id = "getB1.()I";
				// Calls Java getB1 with no arguments and returns its int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getB2;
#pragma warning disable 0169
		static Delegate GetGetB2Handler ()
		{
			if (cb_getB2 == null)
				cb_getB2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetB2);
			return cb_getB2;
		}

		static int n_GetB2 (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer for native__this, without taking ownership, and reads Beta2, which
			// may be a managed override.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Beta2;
		}
#pragma warning restore 0169

		public virtual unsafe int Beta2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getB2' and count(parameter)=0]"
			[Register ("getB2", "()I", "GetGetB2Handler")]
			get {
				const string __id = "getB2.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getB3;
#pragma warning disable 0169
		static Delegate GetGetB3Handler ()
		{
			if (cb_getB3 == null)
				cb_getB3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetB3);
			return cb_getB3;
		}

		static int n_GetB3 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Beta3;
		}
#pragma warning restore 0169

		public virtual unsafe int Beta3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getB3' and count(parameter)=0]"
			[Register ("getB3", "()I", "GetGetB3Handler")]
			get {
				const string __id = "getB3.()I";
				// Invokes Java getB3 and returns the int as Java computed it.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getSvid;
#pragma warning disable 0169
		static Delegate GetGetSvidHandler ()
		{
			// Delegate for getSvid callbacks, created on the first request and reused afterwards.
			if (cb_getSvid == null)
				cb_getSvid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSvid);
			return cb_getSvid;
		}

		static int n_GetSvid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Svid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads through Java getSvid, not through the mSvid field that MSvid exposes.
		/// </summary>
		public virtual unsafe int Svid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getSvid' and count(parameter)=0]"
			[Register ("getSvid", "()I", "GetGetSvidHandler")]
			get {
				const string __id = "getSvid.()I";
				// The "getSvid.()I" key picks the no-argument, int-returning Java method.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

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
			// Java callback path for getToe, reading the managed Toe of the wrapped object.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Toe;
		}
#pragma warning restore 0169

		public virtual unsafe int Toe {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='getToe' and count(parameter)=0]"
			[Register ("getToe", "()I", "GetGetToeHandler")]
			get {
				const string __id = "getToe.()I";
				// Calls Java getToe; the int comes back unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BdsIon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so normally no Java object exists yet.
			// If a handle is already set, the Java instance exists and creating another would
			// orphan it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "()V";
				// Starts creating the Java object with the no-argument "()V" constructor, passing
				// the runtime type of this so that a managed subclass gets a matching Java
				// counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java reference to this wrapper before the constructor body runs.
				// TransferLocalRef makes the wrapper own the local reference and turn it into a
				// longer-lived one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object now bound to this. It must follow
				// SetHandle, because callbacks made during construction need the peer mapping in
				// place.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='a0']"
			[Register ("a0")]
			public double Alpha0 {
				// Reads the Builder's own Java field a0 directly, separate from the mA0 field of
				// any BdsIon it builds.
				get {
					return _members.InstanceFields.GetDoubleValue ("a0.D", this);
				}
				set {
					// Writes a0 without calling withA0, so any logic in withA0 on the Java side is
					// skipped.
					_members.InstanceFields.SetValue ("a0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='a1']"
			[Register ("a1")]
			public double Alpha1 {
				get {
					return _members.InstanceFields.GetDoubleValue ("a1.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("a1.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='a2']"
			[Register ("a2")]
			public double Alpha2 {
				get {
					return _members.InstanceFields.GetDoubleValue ("a2.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("a2.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='a3']"
			[Register ("a3")]
			public double Alpha3 {
				get {
					return _members.InstanceFields.GetDoubleValue ("a3.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("a3.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='b0']"
			[Register ("b0")]
			public int Beta0 {
				get {
					return _members.InstanceFields.GetInt32Value ("b0.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b0.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='b1']"
			[Register ("b1")]
			public int Beta1 {
				get {
					return _members.InstanceFields.GetInt32Value ("b1.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b1.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='b2']"
			[Register ("b2")]
			public int Beta2 {
				get {
					return _members.InstanceFields.GetInt32Value ("b2.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b2.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='b3']"
			[Register ("b3")]
			public int Beta3 {
				get {
					return _members.InstanceFields.GetInt32Value ("b3.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("b3.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='svid']"
			[Register ("svid")]
			public int Svid {
				// Direct access to the Builder's svid field, typed as a Java int.
				get {
					return _members.InstanceFields.GetInt32Value ("svid.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("svid.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/field[@name='toe']"
			[Register ("toe")]
			public int Toe {
				// Reads the Builder's toe field as an int via the "toe.I" key.
				get {
					return _members.InstanceFields.GetInt32Value ("toe.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("toe.I", this, value);
				}
			}

			/// <summary>
			/// Separate member table for the nested Java class BdsIon$Builder. It caches the
			/// Builder's field and method IDs apart from BdsIon's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the runtime the Builder's table, so its lookups resolve against
				// BdsIon$Builder.
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly and the runtime wrap an existing Java Builder
			/// reference, as the Builder-returning methods below do through GetObject.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='&lt;init&gt;' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in BdsIon's constructor: it creates no second Java object if a
				// handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "()V";
					// Starts creation of a Java BdsIon$Builder with its no-argument constructor.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the Java constructor call once the handle is bound to this.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='aBdsIon' and count(parameter)=0]"
			[Register ("aBdsIon", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder CreateBdsIon ()
			{
				// Static factory whose Java name is aBdsIon: no arguments, returning a
				// BdsIon$Builder, as the signature after the dot shows.
				const string __id = "aBdsIon.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					// Calls the static Java method with no instance and no arguments, then wraps
					// the returned local reference as a Builder. The wrapper takes ownership of
					// that reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon Build ()
			{
				// Signature "()L...BdsIon;" means no arguments and a BdsIon object result.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon;";
				try {
					// Calls Java build on this Builder. The returned reference is wrapped as a
					// BdsIon through the protected constructor path, owning the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder ToBuilder ()
			{
				// Maps to the Java method but, which takes no arguments and returns a
				// BdsIon$Builder.
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					// Invokes but on this Builder and wraps whatever Builder reference Java
					// returns.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withA0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithA0 (double p0)
			{
				// Java withA0 takes one double ("(D)") and returns a BdsIon$Builder. The managed
				// wrapper returns that result, so calls can be chained.
				const string __id = "withA0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					// One-slot argument buffer on the stack, valid only for the duration of this
					// call. This pointer use is why the method is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double constructor of JniArgumentValue stores p0 in the jvalue slot that
					// the D descriptor expects.
					__args [0] = new JniArgumentValue (p0);
					// Invokes withA0 on the Java object with the one argument and wraps the
					// returned Builder reference, taking ownership of it.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withA1' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithA1 (double p0)
			{
				const string __id = "withA1.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packs the double p0 into the single argument slot for withA1's (D)
					// signature.
					__args [0] = new JniArgumentValue (p0);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withA2' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA2", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithA2 (double p0)
			{
				const string __id = "withA2.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java withA2 with the packed double and wraps the Builder it returns.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withA3' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA3", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithA3 (double p0)
			{
				const string __id = "withA3.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java withA3 with one double and returns the resulting Builder wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withB0' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withB0", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithB0 (int p0)
			{
				// Unlike the Alpha setters, withB0 takes a Java int, as "(I)" shows.
				const string __id = "withB0.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withB1' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withB1", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithB1 (int p0)
			{
				const string __id = "withB1.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withB1 with the packed int and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withB2' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withB2", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithB2 (int p0)
			{
				const string __id = "withB2.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java withB2 with one int argument and returns the Builder wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withB3' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withB3", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithB3 (int p0)
			{
				const string __id = "withB3.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java withB3 with the packed int, giving a chainable Builder wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withSvid' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSvid", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithSvid (int p0)
			{
				// Java withSvid takes one int and returns a BdsIon$Builder.
				const string __id = "withSvid.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Passes the int through unchanged; any range rules for it lie in the Java
					// method, not here.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsIon.Builder']/method[@name='withToe' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withToe", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder WithToe (int p0)
			{
				// Java withToe takes one int and returns a Builder, like the other int
				// with-methods.
				const string __id = "withToe.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsIon$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withToe on this Builder and wraps the returned reference, taking
					// ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsIon.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
