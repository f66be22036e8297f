/*
 * Exposes a Java object that holds four double coefficients (A0–A3), four int coefficients (B0–B3)
 * and a validity flag to C#, and adds a nested Builder that creates such objects on the Java side.
 * Each value can be reached two ways. The Ion*, MValid and Builder field properties read and write
 * the Java fields directly through JNI. The virtual Alpha*, Beta* and Valid properties call the
 * Java getters instead. All access goes through a per-class static _members table, which resolves
 * keys of the form "name.signature" against the registered Java class; a builder chain runs
 * AGpsIon(), then With* calls, then Build().
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	/// <summary>
	/// Binds this class to the Java class name. DoNotGenerateAcw means no Java callable wrapper is
	/// emitted for it, so the Java class must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon", DoNotGenerateAcw=true)]
	public unsafe class GpsIon : global::Java.Lang.Object {

		/// <summary>
		/// Caches JNI lookups for the named Java class, and every field and method access below
		/// goes through it. The string must match the Register name exactly, or lookups fail at
		/// runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon", typeof (GpsIon));

		[Register ("mA0")]
		public double IonAlpha0 {
			get { return _members.InstanceFields.GetDoubleValue ("mA0.D", this); }
			set { _members.InstanceFields.SetValue ("mA0.D", this, value); }
		}

		[Register ("mA1")]
		public double IonAlpha1 {
			get { return _members.InstanceFields.GetDoubleValue ("mA1.D", this); }
			set { _members.InstanceFields.SetValue ("mA1.D", this, value); }
		}

		[Register ("mA2")]
		public double IonAlpha2 {
			get { return _members.InstanceFields.GetDoubleValue ("mA2.D", this); }
			set { _members.InstanceFields.SetValue ("mA2.D", this, value); }
		}

		[Register ("mA3")]
		public double IonAlpha3 {
			get { return _members.InstanceFields.GetDoubleValue ("mA3.D", this); }
			set { _members.InstanceFields.SetValue ("mA3.D", this, value); }
		}

		/// <summary>
		/// The B fields are Java ints, so GetInt32Value is used. A type letter that does not match
		/// the field's declared Java type makes the JNI field lookup fail.
		/// </summary>
		[Register ("mB0")]
		public int IonBeta0 {
			get { return _members.InstanceFields.GetInt32Value ("mB0.I", this); }
			set { _members.InstanceFields.SetValue ("mB0.I", this, value); }
		}

		[Register ("mB1")]
		public int IonBeta1 {
			get { return _members.InstanceFields.GetInt32Value ("mB1.I", this); }
			set { _members.InstanceFields.SetValue ("mB1.I", this, value); }
		}

		[Register ("mB2")]
		public int IonBeta2 {
			get { return _members.InstanceFields.GetInt32Value ("mB2.I", this); }
			set { _members.InstanceFields.SetValue ("mB2.I", this, value); }
		}

		[Register ("mB3")]
		public int IonBeta3 {
			get { return _members.InstanceFields.GetInt32Value ("mB3.I", this); }
			set { _members.InstanceFields.SetValue ("mB3.I", this, value); }
		}

		/// <summary>
		/// MValid reads the field mValid directly, whereas Valid further down calls Java getValid.
		/// Both use the JNI Z signature for boolean.
		/// </summary>
		[Register ("mValid")]
		public bool MValid {
			get { return _members.InstanceFields.GetBooleanValue ("mValid.Z", this); }
			set { _members.InstanceFields.SetValue ("mValid.Z", this, value); }
		}

		/// <summary>
		/// class_ref and ThresholdClass both return the JNI class handle held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether the wrapper takes over the passed
		/// JNI reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected GpsIon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public GpsIon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and the runtime is
			// attaching this managed peer. Creating another Java instance then would leave two
			// Java objects for one wrapper, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates for GetType() rather than GpsIon, so a managed subclass gets its own Java
			// type. The ()V signature selects the no-argument Java constructor.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, because that call runs the Java
			// constructor on this object. TransferLocalRef lets the wrapper take over the local
			// reference instead of leaking it.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the JNI callback delegate: it is built on first request and reused once set.
		/// </summary>
		static Delegate cb_getA0;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Alpha0. The runtime asks for this handler when a
		/// managed subclass overrides Alpha0, so that Java calls to getA0 reach managed code; the
		/// handler and callback are found only through that string, hence the unused-member warning
		/// is silenced.
		/// </summary>
		static Delegate GetGetA0Handler ()
		{
			// No lock guards this check, so two threads may each build a delegate; either works,
			// since both wrap the same n_GetA0.
			if (cb_getA0 == null)
				cb_getA0 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetA0));
			return cb_getA0;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this. DoNotTransfer leaves that
		/// reference owned by the JNI frame, and reading the virtual Alpha0 runs any managed
		/// override.
		/// </summary>
		static double n_GetA0 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Alpha0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getA0 through a virtual JNI call, so a Java-side override is used. The result
		/// can differ from IonAlpha0 if getA0 does more than return mA0.
		/// </summary>
		public virtual double Alpha0 {
			// Ties getA0, its ()D return signature and the handler name together. Renaming
			// GetGetA0Handler without updating this string breaks registration of overrides.
			[Register ("getA0", "()D", "GetGetA0Handler")]
			get { return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getA0.()D", this, null); }
		}

		static Delegate cb_getA1;
#pragma warning disable 0169
		static Delegate GetGetA1Handler ()
		{
			if (cb_getA1 == null)
				cb_getA1 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetA1));
			return cb_getA1;
		}

		static double n_GetA1 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Alpha1;
		}
#pragma warning restore 0169

		public virtual double Alpha1 {
			[Register ("getA1", "()D", "GetGetA1Handler")]
			get { return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getA1.()D", this, null); }
		}

		static Delegate cb_getA2;
#pragma warning disable 0169
		static Delegate GetGetA2Handler ()
		{
			if (cb_getA2 == null)
				cb_getA2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetA2));
			return cb_getA2;
		}

		static double n_GetA2 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Alpha2;
		}
#pragma warning restore 0169

		public virtual double Alpha2 {
			[Register ("getA2", "()D", "GetGetA2Handler")]
			get { return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getA2.()D", this, null); }
		}

		static Delegate cb_getA3;
#pragma warning disable 0169
		static Delegate GetGetA3Handler ()
		{
			if (cb_getA3 == null)
				cb_getA3 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetA3));
			return cb_getA3;
		}

		static double n_GetA3 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Alpha3;
		}
#pragma warning restore 0169

		public virtual double Alpha3 {
			[Register ("getA3", "()D", "GetGetA3Handler")]
			get { return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getA3.()D", this, null); }
		}

		/// <summary>
		/// The B callbacks use _JniMarshal_PP_I because the Java getters return int, signature ()I.
		/// </summary>
		static Delegate cb_getB0;
#pragma warning disable 0169
		static Delegate GetGetB0Handler ()
		{
			if (cb_getB0 == null)
				cb_getB0 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetB0));
			return cb_getB0;
		}

		static int n_GetB0 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Beta0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java int maps one to one onto a C# int, so the value from getB0 comes back unchanged
		/// with no range check.
		/// </summary>
		public virtual int Beta0 {
			[Register ("getB0", "()I", "GetGetB0Handler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getB0.()I", this, null); }
		}

		static Delegate cb_getB1;
#pragma warning disable 0169
		static Delegate GetGetB1Handler ()
		{
			if (cb_getB1 == null)
				cb_getB1 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetB1));
			return cb_getB1;
		}

		static int n_GetB1 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Beta1;
		}
#pragma warning restore 0169

		public virtual int Beta1 {
			[Register ("getB1", "()I", "GetGetB1Handler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getB1.()I", this, null); }
		}

		static Delegate cb_getB2;
#pragma warning disable 0169
		static Delegate GetGetB2Handler ()
		{
			if (cb_getB2 == null)
				cb_getB2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetB2));
			return cb_getB2;
		}

		static int n_GetB2 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Beta2;
		}
#pragma warning restore 0169

		public virtual int Beta2 {
			[Register ("getB2", "()I", "GetGetB2Handler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getB2.()I", this, null); }
		}

		static Delegate cb_getB3;
#pragma warning disable 0169
		static Delegate GetGetB3Handler ()
		{
			if (cb_getB3 == null)
				cb_getB3 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetB3));
			return cb_getB3;
		}

		static int n_GetB3 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Beta3;
		}
#pragma warning restore 0169

		public virtual int Beta3 {
			[Register ("getB3", "()I", "GetGetB3Handler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getB3.()I", this, null); }
		}

		/// <summary>
		/// Uses _JniMarshal_PP_Z, matching the boolean ()Z return of getValid.
		/// </summary>
		static Delegate cb_getValid;
#pragma warning disable 0169
		static Delegate GetGetValidHandler ()
		{
			if (cb_getValid == null)
				cb_getValid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetValid));
			return cb_getValid;
		}

		static bool n_GetValid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Valid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Valid has no setter, so the flag can only be changed through MValid, which writes the
		/// field.
		/// </summary>
		public virtual bool Valid {
			[Register ("getValid", "()Z", "GetGetValidHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getValid.()Z", this, null); }
		}

		/// <summary>
		/// Binds the nested Java class GpsIon$Builder; $ is the JNI spelling of a nested class
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// This _members hides the outer one, so field and method names in Builder resolve
			/// against GpsIon$Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder", typeof (Builder));

			/// <summary>
			/// The builder fields a0–a3, b0–b3 and valid can be read and written here directly,
			/// without the With* methods. Such changes act on the Java builder object itself.
			/// </summary>
			[Register ("a0")]
			public double Alpha0 {
				get { return _members.InstanceFields.GetDoubleValue ("a0.D", this); }
				set { _members.InstanceFields.SetValue ("a0.D", this, value); }
			}

			[Register ("a1")]
			public double Alpha1 {
				get { return _members.InstanceFields.GetDoubleValue ("a1.D", this); }
				set { _members.InstanceFields.SetValue ("a1.D", this, value); }
			}

			[Register ("a2")]
			public double Alpha2 {
				get { return _members.InstanceFields.GetDoubleValue ("a2.D", this); }
				set { _members.InstanceFields.SetValue ("a2.D", this, value); }
			}

			[Register ("a3")]
			public double Alpha3 {
				get { return _members.InstanceFields.GetDoubleValue ("a3.D", this); }
				set { _members.InstanceFields.SetValue ("a3.D", this, value); }
			}

			[Register ("b0")]
			public int Beta0 {
				get { return _members.InstanceFields.GetInt32Value ("b0.I", this); }
				set { _members.InstanceFields.SetValue ("b0.I", this, value); }
			}

			[Register ("b1")]
			public int Beta1 {
				get { return _members.InstanceFields.GetInt32Value ("b1.I", this); }
				set { _members.InstanceFields.SetValue ("b1.I", this, value); }
			}

			[Register ("b2")]
			public int Beta2 {
				get { return _members.InstanceFields.GetInt32Value ("b2.I", this); }
				set { _members.InstanceFields.SetValue ("b2.I", this, value); }
			}

			[Register ("b3")]
			public int Beta3 {
				get { return _members.InstanceFields.GetInt32Value ("b3.I", this); }
				set { _members.InstanceFields.SetValue ("b3.I", this, value); }
			}

			[Register ("valid")]
			public bool Valid {
				get { return _members.InstanceFields.GetBooleanValue ("valid.Z", this); }
				set { _members.InstanceFields.SetValue ("valid.Z", this, value); }
			}

			/// <summary>
			/// This handle belongs to GpsIon$Builder, not GpsIon.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder reference. GetObject&lt;GpsIon.Builder&gt; in the
			/// methods below reaches this constructor when no managed peer exists yet.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as in GpsIon's constructor: no Java object is created when the
				// runtime has already attached one.
				if (Handle != IntPtr.Zero)
					return;

				// Builder is sealed, so GetType() here always yields Builder itself.
				var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[Register ("aGpsIon", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public static GpsIon.Builder AGpsIon ()
			{
				// A static call with no instance and no arguments; the JNI result is a local
				// reference.
				var result = _members.StaticMethods.InvokeObjectMethod ("aGpsIon.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", null);
				// TransferLocalRef hands that local reference to the wrapper, and a null Java
				// result yields null.
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;", "")]
			public GpsIon Build ()
			{
				// The returned Java GpsIon is wrapped through GpsIon's protected (IntPtr,
				// JniHandleOwnership) constructor when no wrapper exists yet.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;", this, null);
				return global::Java.Lang.Object.GetObject<GpsIon> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public GpsIon.Builder Modify ()
			{
				// Bound to the Java method but. The Java side decides how the returned Builder
				// relates to this one.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, null);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withA0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithA0 (double p0)
			{
				// One JNI argument slot on the stack. The pointer stays valid only until this
				// method returns, which covers the synchronous JNI call.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// The double constructor fills the jdouble slot that the (D) signature expects.
				args [0] = new JniArgumentValue (p0);
				// The result is wrapped again, so a chain such as
				// AGpsIon().WithA0(1.5).WithB0(2).Build() passes each With* result on to the next
				// call.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withA0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withA1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithA1 (double p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withA1.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withA2", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithA2 (double p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withA2.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withA3", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithA3 (double p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withA3.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withB0", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithB0 (int p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// The int constructor of JniArgumentValue fills the jint slot that (I) expects.
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withB0.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withB1", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithB1 (int p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withB1.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withB2", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithB2 (int p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withB2.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withB3", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithB3 (int p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withB3.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withValid", "(Z)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", "")]
			public unsafe GpsIon.Builder WithValid (bool p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// The bool becomes a JNI jboolean for the (Z) signature.
				args [0] = new JniArgumentValue (p0);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withValid.(Z)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon$Builder;", this, args);
				// As with the other With* methods, the next chained call should use the returned
				// wrapper.
				return global::Java.Lang.Object.GetObject<GpsIon.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}

		} /* class Builder */

	} /* class GpsIon */
}
