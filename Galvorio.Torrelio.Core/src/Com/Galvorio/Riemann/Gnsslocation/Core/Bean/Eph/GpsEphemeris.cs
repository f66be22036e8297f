/*
 * Lets .NET code read and build a Java GPS ephemeris object, which holds an ion object, a
 * satellite count and an array of navigation records, by calling through JNI. The properties
 * GpsIon and SatNumber and the method GetGpsNavs call the Java getters. The M-prefixed properties
 * read and write the Java fields directly, skipping those getters. The static n_ callbacks, with
 * their lazily cached delegates, let Java reach managed overrides of the getters. The nested
 * Builder wraps the Java builder: get one from its constructor or AGpsEphemeris, chain the With
 * calls, then call Build. Each class shares one static _members cache, keyed by "name.descriptor"
 * strings that must match the Java side exactly.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris", DoNotGenerateAcw=true)]
	public class GpsEphemeris : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate for Java's getGpsIon callback. It stays null until
		/// GetGetGpsIonHandler first runs and is then reused for every later request.
		/// </summary>
		static Delegate cb_getGpsIon;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on the GpsIon getter, so the runtime
		/// calls it when a managed subclass overrides GpsIon and Java needs a native entry point.
		/// </summary>
		static Delegate GetGetGpsIonHandler ()
		{
			if (cb_getGpsIon == null)
				cb_getGpsIon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpsIon);
			return cb_getGpsIon;
		}

		static IntPtr n_GetGpsIon (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call frame,
			// so the wrapper must not delete it.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed result, and Java's caller takes
			// ownership of it.
			return JNIEnv.ToLocalJniHandle (__this.GpsIon);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("mGpsIon")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon MGpsIon {
			get {
				// TransferLocalRef makes the wrapper own, and later free, the local reference
				// returned by the field read. Without it, each read would leak one local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (_members.InstanceFields.GetObjectValue ("mGpsIon.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The cast picks the IJavaObject overload of ToLocalJniHandle. The local reference
				// it creates is only needed for the duration of SetValue.
				global::Android.Runtime.IJavaObject lvalue = value;
				IntPtr native_value = JNIEnv.ToLocalJniHandle (lvalue);
				try {
					_members.InstanceFields.SetValue ("mGpsIon.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// SetValue stores its own copy of the reference in the Java field. The
					// temporary local is therefore deleted here, even if SetValue throws, so local
					// references do not pile up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as cb_getGpsIon, but for getSatNumber.
		/// </summary>
		static Delegate cb_getSatNumber;
#pragma warning disable 0169
		static Delegate GetGetSatNumberHandler ()
		{
			if (cb_getSatNumber == null)
				cb_getSatNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSatNumber);
			return cb_getSatNumber;
		}

		static int n_GetSatNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI as-is, so no handle conversion is needed on return.
			return __this.SatNumber;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("mSatNumber")]
		public int MSatNumber {
			get {
				return _members.InstanceFields.GetInt32Value ("mSatNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSatNumber.I", this, value);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getGpsNavs callback, created on first request.
		/// </summary>
		static Delegate cb_getGpsNavs;
#pragma warning disable 0169
		static Delegate GetGetGpsNavsHandler ()
		{
			if (cb_getGpsNavs == null)
				cb_getGpsNavs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpsNavs);
			return cb_getGpsNavs;
		}

		static IntPtr n_GetGpsNavs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed GpsNav[] from the override into a fresh Java array, and
			// Java receives it as a local reference.
			return JNIEnv.NewArray (__this.GetGpsNavs ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("mGpsNavs")]
		public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> MGpsNavs {
			get {
				// The descriptor "[L...;" means a Java array of GpsNav. FromJniHandle wraps the
				// array handle as an IList and takes ownership of the local reference.
				return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav>.FromJniHandle (_members.InstanceFields.GetObjectValue ("mGpsNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a Java array local reference. The finally block
				// below frees that reference after the field takes its own.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mGpsNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A per-class cache of the Java class and its field and method IDs. Every accessor above
		/// and below looks its member up here by "name.descriptor", so the class path string must
		/// match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris", typeof (GpsEphemeris));

		/// <summary>
		/// The raw JNI handle of the Java class, taken from the shared _members cache.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Returns this class's Java class handle to the Java.Lang.Object base, which uses it
			// together with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance, as GetObject does in the n_
		/// callbacks and in the getters. transfer decides whether the wrapper frees javaReference.
		/// </summary>
		protected GpsEphemeris (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris']/constructor[@name='GpsEphemeris' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GpsEphemeris () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and the runtime is attaching this managed peer. Creating another instance
			// would then orphan one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The constructor descriptor "()V" takes no arguments, so the argument block is
				// empty.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Passing GetType() lets a managed subclass get its own Java class. Depending on
				// that type, the Java constructor runs in either this call or
				// FinishCreateInstance, so SetHandle must come between the two.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// A virtual call to Java getGpsIon, so a Java override runs. The registered handler routes
		/// Java's calls back to a managed override.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon GpsIon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris']/method[@name='getGpsIon' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGpsIon", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;", "GetGetGpsIonHandler")]
			get {
				// The method ID key is the method name plus its JNI descriptor. A mismatch with
				// the Java class makes the lookup fail when the getter is called.
				const string __id = "getGpsIon.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference and takes ownership of it, so nothing is
					// left for the caller to free.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe int SatNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris']/method[@name='getSatNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSatNumber", "()I", "GetGetSatNumberHandler")]
			get {
				const string __id = "getSatNumber.()I";
				try {
					// A primitive return value comes back as a plain int, with no reference to
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris']/method[@name='getGpsNavs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getGpsNavs", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;", "GetGetGpsNavsHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav[] GetGpsNavs ()
		{
			// The descriptor returns a Java array of GpsNav, so the result must be copied out
			// element by element.
			const string __id = "getGpsNavs.()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed GpsNav[] and frees the local
				// reference. Changing the returned array does not write back to Java.
				return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav));
			} finally {
			}
		}

		/// <summary>
		/// Wraps Java's GpsEphemeris$Builder. Its three fields mirror GpsEphemeris's ion object,
		/// satellite count and navigation array. The With calls return a Builder so they can be
		/// chained, and Build asks Java for the finished GpsEphemeris.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The builder keeps a separate member cache bound to the nested Java class, so its IDs
			/// never mix with the outer class's IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder", typeof (Builder));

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
			/// Internal, so only the runtime's GetObject wrapping, such as the return values below,
			/// creates a Builder around an existing handle.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/constructor[@name='GpsEphemeris.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: a peer that already has a Java object skips
				// creating another one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Same three-step creation as GpsEphemeris: StartCreateInstance, SetHandle on
					// the result, then FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/field[@name='mGpsIon']"
			[global::Android.Runtime.Register ("mGpsIon")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon MGpsIon {
				get {
					// Reads the builder's field directly rather than through a method, and owns
					// the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon> (_members.InstanceFields.GetObjectValue ("mGpsIon.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					global::Android.Runtime.IJavaObject lvalue = value;
					IntPtr native_value = JNIEnv.ToLocalJniHandle (lvalue);
					try {
						_members.InstanceFields.SetValue ("mGpsIon.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// The temporary local reference is freed once the field holds its own
						// reference.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/field[@name='mGpsNavs']"
			[global::Android.Runtime.Register ("mGpsNavs")]
			public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> MGpsNavs {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav>.FromJniHandle (_members.InstanceFields.GetObjectValue ("mGpsNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The managed list becomes a Java array local reference, which is freed in the
					// finally block after the store.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mGpsNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/field[@name='mSatNumber']"
			[global::Android.Runtime.Register ("mSatNumber")]
			public int MSatNumber {
				get {
					// Reads the builder's int field using the same "name.I" key form as the outer
					// class.
					return _members.InstanceFields.GetInt32Value ("mSatNumber.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mSatNumber.I", this, value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/method[@name='aGpsEphemeris' and count(parameter)=0]"
			[global::Android.Runtime.Register ("aGpsEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder AGpsEphemeris ()
			{
				const string __id = "aGpsEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;";
				try {
					// A static Java call, so no builder instance is needed. The Builder it returns
					// is created by Java.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris Build ()
			{
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;";
				try {
					// Even though InvokeAbstractObjectMethod is used, the call is dispatched
					// virtually by Java. The finished object comes back wrapped as a GpsEphemeris
					// that owns its reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/method[@name='but' and count(parameter)=0]"
			[global::Android.Runtime.Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder But ()
			{
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;";
				try {
					// Returns whichever builder the Java method hands back. Whether that is the
					// same Java object as this is decided on the Java side.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/method[@name='withGpsIon' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.GpsIon']]"
			[global::Android.Runtime.Register ("withGpsIon", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder WithGpsIon (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsIon p0)
			{
				const string __id = "withGpsIon.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsIon;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is passed as a zero handle, which is Java null. Otherwise p0's
					// existing handle is borrowed, so no new reference needs deleting.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0, and so its Java handle, from being collected while Java may still
					// be using the borrowed handle.
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/method[@name='withGpsNavs' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.GpsNav[]']]"
			[global::Android.Runtime.Register ("withGpsNavs", "([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder WithGpsNavs (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav[] p0)
			{
				const string __id = "withGpsNavs.([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;";
				// Copies the managed array into a new Java array before the call, because JNI
				// cannot pass a managed array directly.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only a non-null p0 produced a Java array. CopyArray writes any changes the
					// Java method made back into the caller's array before the local reference is
					// freed.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GpsEphemeris.Builder']/method[@name='withSatNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("withSatNumber", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder WithSatNumber (int p0)
			{
				const string __id = "withSatNumber.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// An int is passed by value, so there is nothing to release afterward and the
					// finally block stays empty.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
