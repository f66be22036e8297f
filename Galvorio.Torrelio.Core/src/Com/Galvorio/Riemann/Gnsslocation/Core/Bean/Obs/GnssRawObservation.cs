/*
 * Exposes a Java observation object, holding a clock and a satellite measurement, to .NET through
 * JNI, together with a nested Java builder for it. Each type keeps one static JniPeerMembers table
 * that resolves Java field and method IDs from "name.signature" key strings and runs every call on
 * the Java object whose handle the wrapper holds. The M-prefixed properties read and write the
 * Java fields directly. The getter properties call Java methods, and their registered handlers let
 * Java calls reach managed overrides. The builder's With methods each pass one object to Java and
 * return a Builder wrapper, so calls can be chained before Build asks Java for the observation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation']"
	[Register ("com/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation", DoNotGenerateAcw=true)]
	public class GnssRawObservation : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation']/field[@name='mGnssClock']"
		[Register ("mGnssClock")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock MGnssClock {
			// Reads the Java field directly, bypassing any Java getter override. TransferLocalRef
			// hands the returned local reference to GetObject to manage, so repeated reads do not
			// leave references behind.
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock> (_members.InstanceFields.GetObjectValue ("mGnssClock.Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The value's handle is copied into a new local reference that the finally block
				// deletes after the store. Without that delete, repeated sets in one JNI frame
				// would keep filling the local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once stored, the Java field holds the object itself, so deleting the local
					// reference afterwards does not affect the stored value.
					_members.InstanceFields.SetValue ("mGnssClock.Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation']/field[@name='mSatelliteMeasurement']"
		[Register ("mSatelliteMeasurement")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement MSatelliteMeasurement {
			// Same direct field read as MGnssClock. A Java override of getSatelliteMeasurement is
			// not involved here, unlike the SatelliteMeasurement property.
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (_members.InstanceFields.GetObjectValue ("mSatelliteMeasurement.Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Local reference for the store, released in the finally block whether or not
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mSatelliteMeasurement.Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The JNI class handle belongs to _members, so callers must use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// A single per-type cache of resolved IDs. Every key string passed to it must match the
		/// Java name and signature exactly, or the lookup fails only when that member is first
		/// used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation", typeof (GnssRawObservation));

		/// <summary>
		/// Lets the base Java.Lang.Object use this type's cache instead of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// stands for. The binding compares them with the runtime type when choosing how to
		/// dispatch calls to Java.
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
		/// Used when the runtime wraps a Java object that already exists. transfer states whether
		/// this wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected GnssRawObservation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cached after the first request, so the handler below creates it only once.
		/// </summary>
		static Delegate cb_getGnssClock;
#pragma warning disable 0169
		static Delegate GetGetGnssClockHandler ()
		{
			if (cb_getGnssClock == null)
				cb_getGnssClock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGnssClock);
			return cb_getGnssClock;
		}

		/// <summary>
		/// Runs when Java calls getGnssClock on an object whose managed type overrides GnssClock.
		/// native__this is borrowed from the JNI caller, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetGnssClock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so an override supplies the value. The result goes
			// back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GnssClock);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation']/constructor[@name='GnssRawObservation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GnssRawObservation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime attaches this managed instance to an
			// existing Java object. Creating a second Java object in that case would split the
			// pair.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// The Java object is allocated for GetType(), so a managed subclass is created as
				// its own Java class. SetHandle must run before FinishCreateInstance invokes the
				// Java constructor, so callbacks made during construction can find this wrapper.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation']/method[@name='getGnssClock' and count(parameter)=0]"
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock GnssClock {
			// The third Register argument names the handler that connects Java calls to overrides
			// of this property.
			[Register ("getGnssClock", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;", "GetGetGnssClockHandler")]
			get {
				const string __id = "getGnssClock.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;";
				try {
					// When the runtime type is a managed subclass, the Java method is called
					// non-virtually, so a base call from an override does not loop back through
					// n_GetGnssClock.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to the wrapper lookup, which reuses
					// an existing peer for that Java object or creates one.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getSatelliteMeasurement handler, set on first use.
		/// </summary>
		static Delegate cb_getSatelliteMeasurement;
#pragma warning disable 0169
		/// <summary>
		/// Named from the Register attribute on the SatelliteMeasurement getter. It follows the
		/// same lazy pattern as GetGetGnssClockHandler.
		/// </summary>
		static Delegate GetGetSatelliteMeasurementHandler ()
		{
			if (cb_getSatelliteMeasurement == null)
				cb_getSatelliteMeasurement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSatelliteMeasurement);
			return cb_getSatelliteMeasurement;
		}

		/// <summary>
		/// Java-to-managed entry for getSatelliteMeasurement. It resolves the managed peer without
		/// taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_GetSatelliteMeasurement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the possibly overridden value as a new local reference that JNI hands back
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.SatelliteMeasurement);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation']/method[@name='getSatelliteMeasurement' and count(parameter)=0]"
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement SatelliteMeasurement {
			// The handler name ties Java calls of this getter to managed overrides.
			[Register ("getSatelliteMeasurement", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;", "GetGetSatelliteMeasurementHandler")]
			get {
				const string __id = "getSatelliteMeasurement.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;";
				try {
					// Dispatch follows the same subclass rule as the GnssClock getter.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation$Builder']"
		[Register ("com/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation.Builder']/field[@name='mGnssClock']"
			[Register ("mGnssClock")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock MGnssClock {
				// The builder's own field, read directly through the builder's cache rather than
				// the outer class's.
				get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock> (_members.InstanceFields.GetObjectValue ("mGnssClock.Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// Temporary local reference, deleted after the store in the finally block.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mGnssClock.Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation.Builder']/field[@name='mSatelliteMeasurement']"
			[Register ("mSatelliteMeasurement")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement MSatelliteMeasurement {
				// Direct read of the builder's measurement field, wrapped with ownership of the
				// local reference.
				get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement> (_members.InstanceFields.GetObjectValue ("mSatelliteMeasurement.Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// Same local-reference lifetime rule as the other setters.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mSatelliteMeasurement.Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle owned by the builder's cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keyed on the nested Java class name with '$'. A key written with '.' would not
			/// resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder", typeof (Builder));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the builder's cache to the base class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// With ThresholdType, identifies the Java class and managed type this wrapper
				// represents.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this to wrap builder objects returned from Java, such as those from
			/// AGnssRawObservation or the With methods.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation.Builder']/constructor[@name='GnssRawObservation.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached Java object skips creation, as in the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					// Allocate, attach the handle, then run the Java constructor, in that order
					// for the same reason as the outer constructor.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation.Builder']/method[@name='aGnssRawObservation' and count(parameter)=0]"
			[Register ("aGnssRawObservation", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation.Builder AGnssRawObservation ()
			{
				// A static Java call, so no instance is involved and null stands for an empty
				// argument list.
				const string __id = "aGnssRawObservation.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder;";
				try {
					// The static call goes through the builder's cache, keyed by the full
					// "name.signature" string.
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation Build ()
			{
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation;";
				try {
					// Asks the Java builder for the observation. The result is wrapped as
					// GnssRawObservation using the Java object's reference.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation.Builder But ()
			{
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder;";
				try {
					// Calls the Java but method on this builder and wraps the Builder it returns.
					// What that object holds is decided on the Java side.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation.Builder']/method[@name='withGnssClock' and count(parameter)=1 and parameter[1][@type='GnssClock']]"
			[Register ("withGnssClock", "(Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation.Builder WithGnssClock (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssClock p0)
			{
				const string __id = "withGnssClock.(Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssClock;)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder;";
				try {
					// One stack slot holds the single argument. It is valid only inside this call,
					// so no heap allocation is needed.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is passed as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The Java method is invoked on this builder with the one argument, and it
					// returns a Builder reference.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0's wrapper alive until the Java call returns. Otherwise it could be
					// collected and its handle released while Java still used it.
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.obs']/class[@name='GnssRawObservation.Builder']/method[@name='withSatelliteMeasurement' and count(parameter)=1 and parameter[1][@type='SatelliteMeasurement']]"
			[Register ("withSatelliteMeasurement", "(Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation.Builder WithSatelliteMeasurement (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.SatelliteMeasurement p0)
			{
				const string __id = "withSatelliteMeasurement.(Lcom/galvorio/riemann/gnsslocation/core/bean/obs/SatelliteMeasurement;)Lcom/galvorio/riemann/gnsslocation/core/bean/obs/GnssRawObservation$Builder;";
				try {
					// Single argument slot on the stack, as in WithGnssClock.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null p0 becomes a Java null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the returned Builder reference from Java.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Obs.GnssRawObservation.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 reachable until after the JNI call has finished with its handle.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
