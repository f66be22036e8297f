/*
 * Exposes a Java value class with gx, gy, gz and bootTime to managed code over JNI, together with
 * a nested Builder that produces it. Construction flows through the Builder: obtain one from
 * ASensorGyroInput or its constructor, chain WithGx, WithGy, WithGz and WithBootTime, then call
 * Build to get a SensorGyroInput wrapper. Each class keeps its own static _members table, keyed by
 * JNI class name, through which every field read, field write and method call is resolved by name
 * and JNI signature. The outer getters are virtual, and static n_ callbacks let Java invoke a
 * managed subclass's overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput", DoNotGenerateAcw=true)]
	public class SensorGyroInput : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput.Builder
			[Register ("bootTime")]
			public long BootTime {
				// Reads the builder's Java field bootTime directly; in "bootTime.J" the suffix J
				// is the JNI code for long. The outer class's BootTime, by contrast, calls the
				// Java getter getBootTime.
				get {
					return _members.InstanceFields.GetInt64Value ("bootTime.J", this);
				}
				// Writes the field without going through WithBootTime, so no Java method runs.
				set {
					_members.InstanceFields.SetValue ("bootTime.J", this, value);
				}
			}

			// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput.Builder
			[Register ("gx")]
			public double Gx {
				// "gx.D" pairs the field name with D for double; a wrong name or type code makes
				// the lookup fail at run time.
				get {
					return _members.InstanceFields.GetDoubleValue ("gx.D", this);
				}
				// Direct write; WithGx sets the same value through Java's withGx instead.
				set {
					_members.InstanceFields.SetValue ("gx.D", this, value);
				}
			}

			// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput.Builder
			[Register ("gy")]
			public double Gy {
				// Field gy, accessed exactly like gx.
				get {
					return _members.InstanceFields.GetDoubleValue ("gy.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("gy.D", this, value);
				}
			}

			// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput.Builder
			[Register ("gz")]
			public double Gz {
				// Field gz, accessed exactly like gx and gy.
				get {
					return _members.InstanceFields.GetDoubleValue ("gz.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("gz.D", this, value);
				}
			}

			/// <summary>
			/// Member table for the inner Java class SensorGyroInput$Builder; the name must match
			/// the Java class exactly for any field or method here to resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder", typeof (Builder));

			/// <summary>
			/// Handle of the Java Builder class, shared by all instances.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies this class's member table to the base Java.Lang.Object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class used to decide virtual or non-virtual dispatch; since Builder is sealed,
			/// instances always match it and calls stay virtual.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This overload is to be used by TypeManager and the generated subclasses.
			// It's not private because it must be accessible to generated subclasses in other assemblies.
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']/constructor[@name='SensorGyroInput.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the wrapper already holds a Java object, so no second Java
				// instance is created.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference reference;
				// Allocates the Java object for the ()V constructor, using GetType() to pick the
				// Java class for the actual managed type.
				reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding the handle first lets callbacks during the Java constructor find this
				// peer; the wrapper takes over the local reference.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java no-argument constructor; it depends
				// on SetHandle having run.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']/method[@name='aSensorGyroInput' and count(parameter)=0]"
			[Register ("aSensorGyroInput", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder ASensorGyroInput ()
			{
				// Method name aSensorGyroInput with signature (): no arguments, returning a
				// SensorGyroInput$Builder.
				const string __id = "aSensorGyroInput.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;";
			
				// Static invocation, so no instance and no argument array are passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null); {
					// Ownership of the returned local reference moves to the wrapper; a null
					// result yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput Build ()
			{
				// build takes no arguments and returns the finished SensorGyroInput.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;";
			
				// Virtual call on the Java builder object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder But ()
			{
				// but returns a Builder chosen by the Java method; GetObject wraps whichever
				// object it returns.
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']/method[@name='withBootTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withBootTime", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder WithBootTime (long p0)
			{
				// Worked id: withBootTime plus (J) for one long argument and a Builder result,
				// allowing chains such as WithBootTime(t).WithGx(x).Build().
				const string __id = "withBootTime.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;";
			
				// A single stack-allocated slot holds the argument; it only needs to live for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The returned builder is wrapped so calls can continue in a chain.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']/method[@name='withGx' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withGx", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder WithGx (double p0)
			{
				// Signature (D): one double argument, Builder result.
				const string __id = "withGx.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']/method[@name='withGy' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withGy", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder WithGy (double p0)
			{
				// Same one-double pattern as WithGx, calling Java's withGy.
				const string __id = "withGy.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput.Builder']/method[@name='withGz' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withGz", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder WithGz (double p0)
			{
				// Same one-double pattern, calling Java's withGz.
				const string __id = "withGz.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput$Builder;";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

		}
		// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput
		[Register ("mBootTime")]
		public long MBootTime {
			// Reads the Java field mBootTime directly, bypassing getBootTime and any managed
			// override of BootTime.
			get {
				return _members.InstanceFields.GetInt64Value ("mBootTime.J", this);
			}
			// Changes mBootTime in place on the built object without calling any Java method.
			set {
				_members.InstanceFields.SetValue ("mBootTime.J", this, value);
			}
		}

		// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput
		[Register ("mGx")]
		public double MGx {
			// Field mGx with JNI type D, read and written with the double accessors.
			get {
				return _members.InstanceFields.GetDoubleValue ("mGx.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mGx.D", this, value);
			}
		}

		// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput
		[Register ("mGy")]
		public double MGy {
			// Field mGy, same direct access as mGx.
			get {
				return _members.InstanceFields.GetDoubleValue ("mGy.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mGy.D", this, value);
			}
		}

		// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput
		[Register ("mGz")]
		public double MGz {
			// Field mGz, same direct access as mGx and mGy.
			get {
				return _members.InstanceFields.GetDoubleValue ("mGz.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mGz.D", this, value);
			}
		}

		/// <summary>
		/// Member table for the outer Java class; every getter and m-prefixed field property here
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput", typeof (SensorGyroInput));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This overload is to be used by TypeManager and the generated subclasses.
		// It's not private because it must be accessible to generated subclasses in other assemblies.
		protected SensorGyroInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput']/constructor[@name='SensorGyroInput' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SensorGyroInput () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// GetType() matters because the class is not sealed, so a managed subclass may need
			// its own Java class.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attached before the Java constructor runs so construction callbacks find this peer.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor after the handle is bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls of getBootTime, built on first request and held
		/// statically so it stays reachable.
		/// </summary>
		static Delegate cb_getBootTime;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BootTime getter; the runtime uses it when a
		/// managed subclass overriding BootTime is registered with Java.
		/// </summary>
		static Delegate GetGetBootTimeHandler ()
		{
			if (cb_getBootTime == null)
				cb_getBootTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBootTime);
			return cb_getBootTime;
		}

		/// <summary>
		/// Java calls this for getBootTime on a managed subclass instance; the J-suffixed delegate
		/// type matches the long result.
		/// </summary>
		static long n_GetBootTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual BootTime getter, reaching a subclass override.
			return __this.BootTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput']/method[@name='getBootTime' and count(parameter)=0]"
		public virtual unsafe long BootTime {
			// Binds the getter to Java's getBootTime with signature ()J and to its callback
			// factory.
			[Register ("getBootTime", "()J", "GetGetBootTimeHandler")]
			get {
				const string __id = "getBootTime.()J";
			
				// Virtual for an exact SensorGyroInput; for a managed subclass the call is
				// non-virtual on this Java class, so base.BootTime reaches Java's getter rather
				// than looping back through n_GetBootTime.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Callback cache for getGx; its delegate type ends in D for the double result.
		/// </summary>
		static Delegate cb_getGx;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request, then returns the cached one.
		/// </summary>
		static Delegate GetGetGxHandler ()
		{
			if (cb_getGx == null)
				cb_getGx = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetGx);
			return cb_getGx;
		}

		/// <summary>
		/// Entry point for Java's getGx on a managed subclass instance.
		/// </summary>
		static double n_GetGx (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper borrows the Java reference and does not release it.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gx is virtual, so the subclass override supplies the value.
			return __this.Gx;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput']/method[@name='getGx' and count(parameter)=0]"
		public virtual unsafe double Gx {
			// Ties this getter to Java's getGx with signature ()D: no arguments, double result.
			[Register ("getGx", "()D", "GetGetGxHandler")]
			get {
				const string __id = "getGx.()D";
			
				// Same virtual or non-virtual choice as the BootTime getter, using the double
				// invoke.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback cache, factory and entry point for getGy, built like those for getGx.
		/// </summary>
		static Delegate cb_getGy;
#pragma warning disable 0169
		static Delegate GetGetGyHandler ()
		{
			if (cb_getGy == null)
				cb_getGy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetGy);
			return cb_getGy;
		}

		static double n_GetGy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gy;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput']/method[@name='getGy' and count(parameter)=0]"
		public virtual unsafe double Gy {
			[Register ("getGy", "()D", "GetGetGyHandler")]
			get {
				const string __id = "getGy.()D";
			
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback cache for getGz, built the same way.
		/// </summary>
		static Delegate cb_getGz;
#pragma warning disable 0169
		static Delegate GetGetGzHandler ()
		{
			if (cb_getGz == null)
				cb_getGz = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetGz);
			return cb_getGz;
		}

		static double n_GetGz (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gz;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorGyroInput']/method[@name='getGz' and count(parameter)=0]"
		public virtual unsafe double Gz {
			[Register ("getGz", "()D", "GetGetGzHandler")]
			get {
				const string __id = "getGz.()D";
			
				// Calls Java's getGz with the double invoke, following the same dispatch rule as
				// the other getters.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

	}
}
