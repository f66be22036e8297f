/*
 * Lets managed code create a Java object and its nested Java Builder through JNI, read and write
 * their six numeric fields, and call their getters and builder methods. Each type holds one static
 * JniPeerMembers tied to its Java class name. Every field access, constructor and method call is
 * resolved through that table or through the class handle taken from it. The outer getters are
 * registered so a managed subclass can override them: Java calls enter the static n_ methods,
 * which find the managed wrapper and read the matching virtual property. Each Builder call returns
 * a Builder wrapper, and Build returns a wrapper of the outer class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim", DoNotGenerateAcw=true)]
	public class GlonassTim : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/field[@name='mA0']"
		[Register ("mA0")]
		public double ClockBiasField {
			// Reads the Java instance field mA0 directly, not through getA0, so a managed override
			// of ClockBias has no effect here. The key "mA0.D" is the field name followed by its
			// JNI type signature, where D means double.
			get { return _members.InstanceFields.GetDoubleValue ("mA0.D", this); }
			// Writes straight into the Java object's field. Nothing is kept on the managed side,
			// so every later read goes back to Java.
			set { _members.InstanceFields.SetValue ("mA0.D", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/field[@name='mA1']"
		[Register ("mA1")]
		public double ClockDriftField {
			// Same direct field access for mA1. The name before ".D" must match the Java field
			// exactly, or the lookup through _members fails on first use.
			get { return _members.InstanceFields.GetDoubleValue ("mA1.D", this); }
			set { _members.InstanceFields.SetValue ("mA1.D", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/field[@name='mA2']"
		[Register ("mA2")]
		public double ClockDriftRateField {
			// Direct access to the double field mA2, independent of the ClockDriftRate getter
			// below.
			get { return _members.InstanceFields.GetDoubleValue ("mA2.D", this); }
			set { _members.InstanceFields.SetValue ("mA2.D", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/field[@name='mGnssToId']"
		[Register ("mGnssToId")]
		public int MGnssToId {
			// "I" is the JNI signature for int, so this pairs with GetInt32Value; reading an int
			// field with the double accessor would not match the field's signature.
			get { return _members.InstanceFields.GetInt32Value ("mGnssToId.I", this); }
			set { _members.InstanceFields.SetValue ("mGnssToId.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/field[@name='mWeekNumber']"
		[Register ("mWeekNumber")]
		public int MWeekNumber {
			// Direct access to the int field mWeekNumber, separate from the virtual WeekNumber
			// getter.
			get { return _members.InstanceFields.GetInt32Value ("mWeekNumber.I", this); }
			set { _members.InstanceFields.SetValue ("mWeekNumber.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/field[@name='mWeekSecond']"
		[Register ("mWeekSecond")]
		public int MWeekSecond {
			// Direct access to the int field mWeekSecond; the value is a plain 32-bit int with no
			// range check on either side.
			get { return _members.InstanceFields.GetInt32Value ("mWeekSecond.I", this); }
			set { _members.InstanceFields.SetValue ("mWeekSecond.I", this, value); }
		}
		/// <summary>
		/// JNI handle of the outer Java class, taken from _members; new hides the base
		/// Java.Lang.Object member so code in this type resolves against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, which lets the shared
		/// InstanceFields and InstanceMethods calls know which Java class they address.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper stands for, so it can tell a direct instance apart from a managed subclass.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// the wrapper takes over the passed reference or keeps its own.
		/// </summary>
		protected GlonassTim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/constructor[@name='GlonassTim' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlonassTim () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was attached before this body ran. Creating
			// another one here would leave a single wrapper paired with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java class instead of the
				// plain one. "()V" selects the Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the local reference from the allocation. The
				// handle must be set before FinishCreateInstance, so the Java constructor runs on
				// the object this wrapper holds.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for getA0; it is null until GetGetA0Handler first runs, and
		/// the same delegate is returned after that.
		/// </summary>
		static Delegate cb_getA0;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ClockBias; the runtime finds it
		/// by that name when wiring a managed subclass, which is why the unused-member warning is
		/// disabled around it.
		/// </summary>
		static Delegate GetGetA0Handler ()
		{
			if (cb_getA0 == null)
				cb_getA0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA0);
			return cb_getA0;
		}

		/// <summary>
		/// Java enters here when getA0 is called on a Java object backed by a managed subclass. The
		/// managed wrapper is looked up with DoNotTransfer because native__this still belongs to
		/// the JNI caller. Returning the virtual ClockBias makes the override run.
		/// </summary>
		static double n_GetA0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClockBias;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/method[@name='getA0' and count(parameter)=0]"
		public virtual unsafe double ClockBias {
			// "()D" means no parameters and a double result. The Java name getA0 and this
			// signature must stay in step with the connector method named last.
			[Register ("getA0", "()D", "GetGetA0Handler")]
			get {
				const string __id = "getA0.()D";
				try {
					// InvokeVirtualDoubleMethod makes a normal virtual call when this is exactly
					// this type. For a managed subclass it calls the Java method non-virtually, so
					// an override that calls base.ClockBias reaches Java instead of looping back
					// into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getA1;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getA1 connector on first request; the cast to Func&lt;IntPtr, IntPtr,
		/// double&gt; must match the parameter and return types of n_GetA1.
		/// </summary>
		static Delegate GetGetA1Handler ()
		{
			if (cb_getA1 == null)
				cb_getA1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA1);
			return cb_getA1;
		}

		/// <summary>
		/// Java-to-managed bridge for getA1; it returns the virtual ClockDrift, so a subclass
		/// override answers Java callers too.
		/// </summary>
		static double n_GetA1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClockDrift;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/method[@name='getA1' and count(parameter)=0]"
		public virtual unsafe double ClockDrift {
			[Register ("getA1", "()D", "GetGetA1Handler")]
			get {
				const string __id = "getA1.()D";
				try {
					// Same dispatch rule as ClockBias: virtual for this exact type, non-virtual
					// into Java for subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getA2;
#pragma warning disable 0169
		static Delegate GetGetA2Handler ()
		{
			// Connector for getA2, created once and reused.
			if (cb_getA2 == null)
				cb_getA2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA2);
			return cb_getA2;
		}

		static double n_GetA2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's getA2 call to the managed ClockDriftRate property, override included.
			return __this.ClockDriftRate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/method[@name='getA2' and count(parameter)=0]"
		public virtual unsafe double ClockDriftRate {
			[Register ("getA2", "()D", "GetGetA2Handler")]
			get {
				const string __id = "getA2.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getGnssToId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int getter getGnssToId; its delegate type returns int to match the
		/// "()I" signature.
		/// </summary>
		static Delegate GetGetGnssToIdHandler ()
		{
			if (cb_getGnssToId == null)
				cb_getGnssToId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGnssToId);
			return cb_getGnssToId;
		}

		static int n_GetGnssToId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bridges Java's getGnssToId to the managed GnssToId property.
			return __this.GnssToId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/method[@name='getGnssToId' and count(parameter)=0]"
		public virtual unsafe int GnssToId {
			[Register ("getGnssToId", "()I", "GetGetGnssToIdHandler")]
			get {
				const string __id = "getGnssToId.()I";
				try {
					// Uses the Int32 variant because the JNI signature ends in I; a double variant
					// would not match the method.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getWeekNumber;
#pragma warning disable 0169
		static Delegate GetGetWeekNumberHandler ()
		{
			// Connector for getWeekNumber, created on first request.
			if (cb_getWeekNumber == null)
				cb_getWeekNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeekNumber);
			return cb_getWeekNumber;
		}

		static int n_GetWeekNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bridges Java's getWeekNumber to the managed WeekNumber property.
			return __this.WeekNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/method[@name='getWeekNumber' and count(parameter)=0]"
		public virtual unsafe int WeekNumber {
			[Register ("getWeekNumber", "()I", "GetGetWeekNumberHandler")]
			get {
				const string __id = "getWeekNumber.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getWeekSecond;
#pragma warning disable 0169
		static Delegate GetGetWeekSecondHandler ()
		{
			// Connector for getWeekSecond, the last of the six getter bridges.
			if (cb_getWeekSecond == null)
				cb_getWeekSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeekSecond);
			return cb_getWeekSecond;
		}

		static int n_GetWeekSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bridges Java's getWeekSecond to the managed WeekSecond property.
			return __this.WeekSecond;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim']/method[@name='getWeekSecond' and count(parameter)=0]"
		public virtual unsafe int WeekSecond {
			[Register ("getWeekSecond", "()I", "GetGetWeekSecondHandler")]
			get {
				const string __id = "getWeekSecond.()I";
				try {
					// Int32 dispatch with the same virtual-or-non-virtual choice as the other
					// getters.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Created once per type from the slash-separated JNI class name. Every field key and
		/// method id used by the outer class is looked up in it and cached there.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim", typeof (GlonassTim));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/field[@name='a0']"
			[Register ("a0")]
			public double ClockBias {
				// Builder's own Java field a0, which is separate from the outer class's mA0.
				// "a0.D" is resolved against the Builder class, not the outer one.
				get { return _members.InstanceFields.GetDoubleValue ("a0.D", this); }
				set { _members.InstanceFields.SetValue ("a0.D", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/field[@name='a1']"
			[Register ("a1")]
			public double ClockDrift {
				get { return _members.InstanceFields.GetDoubleValue ("a1.D", this); }
				set { _members.InstanceFields.SetValue ("a1.D", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/field[@name='a2']"
			[Register ("a2")]
			public double ClockDriftRate {
				get { return _members.InstanceFields.GetDoubleValue ("a2.D", this); }
				set { _members.InstanceFields.SetValue ("a2.D", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/field[@name='gnssToId']"
			[Register ("gnssToId")]
			public int GnssToId {
				// Int field gnssToId on the Builder, read and written directly with no validation.
				get { return _members.InstanceFields.GetInt32Value ("gnssToId.I", this); }
				set { _members.InstanceFields.SetValue ("gnssToId.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/field[@name='weekNumber']"
			[Register ("weekNumber")]
			public int WeekNumber {
				get { return _members.InstanceFields.GetInt32Value ("weekNumber.I", this); }
				set { _members.InstanceFields.SetValue ("weekNumber.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/field[@name='weekSecond']"
			[Register ("weekSecond")]
			public int WeekSecond {
				get { return _members.InstanceFields.GetInt32Value ("weekSecond.I", this); }
				set { _members.InstanceFields.SetValue ("weekSecond.I", this, value); }
			}
			/// <summary>
			/// JNI handle of the Builder class. Build, ToBuilder and every with method pass it to
			/// GetMethodID, so it must name GlonassTim$Builder and not the outer class.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Internal, so only code in this assembly and the runtime can wrap an existing Java
			/// builder by reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/constructor[@name='GlonassTim.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: a Java object that is already attached is
				// not created twice.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='aGlonassTim' and count(parameter)=0]"
			[Register ("aGlonassTim", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder AGlonassTim ()
			{
				// The id combines the Java name aGlonassTim with its signature, which takes no
				// arguments and returns a Builder.
				const string __id = "aGlonassTim.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;";
				try {
					// A static call, so no instance is needed; null means no arguments are passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The wrapper takes ownership of the returned local reference. If Java returns
					// null, the result is null.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached JNI method id for build; zero means it has not been looked up yet. One lookup
			/// serves every later call while the class stays loaded.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim Build ()
			{
				// Looked up on first use against class_ref; a name or signature mismatch fails
				// here, not at load time.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;");
				try {
					// CallObjectMethod is a plain virtual JNI call on Handle, unlike the outer
					// getters. The returned local reference becomes owned by the GlonassTim
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_but;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder ToBuilder ()
			{
				// The Java method is named but, while the managed name is ToBuilder. The strings
				// here must keep the Java name, and the managed name can change freely.
				if (id_but == IntPtr.Zero)
					id_but = JNIEnv.GetMethodID (class_ref, "but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;");
				try {
					// Wraps whatever Builder Java returns; whether it is this builder or another
					// is decided on the Java side.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder> (JNIEnv.CallObjectMethod (Handle, id_but), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_withA0_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='withA0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder WithA0 (double p0)
			{
				// "(D)" marks a single double parameter, and the part after ")" marks the Builder
				// result.
				if (id_withA0_D == IntPtr.Zero)
					id_withA0_D = JNIEnv.GetMethodID (class_ref, "withA0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;");
				try {
					// One JValue on the stack holds the single argument. JNI reads it during the
					// call, so storage that ends with the method is enough.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// If Java returns the same builder object, GetObject finds its existing
					// wrapper instead of creating a second one. This lets calls be chained on the
					// result.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder> (JNIEnv.CallObjectMethod (Handle, id_withA0_D, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_withA1_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='withA1' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder WithA1 (double p0)
			{
				// Same lazy id lookup for withA1, cached in its own static field.
				if (id_withA1_D == IntPtr.Zero)
					id_withA1_D = JNIEnv.GetMethodID (class_ref, "withA1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Passes p0 as a JNI double and wraps the Builder Java returns.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder> (JNIEnv.CallObjectMethod (Handle, id_withA1_D, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_withA2_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='withA2' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA2", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder WithA2 (double p0)
			{
				// Lazy lookup of withA2 with its (D) signature.
				if (id_withA2_D == IntPtr.Zero)
					id_withA2_D = JNIEnv.GetMethodID (class_ref, "withA2", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder> (JNIEnv.CallObjectMethod (Handle, id_withA2_D, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_withGnssToId_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='withGnssToId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withGnssToId", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder WithGnssToId (int p0)
			{
				// "(I)" marks an int parameter, so the JValue below carries p0 as a 32-bit value.
				if (id_withGnssToId_I == IntPtr.Zero)
					id_withGnssToId_I = JNIEnv.GetMethodID (class_ref, "withGnssToId", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Calls withGnssToId on the Java builder and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder> (JNIEnv.CallObjectMethod (Handle, id_withGnssToId_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_withWeekNumber_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='withWeekNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withWeekNumber", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder WithWeekNumber (int p0)
			{
				// Lazy lookup of withWeekNumber; its id is kept in a separate static field from
				// the other methods.
				if (id_withWeekNumber_I == IntPtr.Zero)
					id_withWeekNumber_I = JNIEnv.GetMethodID (class_ref, "withWeekNumber", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Passes p0 unchanged; any range rules for the value live on the Java side.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder> (JNIEnv.CallObjectMethod (Handle, id_withWeekNumber_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_withWeekSecond_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GlonassTim.Builder']/method[@name='withWeekSecond' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withWeekSecond", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder WithWeekSecond (int p0)
			{
				// Lazy lookup of withWeekSecond, the last setter-style call before Build.
				if (id_withWeekSecond_I == IntPtr.Zero)
					id_withWeekSecond_I = JNIEnv.GetMethodID (class_ref, "withWeekSecond", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Wraps the returned Builder so the chain can end with Build.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim.Builder> (JNIEnv.CallObjectMethod (Handle, id_withWeekSecond_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Builder's own member table, named with the $ form for a nested Java class. Its keys
			/// are resolved separately from the outer _members, even where the field names look
			/// alike.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim$Builder", typeof (GlonassTim.Builder));
		}

	}
}
