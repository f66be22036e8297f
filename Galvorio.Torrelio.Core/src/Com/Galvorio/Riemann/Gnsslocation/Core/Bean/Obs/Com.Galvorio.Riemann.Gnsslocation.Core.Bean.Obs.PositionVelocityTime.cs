/*
 * Exposes a Java class registered as com/galvorio/riemann/gnsslocation/core/bean/obs/Pvt, and its
 * nested Builder, to .NET code through JNI. Each wrapper object holds a handle to a Java instance.
 * Field properties read and write the Java fields directly. Getter properties call the Java getter
 * methods, and Builder methods call Java methods that return a builder or a built instance. One
 * static JniPeerMembers per class resolves every field and method by name and JNI signature. The
 * static n_ callbacks and their lazily cached delegates let Java calls reach managed overrides of
 * the getters.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/obs/Pvt", DoNotGenerateAcw=true)]
	public class PositionVelocityTime : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegate for getAccuracy. It stays null until GetGetAccuracyHandler
		/// first runs, and that handler returns the same delegate on every later request.
		/// </summary>
		static Delegate cb_getAccuracy;
		/// <summary>
		/// Same caching role for getAltitude, filled by GetGetAltitudeHandler.
		/// </summary>
		static Delegate cb_getAltitude;
		/// <summary>
		/// Same caching role for getBearing, filled by GetGetBearingHandler.
		/// </summary>
		static Delegate cb_getBearing;
		/// <summary>
		/// Same caching role for getErrCode, filled by GetGetErrCodeHandler.
		/// </summary>
		static Delegate cb_getErrCode;
		/// <summary>
		/// Same caching role for getLatitude, filled by GetGetLatitudeHandler.
		/// </summary>
		static Delegate cb_getLatitude;
		/// <summary>
		/// Same caching role for getLongitude, filled by GetGetLongitudeHandler.
		/// </summary>
		static Delegate cb_getLongitude;
		/// <summary>
		/// Same caching role for getSpeed, filled by GetGetSpeedHandler.
		/// </summary>
		static Delegate cb_getSpeed;
		/// <summary>
		/// Same caching role for getTime, filled by GetGetTimeHandler.
		/// </summary>
		static Delegate cb_getTime;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/field[@name='mAccuracy']"
		[Register ("mAccuracy")]
		public float MAccuracy {
			// Reads the Java field mAccuracy directly through JNI rather than calling getAccuracy,
			// so an override of the getter has no effect on this value. The .F suffix is the JNI
			// descriptor for float.
			get {
				// The name and descriptor must match the Java field exactly, or the JNI field
				// lookup fails.
				return _members.InstanceFields.GetSingleValue ("mAccuracy.F", this);
			}
			set {
				// Writes straight into the Java field, so Java code sees the new value at once. No
				// Java setter runs.
				_members.InstanceFields.SetValue ("mAccuracy.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/field[@name='mAltitude']"
		[Register ("mAltitude")]
		public double MAltitude {
			get {
				// .D is the JNI descriptor for a Java double, which maps to the C# double returned
				// here.
				return _members.InstanceFields.GetDoubleValue ("mAltitude.D", this);
			}
			set {
				// Stores the double into the Java field without going through any Java method.
				_members.InstanceFields.SetValue ("mAltitude.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/field[@name='mBearing']"
		[Register ("mBearing")]
		public float MBearing {
			get {
				// Float field read, like mAccuracy. It bypasses the getBearing getter.
				return _members.InstanceFields.GetSingleValue ("mBearing.F", this);
			}
			set {
				// Writes the Java float field directly.
				_members.InstanceFields.SetValue ("mBearing.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/field[@name='mErrCode']"
		[Register ("mErrCode")]
		public int MErrCode {
			get {
				// .I is the JNI descriptor for a 32-bit Java int, the same width as the C# int.
				return _members.InstanceFields.GetInt32Value ("mErrCode.I", this);
			}
			set {
				// Writes the int field directly, so the value read back by the ErrCode getter
				// depends on what the Java getBearing-style getter returns, not on this property.
				_members.InstanceFields.SetValue ("mErrCode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/field[@name='mLatitude']"
		[Register ("mLatitude")]
		public double MLatitude {
			get {
				// Double field read of mLatitude. It does not pass through getLatitude.
				return _members.InstanceFields.GetDoubleValue ("mLatitude.D", this);
			}
			set {
				// Writes the double field directly.
				_members.InstanceFields.SetValue ("mLatitude.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/field[@name='mLongitude']"
		[Register ("mLongitude")]
		public double MLongitude {
			get {
				// Double field read of mLongitude. It does not pass through getLongitude.
				return _members.InstanceFields.GetDoubleValue ("mLongitude.D", this);
			}
			set {
				// Writes the double field directly.
				_members.InstanceFields.SetValue ("mLongitude.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/field[@name='mSpeed']"
		[Register ("mSpeed")]
		public float MSpeed {
			get {
				// Float field read of mSpeed. It does not pass through getSpeed.
				return _members.InstanceFields.GetSingleValue ("mSpeed.F", this);
			}
			set {
				// Writes the float field directly.
				_members.InstanceFields.SetValue ("mSpeed.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/field[@name='mTime']"
		[Register ("mTime")]
		public long MTime {
			get {
				// J is the JNI descriptor for a 64-bit Java long. JNI reserves L for object types,
				// so long uses J.
				return _members.InstanceFields.GetInt64Value ("mTime.J", this);
			}
			set {
				// Writes the 64-bit long field directly.
				_members.InstanceFields.SetValue ("mTime.J", this, value);
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members looked up from the registered class name.
		/// ThresholdClass returns the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:reflection function not resolvable by the trimmer and has been passed as a parameter to a method", Justification = "Application code is not trimmed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection over the type is disabled when trimming, this override correctly returns the Type in this case.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table, so lookups made through
			// the base resolve against the Pvt Java class instead of java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:reflection function not resolvable by the trimmer and has been passed as a parameter to a method", Justification = "Application code is not trimmed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection over the type is disabled when trimming, this override correctly returns the Type in this case.")]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle, the same one class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:reflection function not resolvable by the trimmer and has been passed as a parameter to a method", Justification = "Application code is not trimmed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection over the type is disabled when trimming, this override correctly returns the Type in this case.")]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members. That type is PositionVelocityTime
			// even when the runtime object is a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java instance. The transfer value tells the base class how to
		/// treat the given JNI reference: leave it alone, or take over a local or global reference.
		/// </summary>
		protected PositionVelocityTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/constructor[@name='Pvt' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PositionVelocityTime () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this peer, so
			// creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType() rather than the declared type, so a managed subclass is created
				// as its own Java class. ()V selects the Java no-argument constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Attaches the new reference between the two creation calls, so this wrapper
				// already owns it when FinishCreateInstance runs. TransferLocalRef lets the
				// wrapper take over and release the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same ()V signature used to start it. The two
				// signatures must stay in step.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute on Accuracy names this method. The runtime looks it up by that
		/// name when it needs to route Java's getAccuracy to managed code.
		/// </summary>
		static Delegate GetGetAccuracyHandler ()
		{
			// Builds the delegate only once. JNINativeWrapper.CreateDelegate wraps n_GetAccuracy
			// so managed exceptions are handled at the JNI boundary.
			if (cb_getAccuracy == null)
				cb_getAccuracy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAccuracy);
			return cb_getAccuracy;
		}

		/// <summary>
		/// Entry point Java calls through the registered delegate. jnienv is the calling thread's
		/// JNI environment and native__this is the Java object.
		/// </summary>
		static float n_GetAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			// JNI owns native__this, so DoNotTransfer finds or creates the managed peer without
			// taking the reference. The ! asserts that the peer is non-null.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual Accuracy property runs a managed override when one exists. This
			// is how Java's call reaches subclass code.
			return __this.Accuracy;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/method[@name='getAccuracy' and count(parameter)=0]"
		public virtual unsafe float Accuracy {
			// The third argument names GetGetAccuracyHandler, tying Java's getAccuracy with
			// signature ()F to the callback above.
			[Register ("getAccuracy", "()F", "GetGetAccuracyHandler")]
			get {
				const string __id = "getAccuracy.()F";
				try {
					// Virtual invocation, so an override of getAccuracy on the Java side runs.
					// Single is the .NET name for float, matching the F return descriptor.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Resolved by name from the Register attribute on Altitude, like GetGetAccuracyHandler.
		/// </summary>
		static Delegate GetGetAltitudeHandler ()
		{
			// The cast selects a delegate shape returning double, matching n_GetAltitude.
			if (cb_getAltitude == null)
				cb_getAltitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAltitude);
			return cb_getAltitude;
		}

		static double n_GetAltitude (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the JNI reference.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual Altitude property, so a managed override answers Java's
			// call.
			return __this.Altitude;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/method[@name='getAltitude' and count(parameter)=0]"
		public virtual unsafe double Altitude {
			// ()D means no parameters and a double result.
			[Register ("getAltitude", "()D", "GetGetAltitudeHandler")]
			get {
				const string __id = "getAltitude.()D";
				try {
					// The call returns the Java double as a C# double without conversion.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Bearing, resolved by name from its Register attribute.
		/// </summary>
		static Delegate GetGetBearingHandler ()
		{
			// Reuses the float delegate shape that Accuracy also uses.
			if (cb_getBearing == null)
				cb_getBearing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetBearing);
			return cb_getBearing;
		}

		static float n_GetBearing (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the peer for the Java object and leaves reference ownership with JNI.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read, so Java's getBearing reaches a managed override if one exists.
			return __this.Bearing;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/method[@name='getBearing' and count(parameter)=0]"
		public virtual unsafe float Bearing {
			// ()F ties this getter to Java getBearing returning float.
			[Register ("getBearing", "()F", "GetGetBearingHandler")]
			get {
				const string __id = "getBearing.()F";
				try {
					// Virtual float call on the Java instance.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for ErrCode, resolved by name from its Register attribute.
		/// </summary>
		static Delegate GetGetErrCodeHandler ()
		{
			if (cb_getErrCode == null)
				cb_getErrCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrCode);
			return cb_getErrCode;
		}

		static int n_GetErrCode (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup with DoNotTransfer, as in the other callbacks.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed ErrCode value to the Java caller as a jint.
			return __this.ErrCode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/method[@name='getErrCode' and count(parameter)=0]"
		public virtual unsafe int ErrCode {
			[Register ("getErrCode", "()I", "GetGetErrCodeHandler")]
			get {
				const string __id = "getErrCode.()I";
				try {
					// Int32 matches Java's 32-bit int, so no range conversion is needed.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Latitude, resolved by name from its Register attribute.
		/// </summary>
		static Delegate GetGetLatitudeHandler ()
		{
			// Uses the double delegate shape, the same one Altitude and Longitude use.
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLatitude);
			return cb_getLatitude;
		}

		static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup that leaves the JNI reference owned by the caller.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read of Latitude for Java's getLatitude call.
			return __this.Latitude;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/method[@name='getLatitude' and count(parameter)=0]"
		public virtual unsafe double Latitude {
			// ()D ties this getter to Java getLatitude returning double.
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				const string __id = "getLatitude.()D";
				try {
					// Virtual double call, so a Java override of getLatitude runs.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Longitude, resolved by name from its Register attribute.
		/// </summary>
		static Delegate GetGetLongitudeHandler ()
		{
			// Double delegate shape matching n_GetLongitude.
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLongitude);
			return cb_getLongitude;
		}

		static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without taking ownership.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read of Longitude for Java's getLongitude call.
			return __this.Longitude;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/method[@name='getLongitude' and count(parameter)=0]"
		public virtual unsafe double Longitude {
			// ()D ties this getter to Java getLongitude returning double.
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				const string __id = "getLongitude.()D";
				try {
					// Virtual double call on the Java instance.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Speed, resolved by name from its Register attribute.
		/// </summary>
		static Delegate GetGetSpeedHandler ()
		{
			// Float delegate shape matching n_GetSpeed.
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSpeed);
			return cb_getSpeed;
		}

		static float n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without taking ownership.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read of Speed for Java's getSpeed call.
			return __this.Speed;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/method[@name='getSpeed' and count(parameter)=0]"
		public virtual unsafe float Speed {
			// ()F ties this getter to Java getSpeed returning float.
			[Register ("getSpeed", "()F", "GetGetSpeedHandler")]
			get {
				const string __id = "getSpeed.()F";
				try {
					// Virtual float call on the Java instance.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for Time, resolved by name from its Register attribute.
		/// </summary>
		static Delegate GetGetTimeHandler ()
		{
			// The long-returning delegate shape matches the J descriptor of getTime.
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTime);
			return cb_getTime;
		}

		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without taking ownership.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the 64-bit managed value as a Java long.
			return __this.Time;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt']/method[@name='getTime' and count(parameter)=0]"
		public virtual unsafe long Time {
			// ()J means no parameters and a 64-bit long result.
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()J";
				try {
					// Int64 matches Java's 64-bit long, so values of any size pass through
					// unchanged.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Created once for the class from its JNI name and managed type. Every field and method
		/// access above resolves through it by the name.signature strings, and it caches the
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/obs/Pvt", typeof (PositionVelocityTime));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/field[@name='mAccuracy']"
			[Register ("mAccuracy")]
			public float MAccuracy {
				// The Builder's own mAccuracy field on the Java builder object, separate from the
				// field of any Pvt instance. Reading it skips every builder method.
				get {
					return _members.InstanceFields.GetSingleValue ("mAccuracy.F", this);
				}
				set {
					// Writes only the builder's Java field. No with method runs.
					_members.InstanceFields.SetValue ("mAccuracy.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/field[@name='mAltitude']"
			[Register ("mAltitude")]
			public double MAltitude {
				get {
					// Builder's double field mAltitude, read directly by descriptor .D.
					return _members.InstanceFields.GetDoubleValue ("mAltitude.D", this);
				}
				set {
					// Direct write to the builder's double field.
					_members.InstanceFields.SetValue ("mAltitude.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/field[@name='mBearing']"
			[Register ("mBearing")]
			public float MBearing {
				get {
					// Builder's float field mBearing, read directly.
					return _members.InstanceFields.GetSingleValue ("mBearing.F", this);
				}
				set {
					// Direct write to the builder's float field.
					_members.InstanceFields.SetValue ("mBearing.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/field[@name='mErrCode']"
			[Register ("mErrCode")]
			public int MErrCode {
				get {
					// Builder's int field mErrCode, read directly by descriptor .I.
					return _members.InstanceFields.GetInt32Value ("mErrCode.I", this);
				}
				set {
					// Direct write to the builder's int field.
					_members.InstanceFields.SetValue ("mErrCode.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/field[@name='mLatitude']"
			[Register ("mLatitude")]
			public double MLatitude {
				get {
					// Builder's double field mLatitude, read directly.
					return _members.InstanceFields.GetDoubleValue ("mLatitude.D", this);
				}
				set {
					// Direct write to the builder's double field.
					_members.InstanceFields.SetValue ("mLatitude.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/field[@name='mLongitude']"
			[Register ("mLongitude")]
			public double MLongitude {
				get {
					// Builder's double field mLongitude, read directly.
					return _members.InstanceFields.GetDoubleValue ("mLongitude.D", this);
				}
				set {
					// Direct write to the builder's double field.
					_members.InstanceFields.SetValue ("mLongitude.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/field[@name='mSpeed']"
			[Register ("mSpeed")]
			public float MSpeed {
				get {
					// Builder's float field mSpeed, read directly.
					return _members.InstanceFields.GetSingleValue ("mSpeed.F", this);
				}
				set {
					// Direct write to the builder's float field.
					_members.InstanceFields.SetValue ("mSpeed.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/field[@name='mTime']"
			[Register ("mTime")]
			public long MTime {
				get {
					// Builder's long field mTime, read directly by descriptor .J.
					return _members.InstanceFields.GetInt64Value ("mTime.J", this);
				}
				set {
					// Direct write to the builder's 64-bit field.
					_members.InstanceFields.SetValue ("mTime.J", this, value);
				}
			}

			/// <summary>
			/// JNI class handle for the nested Java class. $ in the registered name is how JNI
			/// writes a nested class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:reflection function not resolvable by the trimmer and has been passed as a parameter to a method", Justification = "Application code is not trimmed.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection over the type is disabled when trimming, this override correctly returns the Type in this case.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points base-class lookups at the Builder member table rather than the outer
				// class's table.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:reflection function not resolvable by the trimmer and has been passed as a parameter to a method", Justification = "Application code is not trimmed.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection over the type is disabled when trimming, this override correctly returns the Type in this case.")]
			protected override IntPtr ThresholdClass {
				// Builder's Java class handle, the same value as its class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:reflection function not resolvable by the trimmer and has been passed as a parameter to a method", Justification = "Application code is not trimmed.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection over the type is disabled when trimming, this override correctly returns the Type in this case.")]
			protected override global::System.Type ThresholdType {
				// Managed type recorded for Builder in its own member table.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only code in this assembly can wrap an existing Java builder handle.
			/// The sealed class cannot be subclassed to reach it.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/constructor[@name='Pvt.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java builder is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() is always Builder here because the class is sealed. ()V picks the
					// Java no-argument constructor.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// Takes ownership of the new local reference before construction finishes.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// Must use the same ()V signature as StartCreateInstance.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='aPvt' and count(parameter)=0]"
			[Register ("aPvt", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? APvt ()
			{
				// The descriptor after the parentheses names the return type, with $ marking the
				// nested class. It must match the Java method exactly or lookup fails.
				const string __id = "aPvt.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					// Static call on the Builder Java class. The argument pointer is null because
					// aPvt takes no parameters.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to the new wrapper. The
					// return type is nullable.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime? Build ()
			{
				// The return descriptor names the outer Pvt class, not Pvt$Builder.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt;";
				try {
					// Dispatches through the Java object's own method table. Because Builder is
					// sealed, there is no managed override to route to.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned Java object as a PositionVelocityTime. The wrapper takes
					// ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? But ()
			{
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					// Wraps whatever builder the Java method returns. Whether it is this same Java
					// object is decided on the Java side.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='withAccuracy' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("withAccuracy", "(F)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? WithAccuracy (float p0)
			{
				// (F) means one float parameter, and the return type is the builder itself.
				const string __id = "withAccuracy.(F)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					// One stack slot holds the single argument. The memory lives until the method
					// returns, which is after the JNI call has used it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float overload of JniArgumentValue stores a jfloat, matching the F in
					// the signature.
					__args [0] = new JniArgumentValue (p0);
					// For example, WithAccuracy(3.5f) passes 3.5 as the only argument and gets
					// back a builder reference, which allows chaining such as
					// WithAccuracy(3.5f)?.WithSpeed(1.2f)?.Build().
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned builder reference becomes a Builder wrapper that owns the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='withAltitude' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAltitude", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? WithAltitude (double p0)
			{
				// (D) means one double parameter.
				const string __id = "withAltitude.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double overload of JniArgumentValue stores a jdouble, so the value keeps
					// full precision.
					__args [0] = new JniArgumentValue (p0);
					// Calls withAltitude on the Java builder with the single argument.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='withBearing' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("withBearing", "(F)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? WithBearing (float p0)
			{
				// (F) means one float parameter for the bearing.
				const string __id = "withBearing.(F)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the float as the only argument.
					__args [0] = new JniArgumentValue (p0);
					// Calls withBearing on the Java builder.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='withErrCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withErrCode", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? WithErrCode (int p0)
			{
				// (I) means one 32-bit int parameter.
				const string __id = "withErrCode.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int overload of JniArgumentValue stores a jint, so any C# int fits
					// without truncation.
					__args [0] = new JniArgumentValue (p0);
					// Calls withErrCode on the Java builder.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='withLatitude' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withLatitude", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? WithLatitude (double p0)
			{
				// (D) means one double parameter for the latitude.
				const string __id = "withLatitude.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the latitude as a jdouble.
					__args [0] = new JniArgumentValue (p0);
					// Calls withLatitude on the Java builder.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='withLongitude' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withLongitude", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? WithLongitude (double p0)
			{
				// (D) means one double parameter for the longitude.
				const string __id = "withLongitude.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the longitude as a jdouble.
					__args [0] = new JniArgumentValue (p0);
					// Calls withLongitude on the Java builder.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='withSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("withSpeed", "(F)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? WithSpeed (float p0)
			{
				// (F) means one float parameter for the speed.
				const string __id = "withSpeed.(F)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the speed as a jfloat.
					__args [0] = new JniArgumentValue (p0);
					// Calls withSpeed on the Java builder.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='Pvt.Builder']/method[@name='withTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withTime", "(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder? WithTime (long p0)
			{
				// (J) means one 64-bit long parameter. WithTime(1000L) therefore sends 1000 as a
				// jlong.
				const string __id = "withTime.(J)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long overload of JniArgumentValue keeps all 64 bits, so values above int
					// range pass through unchanged.
					__args [0] = new JniArgumentValue (p0);
					// Calls withTime on the Java builder and returns the builder it produces.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.PositionVelocityTime.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Builder's own member table, keyed on the nested name Pvt$Builder. Every Builder
			/// field, constructor and method call above resolves through it, independent of the
			/// outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/obs/Pvt$Builder", typeof (Builder));
		}

	}
}
