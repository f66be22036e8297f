/*
 * Wraps a Java class that holds two double values and one long value, so that C# code can read
 * them through its getters or its raw fields, and wraps its nested Builder, which stages the same
 * three values before producing an instance. Each property or method looks up a Java member by
 * name and JNI signature through the static _members table, then calls into the Java object behind
 * the managed peer. Results that are Java objects are turned back into managed wrappers with
 * GetObject. Each static handler and n_ method runs the other way: Java calls it, and it forwards
 * to the managed virtual property so that a C# override is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim", DoNotGenerateAcw=true)]
	public partial class GalileoTim : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class reference held by _members, for code that needs the raw jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime resolves every field and method lookup in this class through this table, so
		/// it must return the _members of this exact type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type that this layer
		/// declares, which the runtime compares with the real instance type when it picks how to
		/// dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected GalileoTim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getA0 callback, built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getA0;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the A0 getter, so the runtime calls it when a managed
		/// subclass needs Java's getA0 routed to C#.
		/// </summary>
		static Delegate GetGetA0Handler ()
		{
			if (cb_getA0 == null)
				cb_getA0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA0);
			return cb_getA0;
		}

		/// <summary>
		/// Finds the managed peer for the incoming Java this without taking ownership of the
		/// reference, then reads the virtual A0 so any C# override answers.
		/// </summary>
		static double n_GetA0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazily cached callback pattern as cb_getA0, for getA1 returning a double.
		/// </summary>
		static Delegate cb_getA1;
#pragma warning disable 0169
		static Delegate GetGetA1Handler ()
		{
			if (cb_getA1 == null)
				cb_getA1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA1);
			return cb_getA1;
		}

		static double n_GetA1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A1;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same callback pattern for getT0, whose delegate returns long to match the J return type.
		/// </summary>
		static Delegate cb_getT0;
#pragma warning disable 0169
		static Delegate GetGetT0Handler ()
		{
			if (cb_getT0 == null)
				cb_getT0 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetT0);
			return cb_getT0;
		}

		static long n_GetT0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.T0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java field mA0 directly, bypassing getA0; the id is the field name
		/// plus its JNI type descriptor, D for double.
		/// </summary>
		[Register ("mA0")]
		public double MA0 {
			get {
				const string __id = "mA0.D";
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mA0.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field mA1, with the same name-plus-D lookup as MA0.
		/// </summary>
		[Register ("mA1")]
		public double MA1 {
			get {
				const string __id = "mA1.D";
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mA1.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim']/field[@name='mT0']"
		[Register ("mT0")]
		public long MT0 {
			get {
				// J is the JNI descriptor for long, so the field is read as a 64-bit value.
				const string __id = "mT0.J";
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mT0.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim']/constructor[@name='GalileoTim' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GalileoTim () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java itself created the object and this peer is
			// only being attached to it, so a second Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object with the no-argument constructor "()V"; the handle is
			// attached between Start and Finish so that this wrapper owns the new local reference
			// once construction completes.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim']/method[@name='getA0' and count(parameter)=0]"
		public virtual unsafe double A0 {
			[Register ("getA0", "()D", "GetGetA0Handler")]
			get {
				const string __id = "getA0.()D";

				try {
					// Calls getA0 with virtual dispatch, so a Java subclass override, or a managed
					// one routed through n_GetA0, decides the value.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim']/method[@name='getA1' and count(parameter)=0]"
		public virtual unsafe double A1 {
			[Register ("getA1", "()D", "GetGetA1Handler")]
			get {
				const string __id = "getA1.()D";

				try {
					// Same virtual call pattern as A0, for getA1.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim']/method[@name='getT0' and count(parameter)=0]"
		public virtual unsafe long T0 {
			[Register ("getT0", "()J", "GetGetT0Handler")]
			get {
				const string __id = "getT0.()J";

				try {
					// Virtual call to getT0, read as a long because of the J return descriptor.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class, used by every accessor above; the string is the
		/// class name in JNI slash form.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim", typeof (GalileoTim));

		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// new hides the outer class_ref so that Builder reports its own nested Java class,
			/// whose name ends in $Builder.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference; being internal, it is meant for the
			/// runtime's own wrapping rather than for callers.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Direct access to the builder's staged a0 field, a double, without going through
			/// WithA0.
			/// </summary>
			[Register ("a0")]
			public double A0 {
				get {
					const string __id = "a0.D";
					var __v = _members.InstanceFields.GetDoubleValue (__id, this);
					return __v;
				}
				set {
					const string __id = "a0.D";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Direct access to the staged a1 field, a double.
			/// </summary>
			[Register ("a1")]
			public double A1 {
				get {
					const string __id = "a1.D";
					var __v = _members.InstanceFields.GetDoubleValue (__id, this);
					return __v;
				}
				set {
					const string __id = "a1.D";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Direct access to the staged t0 field, a long.
			/// </summary>
			[Register ("t0")]
			public long T0 {
				get {
					const string __id = "t0.J";
					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "t0.J";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim.Builder']/method[@name='aGalileoTim' and count(parameter)=0]"
			[Register ("aGalileoTim", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder? AGalileoTim ()
			{
				// Static Java factory returning a Builder; the result is nullable because a null
				// Java reference becomes a null wrapper.
				const string __id = "aGalileoTim.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then owns it and releases it.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim.Builder']/constructor[@name='GalileoTim.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the peer is being attached to a Builder that Java already
				// made.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "()V";
				// Makes the Java Builder with its no-argument constructor, following the same
				// Start, SetHandle, Finish order as the outer constructor.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim? Build ()
			{
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;";

				try {
					// Asks the Java builder for a finished instance and wraps the returned
					// reference as a managed GalileoTim, taking ownership of it.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder? But ()
			{
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;";

				try {
					// Calls Java's but and wraps whatever Builder reference it returns, which may
					// be null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim.Builder']/method[@name='withA0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder? WithA0 (double p0)
			{
				const string __id = "withA0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;";
				// A one-slot argument buffer on the stack carries p0 to Java as a JNI double; it
				// lives only for this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				try {
					// The Builder returned by withA0 is wrapped, so calls such as WithA0(1.0)
					// followed by WithA1(2.0) can be chained on the result.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim.Builder']/method[@name='withA1' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withA1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder? WithA1 (double p0)
			{
				const string __id = "withA1.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Packs p0 as the single double argument matching the (D) signature of withA1.
				__args [0] = new JniArgumentValue (p0);
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoTim.Builder']/method[@name='withT0' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withT0", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder? WithT0 (long p0)
			{
				const string __id = "withT0.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				// Packs p0 as a JNI long, matching the (J) parameter of withT0; a value of a
				// different type would not match that signature.
				__args [0] = new JniArgumentValue (p0);
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The nested class's own lookup table, keyed by the $Builder name; the outer _members
			/// cannot resolve these members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim$Builder", typeof (Builder));
		}
	}
}
