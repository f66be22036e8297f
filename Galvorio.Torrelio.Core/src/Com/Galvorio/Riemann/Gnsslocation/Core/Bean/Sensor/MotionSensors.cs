/*
 * Exposes a Java class that holds three arrays of sensor samples (SensorAccInput, SensorGyroInput
 * and SensorGyroUncalInput) and its nested Builder to .NET through JNI. Every member call goes
 * through a static JniPeerMembers table per class, which looks up Java methods and fields by a
 * "name.signature" key. The getter methods and the "M"-prefixed field properties both marshal Java
 * arrays into managed objects, but by different paths. Getters call into Java and copy the result
 * into a new managed array, while field properties read or write the Java field directly. Builder
 * methods take a managed array, copy it into a new Java array, call the matching Java method and
 * return the builder that Java hands back, so the calls can be chained from ASensor or the
 * constructor to Build.
 */
namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors']"
	[global::Android.Runtime.Register("com/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors", DoNotGenerateAcw = true)]
	public class MotionSensors : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup table bound to the Java class name; every field and method access
		/// below uses it with an "__id" key of the form "name.signature". The nested Builder keeps
		/// its own separate table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors", typeof (MotionSensors));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared lookup table rather than resolved
		/// again on each access.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the lookup table to the Java.Lang.Object base, which uses it for calls made on
		/// this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and the managed type below let the base class tell whether a call comes
		/// through this exact type or through a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected MotionSensors (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors']/constructor[@name='MotionSensors' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MotionSensors () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and a managed subclass is
			// being attached to it, so no second Java instance may be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The three steps run in this order: start allocation with the no-argument signature,
			// adopt the local reference (the wrapper now owns it), then run the Java constructor
			// against the now-bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getSensorAccInputs, created once on
		/// first request and reused afterwards.
		/// </summary>
		static global::System.Delegate? cb_getSensorAccInputs;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on GetSensorAccInputs, so the runtime
		/// calls it when a managed subclass overrides that method.
		/// </summary>
		static global::System.Delegate GetGetSensorAccInputsHandler ()
		{
			if (cb_getSensorAccInputs == null)
				cb_getSensorAccInputs = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSensorAccInputs);
			return cb_getSensorAccInputs;
		}

		/// <summary>
		/// Entry point Java calls on an overriding managed subclass: it finds the managed peer for
		/// the Java object without taking over the reference, runs the managed override and
		/// converts the resulting array into a new Java array handle.
		/// </summary>
		static nint n_GetSensorAccInputs (nint jnienv, nint native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSensorAccInputs ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java field directly by name and array signature, so any Java getter
		/// or setter logic for it is bypassed.
		/// </summary>
		[global::Android.Runtime.Register ("mSensorAccInputs")]
		public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput>? MSensorAccInputs {
			get {
				const string __id = "mSensorAccInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;";
				// The field value comes back as a local reference, which the array wrapper then
				// takes over through TransferLocalRef.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mSensorAccInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;";
				// The managed list is turned into a local Java array reference that exists only
				// for this one write.
				nint native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The value is kept reachable until the write is done, and the temporary local
					// reference is released even when SetValue throws.
					global::System.GC.KeepAlive (value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors']/method[@name='getSensorAccInputs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSensorAccInputs", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;", "GetGetSensorAccInputsHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput[]? GetSensorAccInputs ()
		{
			// Unlike the MSensorAccInputs property, this calls the Java getter by virtual
			// dispatch, so a Java override of getSensorAccInputs decides the result.
			const string __id = "getSensorAccInputs.()[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the returned Java array into a new managed SensorAccInput array and
			// releases the local reference, so later changes to this array do not reach the Java
			// object.
			return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput));
		}

		/// <summary>
		/// Cached callback delegate for getSensorGyroInputs, built lazily just as the
		/// SensorAccInput one is.
		/// </summary>
		static global::System.Delegate? cb_getSensorGyroInputs;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of GetSensorGyroInputs; it is needed only when
		/// a managed type overrides that method.
		/// </summary>
		static global::System.Delegate GetGetSensorGyroInputsHandler ()
		{
			if (cb_getSensorGyroInputs == null)
				cb_getSensorGyroInputs = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSensorGyroInputs);
			return cb_getSensorGyroInputs;
		}

		/// <summary>
		/// Marshals a Java call back into the managed GetSensorGyroInputs override and returns a
		/// fresh Java array handle built from its result.
		/// </summary>
		static nint n_GetSensorGyroInputs (nint jnienv, nint native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSensorGyroInputs ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct field access to the gyro array, bypassing the Java getter, with the same
		/// reference handling as MSensorAccInputs.
		/// </summary>
		[global::Android.Runtime.Register ("mSensorGyroInputs")]
		public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput>? MSensorGyroInputs {
			get {
				const string __id = "mSensorGyroInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The returned list wraps the Java array handle taken over from the field read.
				return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mSensorGyroInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;";
				// The local reference made here is released in the finally block, whether or not
				// the write succeeds.
				nint native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The managed value stays alive until the JNI write has read from the handle.
					global::System.GC.KeepAlive (value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors']/method[@name='getSensorGyroInputs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSensorGyroInputs", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;", "GetGetSensorGyroInputsHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput[]? GetSensorGyroInputs ()
		{
			// Dispatches virtually to the Java getSensorGyroInputs, so a managed override reached
			// via n_GetSensorGyroInputs is also honoured.
			const string __id = "getSensorGyroInputs.()[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java result is copied element by element into a new managed array, and the local
			// reference is handed to GetArray to release.
			return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput));
		}

		/// <summary>
		/// Lazily created callback delegate for getSensorGyroUncalInputs.
		/// </summary>
		static global::System.Delegate? cb_getSensorGyroUncalInputs;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetSensorGyroUncalInputs, looked up by the name given in its Register
		/// attribute.
		/// </summary>
		static global::System.Delegate GetGetSensorGyroUncalInputsHandler ()
		{
			if (cb_getSensorGyroUncalInputs == null)
				cb_getSensorGyroUncalInputs = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSensorGyroUncalInputs);
			return cb_getSensorGyroUncalInputs;
		}

		/// <summary>
		/// Java-side entry into the managed override; the reference to the Java object stays owned
		/// by the caller (DoNotTransfer).
		/// </summary>
		static nint n_GetSensorGyroUncalInputs (nint jnienv, nint native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSensorGyroUncalInputs ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct read/write of the uncalibrated gyro array field, bypassing any Java accessor
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("mSensorGyroUncalInputs")]
		public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput>? MSensorGyroUncalInputs {
			get {
				const string __id = "mSensorGyroUncalInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the field's array handle, taking over the local reference returned by the
				// read.
				return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mSensorGyroUncalInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;";
				// Converts the managed list into a temporary Java array reference for this single
				// field write.
				nint native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Cleanup runs even if the write throws, so no local reference is left behind.
					global::System.GC.KeepAlive (value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors']/method[@name='getSensorGyroUncalInputs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSensorGyroUncalInputs", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;", "GetGetSensorGyroUncalInputsHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput[]? GetSensorGyroUncalInputs ()
		{
			// Calls the Java getter by virtual dispatch, so overrides on either side decide the
			// returned array.
			const string __id = "getSensorGyroUncalInputs.()[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the returned array into a new managed SensorGyroUncalInput array; the
			// Java-side array is not kept.
			return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors.Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java class MotionSensors$Builder; field and
			/// method keys here resolve against that class, not the outer one.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder", typeof (Builder));

			/// <summary>
			/// Raw JNI handle of the Builder's Java class.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the Builder's lookup table so calls are routed to the nested
			/// Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle compared by the base class when it decides how to dispatch calls
			/// through this peer.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the class handle above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal so that only this assembly wraps existing Java Builder references, for
			/// example the ones returned by the chained methods below.
			/// </summary>
			internal Builder (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors.Builder']/constructor[@name='MotionSensors.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the Java object is already in place, so the constructor
				// stops before allocating another.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Allocate, bind the handle to this wrapper, then run the Java no-argument
				// constructor, in that order, as in the outer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors.Builder']/method[@name='aSensor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("aSensor", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder? ASensor ()
			{
				// Static Java factory that takes no arguments and returns a Builder.
				const string __id = "aSensor.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;";
				// Static call on the Builder class, with no receiver and no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Finds or creates the managed wrapper for the returned Java Builder and takes
				// over its local reference; the declared return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors? Build ()
			{
				// Returns a MotionSensors made by the Java build method from whatever state the
				// Java builder holds.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors;";
				// No arguments are passed; the result arrives as a local reference that the
				// following call takes over.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors.Builder']/method[@name='but' and count(parameter)=0]"
			[global::Android.Runtime.Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder? But ()
			{
				// Java method "but", which returns a Builder; what it copies or resets lives on
				// the Java side.
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;";
				// Invoked on this builder with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned Builder may be this same Java object or a different one; GetObject
				// wraps whichever handle comes back.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors.Builder']/method[@name='withAccInputs' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorAccInput[]']]"
			[global::Android.Runtime.Register ("withAccInputs", "([Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder? WithAccInputs (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput[] p0)
			{
				// Key for the Java withAccInputs method, which takes a SensorAccInput array and
				// returns a Builder so calls can be chained.
				const string __id = "withAccInputs.([Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;";
				// Copies the managed array into a new Java array; the Java method sees that copy,
				// not p0 itself.
				nint native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					// Space for exactly one JNI argument, put on the stack for this call only.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// Runs the Java method with the array copy; the returned local reference is
					// handed to GetObject below.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Skipped when p0 is null, since then there is no managed array to copy back
					// into. Otherwise any element changes Java made to its copy are written back
					// into p0 before the local array reference is released.
					if (p0 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					// Keeps p0 reachable until the call and the copy-back are both finished.
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors.Builder']/method[@name='withGyroInputs' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroInput[]']]"
			[global::Android.Runtime.Register ("withGyroInputs", "([Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder? WithGyroInputs (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput[] p0)
			{
				// Key for withGyroInputs, which takes a SensorGyroInput array and returns the
				// Builder.
				const string __id = "withGyroInputs.([Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;";
				// Java receives a new array holding the elements of p0, not the managed array
				// itself.
				nint native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					// One stack slot holds the single array argument.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// Calls the Java method and wraps the Builder it returns.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Writes the Java array's contents back into p0 and frees the temporary
					// reference, but only when p0 is not null.
					if (p0 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					// p0 must stay alive until the copy-back completes.
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.sensor']/class[@name='MotionSensors.Builder']/method[@name='withGyroUncalInputs' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.sensor.SensorGyroUncalInput[]']]"
			[global::Android.Runtime.Register ("withGyroUncalInputs", "([Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder? WithGyroUncalInputs (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput[] p0)
			{
				// Key for withGyroUncalInputs, taking a SensorGyroUncalInput array and returning
				// the Builder.
				const string __id = "withGyroUncalInputs.([Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;)Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/MotionSensors$Builder;";
				// Marshals p0 into a fresh Java array for the call.
				nint native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					// Single-element argument block on the stack.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// Invokes the Java method and wraps its Builder result.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.MotionSensors.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copy-back and reference release run only for a non-null p0, just as in the
					// two methods above.
					if (p0 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					// Keeps the managed argument reachable through the whole call.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Direct access to the Builder's mAccInputs field, with no call to withAccInputs;
			/// writing here skips whatever that Java method does.
			/// </summary>
			[global::Android.Runtime.Register ("mAccInputs")]
			public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput>? MAccInputs {
				get {
					const string __id = "mAccInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Wraps the array read from the field, taking over the local reference.
					return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mAccInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorAccInput;";
					// A temporary Java array reference holds the value for the write.
					nint native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorAccInput>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// The local reference is released and the value kept alive, whether or not
						// the write succeeded.
						global::System.GC.KeepAlive (value);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Direct read/write of the Builder's mGyroInputs field, which skips withGyroInputs.
			/// </summary>
			[global::Android.Runtime.Register ("mGyroInputs")]
			public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput>? MGyroInputs {
				get {
					const string __id = "mGyroInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Wraps the array handle from the field read.
					return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mGyroInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroInput;";
					// Makes a temporary Java array handle from the managed list.
					nint native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroInput>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// The finally block always releases the temporary handle.
						global::System.GC.KeepAlive (value);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Direct read/write of the Builder's mGyroUncalInputs field, which skips
			/// withGyroUncalInputs.
			/// </summary>
			[global::Android.Runtime.Register ("mGyroUncalInputs")]
			public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput>? MGyroUncalInputs {
				get {
					const string __id = "mGyroUncalInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Wraps the field's Java array and takes over the returned local reference.
					return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mGyroUncalInputs.[Lcom/galvorio/riemann/gnsslocation/core/bean/sensor/SensorGyroUncalInput;";
					// Turns the managed value into a local Java array reference for the write.
					nint native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Sensor.SensorGyroUncalInput>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// The value is kept alive across the write, and the local reference is
						// always deleted afterwards.
						global::System.GC.KeepAlive (value);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
