/*
 * Wraps a Java value class and its nested Builder so managed code can create, configure and read
 * them over JNI. A caller gets a Builder from the static ASensorAccInput or the public
 * constructor, sets ax, ay, az and bootTime with the chainable With methods, then calls Build to
 * receive a SensorAccInput wrapper. Every field access and method call goes through a per-class
 * static _members table, which names the Java class and resolves each member by name plus JNI type
 * signature. The outer getters are virtual, and static n_ callbacks let Java's calls reach a
 * managed subclass's overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput", DoNotGenerateAcw=true)]
	public class SensorAccInput : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput.Builder
			[Register ("bootTime")]
			public long BootTime {
				// Reads the Java field bootTime straight from the builder object; the key
				// "bootTime.J" is the field name plus its JNI type code, J meaning long. Unlike
				// SensorAccInput.BootTime, which calls a Java getter, this runs no builder method.
				get {
					return _members.InstanceFields.GetInt64Value ("bootTime.J", this);
				}
				// Writes the field directly, skipping WithBootTime, so no Java method runs and
				// nothing is returned for chaining.
				set {
					_members.InstanceFields.SetValue ("bootTime.J", this, value);
				}
			}

			// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput.Builder
			[Register ("ax")]
			public double Ax {
				// The key "ax.D" names field ax with JNI type D (double); if the name or code does
				// not match the Java field, the lookup fails at run time.
				get {
					return _members.InstanceFields.GetDoubleValue ("ax.D", this);
				}
				// Direct field write; WithAx sets the same value through the Java method instead.
				set {
					_members.InstanceFields.SetValue ("ax.D", this, value);
				}
			}

			// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput.Builder
			[Register ("ay")]
			public double Ay {
				// Field ay, read and written directly like ax.
				get {
					return _members.InstanceFields.GetDoubleValue ("ay.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("ay.D", this, value);
				}
			}

			// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput.Builder
			[Register ("az")]
			public double Az {
				// Field az, handled the same way as ax and ay.
				get {
					return _members.InstanceFields.GetDoubleValue ("az.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("az.D", this, value);
				}
			}

			/// <summary>
			/// Member table for the nested Java class; the $ in the JNI name marks Builder as an
			/// inner class of SensorAccInput, and the name must match the Java class exactly or
			/// every lookup in Builder fails. It is separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder", typeof (Builder));

			/// <summary>
			/// JNI handle of the Java Builder class itself, not of any instance.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object this class's member table, so inherited calls
			/// resolve against the Builder class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used when choosing between virtual and non-virtual calls; Builder is
			/// sealed, so an instance's type always matches it.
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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']/constructor[@name='SensorAccInput.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already bound to this wrapper, so
				// creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference reference;
				// Allocates the Java object for the no-argument ()V constructor; GetType() lets
				// the runtime pick the Java class matching the actual managed type.
				reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before the Java constructor runs so callbacks during
				// construction can find this managed peer; TransferLocalRef makes the wrapper take
				// over the local reference.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above; it must follow
				// SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']/method[@name='aSensorAccInput' and count(parameter)=0]"
			[Register ("aSensorAccInput", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder ASensorAccInput ()
			{
				// The id joins the Java method name and its JNI signature: () takes no arguments
				// and L...$Builder; returns a Builder.
				const string __id = "aSensorAccInput.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;";
			
				// Static call with no argument array, so no instance is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null); {
					// Wraps the returned local reference and takes ownership of it; a null Java
					// result gives a null wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput Build ()
			{
				// Signature ()L...SensorAccInput; means no arguments and a SensorAccInput result,
				// so this call ends a chain of With calls.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;";
			
				// Always dispatched virtually on the Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder But ()
			{
				// but takes no arguments and returns a Builder; whether that is this builder or
				// another is decided by the Java method, and GetObject wraps whichever comes back.
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']/method[@name='withAx' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAx", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder WithAx (double p0)
			{
				// Worked id: withAx plus (D) for one double argument and L...$Builder; for a
				// Builder result, which allows chaining such as WithAx(1.0).WithAy(2.0).
				const string __id = "withAx.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;";
			
				// One stack slot per parameter; the buffer only has to live for this call, during
				// which Java reads it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']/method[@name='withAy' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAy", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder WithAy (double p0)
			{
				// Same shape as WithAx, for the Java method withAy taking one double.
				const string __id = "withAy.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']/method[@name='withAz' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAz", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder WithAz (double p0)
			{
				const string __id = "withAz.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput.Builder']/method[@name='withBootTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withBootTime", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder WithBootTime (long p0)
			{
				// Here the signature code is J, so the single argument is a long;
				// JniArgumentValue(long) keeps the value's JNI type matching the signature.
				const string __id = "withBootTime.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput$Builder;";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args); {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}

		}
		// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput
		[Register ("mAx")]
		public double MAx {
			// Reads the Java field mAx directly, bypassing getAx and any managed override of Ax.
			get {
				return _members.InstanceFields.GetDoubleValue ("mAx.D", this);
			}
			// Writes mAx in place on the built object without calling any Java method.
			set {
				_members.InstanceFields.SetValue ("mAx.D", this, value);
			}
		}

		// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput
		[Register ("mAy")]
		public double MAy {
			get {
				return _members.InstanceFields.GetDoubleValue ("mAy.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAy.D", this, value);
			}
		}

		// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput
		[Register ("mAz")]
		public double MAz {
			get {
				return _members.InstanceFields.GetDoubleValue ("mAz.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAz.D", this, value);
			}
		}

		// The following are fields from: com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput
		[Register ("mBootTime")]
		public long MBootTime {
			// mBootTime has JNI type J, so it is read with GetInt64Value rather than
			// GetDoubleValue; mixing the two would fail the lookup.
			get {
				return _members.InstanceFields.GetInt64Value ("mBootTime.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBootTime.J", this, value);
			}
		}

		/// <summary>
		/// Member table for the outer Java class; the getters and the m-prefixed field properties
		/// all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput", typeof (SensorAccInput));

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
		protected SensorAccInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput']/constructor[@name='SensorAccInput' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SensorAccInput () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// GetType() matters because the class is not sealed: a managed subclass may need its
			// own Java class rather than SensorAccInput.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attached before the Java constructor runs, so callbacks during construction find
			// this peer.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAx; it is built on first request and
		/// kept in a static field so it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getAx;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the Ax getter; the runtime asks for it
		/// when a managed subclass overriding Ax is registered with Java.
		/// </summary>
		static Delegate GetGetAxHandler ()
		{
			if (cb_getAx == null)
				cb_getAx = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAx);
			return cb_getAx;
		}

		/// <summary>
		/// Entry point Java calls for getAx on a managed subclass instance; jnienv is the JNI
		/// environment and native__this the Java object.
		/// </summary>
		static double n_GetAx (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller, so the wrapper must
			// not release it.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Ax is virtual, so this reaches the subclass override rather than calling back into
			// Java.
			return __this.Ax;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput']/method[@name='getAx' and count(parameter)=0]"
		public virtual unsafe double Ax {
			// Ties the getter to Java's getAx with signature ()D (no arguments, double result) and
			// names GetGetAxHandler as its callback factory.
			[Register ("getAx", "()D", "GetGetAxHandler")]
			get {
				const string __id = "getAx.()D";
			
				// For an instance whose type is exactly SensorAccInput the call is virtual; for a
				// managed subclass it is made non-virtually on this Java class, so base.Ax inside
				// an override reaches Java's getAx instead of looping back into n_GetAx.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same cache, factory and entry point as for Ax, serving getAy.
		/// </summary>
		static Delegate cb_getAy;
#pragma warning disable 0169
		static Delegate GetGetAyHandler ()
		{
			if (cb_getAy == null)
				cb_getAy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAy);
			return cb_getAy;
		}

		static double n_GetAy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ay;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput']/method[@name='getAy' and count(parameter)=0]"
		public virtual unsafe double Ay {
			[Register ("getAy", "()D", "GetGetAyHandler")]
			get {
				const string __id = "getAy.()D";
			
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback cache for getAz, built the same way.
		/// </summary>
		static Delegate cb_getAz;
#pragma warning disable 0169
		static Delegate GetGetAzHandler ()
		{
			if (cb_getAz == null)
				cb_getAz = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAz);
			return cb_getAz;
		}

		static double n_GetAz (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Az;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput']/method[@name='getAz' and count(parameter)=0]"
		public virtual unsafe double Az {
			[Register ("getAz", "()D", "GetGetAzHandler")]
			get {
				const string __id = "getAz.()D";
			
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback cache for getBootTime; its delegate type ends in J instead of D because the
		/// result is a long.
		/// </summary>
		static Delegate cb_getBootTime;
#pragma warning disable 0169
		static Delegate GetGetBootTimeHandler ()
		{
			if (cb_getBootTime == null)
				cb_getBootTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBootTime);
			return cb_getBootTime;
		}

		static long n_GetBootTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual BootTime getter's value, not the MBootTime field.
			return __this.BootTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='SensorAccInput']/method[@name='getBootTime' and count(parameter)=0]"
		public virtual unsafe long BootTime {
			[Register ("getBootTime", "()J", "GetGetBootTimeHandler")]
			get {
				const string __id = "getBootTime.()J";
			
				// Uses the Int64 invoke to match signature ()J, with the same virtual or
				// non-virtual choice as the double getters.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

	}
}
