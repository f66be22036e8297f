/*
 * Wraps a Java class and its nested Builder so that managed code can read and write the Java
 * object's fields over JNI, call its getters, and let Java dispatch those getters back into
 * managed overrides. Each member builds an id string from the member name and its JNI type
 * descriptor. It looks that id up in the shared static _members table for its class, then converts
 * between JNI local references and managed peers. Each local reference is either handed to the
 * result or deleted in a finally block. The virtual getters pair with n_ callbacks, created lazily
 * by the handler methods named in their Register attributes. Builder repeats the same four fields
 * and adds fluent with-methods, each returning a Builder, plus Build, which returns a
 * GalileoEphemeris.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris", DoNotGenerateAcw=true)]
	public class GalileoEphemeris : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per virtual getter. They are static, so all instances
		/// share them, and each stays null until its Get...Handler method runs for the first time.
		/// </summary>
		static Delegate cb_getGalileoTim;
		static Delegate cb_getNonBroadcastInd;
		static Delegate cb_getSatNumber;
		static Delegate cb_getGalileoNavs;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/field[@name='mGalileoNavs']"
		[Register ("mGalileoNavs")]
		public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> MGalileoNavs {
			get {
				// The id is the field name, a dot, then the JNI type descriptor. "[L...;" denotes
				// an array of GalileoNav, and it must match the Java field's declared type or the
				// field lookup fails.
				const string __id = "mGalileoNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference returned by GetObjectValue to the
				// resulting list wrapper, so this getter does not delete it.
				return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				const string __id = "mGalileoNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;";
				// Converts the managed list into a JNI local reference to a Java array so it can
				// be stored in the Java field.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally, so it is released even when
					// SetValue throws. The Java field holds its own reference to the array, so
					// deleting this one does not clear the field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/field[@name='mGalileoTim']"
		[Register ("mGalileoTim")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim MGalileoTim {
			get {
				const string __id = "mGalileoTim.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject returns a managed peer for the Java object in the field.
				// TransferLocalRef makes that peer responsible for the local reference obtained
				// just above.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mGalileoTim.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;";

				// Unlike the array setter, this passes the existing Java object's reference
				// instead of building a new Java array. A local reference is still created, so it
				// is deleted in the finally below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/field[@name='mNonBroadcastInd']"
		[Register ("mNonBroadcastInd")]
		public int MNonBroadcastInd {
			get {
				// "I" is the JNI descriptor for Java int, which maps directly to a 32-bit C# int,
				// so no conversion or reference handling is needed.
				const string __id = "mNonBroadcastInd.I";
			
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mNonBroadcastInd.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/field[@name='mSatNumber']"
		[Register ("mSatNumber")]
		public int MSatNumber {
			get {
				const string __id = "mSatNumber.I";
			
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mSatNumber.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Every field id and method id in this class is resolved against this table, which is
		/// keyed by the slash-separated JNI class name. Renaming or moving the Java class without
		/// updating this string breaks every member lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris", typeof (GalileoEphemeris));
		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle taken from the same member table, for code that needs the
				// class reference directly.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the Java.Lang.Object base class use this class's member table instead of its
			// own.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this lets the base class tell whether the runtime
			// object is exactly this type or a managed subclass, which decides between non-virtual
			// and virtual Java dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. transfer states whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GalileoEphemeris (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/constructor[@name='GalileoEphemeris' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GalileoEphemeris () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this wrapper, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			
			try {
			
				// Passing the runtime type, rather than GalileoEphemeris, lets a managed subclass
				// be created through its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any call back into managed code during construction finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			
			} finally {
			}
		}

		static Delegate GetGetGalileoTimHandler ()
		{
			// Built on first request and reused afterwards, so each delegate is wrapped once per
			// process.
			if (cb_getGalileoTim == null)
				cb_getGalileoTim = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGalileoTim);
			return cb_getGalileoTim;
		}

		/// <summary>
		/// Entry point when Java calls getGalileoTim on an object with a managed peer.
		/// DoNotTransfer is used because native__this belongs to the calling Java frame and must
		/// not be released here.
		/// </summary>
		static IntPtr n_GetGalileoTim (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed virtual property, so a managed override is what Java sees. The
			// value goes back to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GalileoTim);
		}

		/// <summary>
		/// Calls the Java getter through JNI virtual dispatch. If a managed subclass overrides this
		/// property, Java routes the call back through n_GetGalileoTim.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim GalileoTim {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/method[@name='getGalileoTim' and count(parameter)=0]"
			[Register ("getGalileoTim", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;", "GetGetGalileoTimHandler")]
			get {
				const string __id = "getGalileoTim.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;";
			
				try {
				
				// No parameters are passed, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by the call is handed to the managed peer instead
				// of being deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
				} finally {
				}
			}
		}

		static Delegate GetGetNonBroadcastIndHandler ()
		{
			if (cb_getNonBroadcastInd == null)
				cb_getNonBroadcastInd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNonBroadcastInd);
			return cb_getNonBroadcastInd;
		}

		static int n_GetNonBroadcastInd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int return needs no reference handling, so the managed value goes back to Java
			// unchanged.
			return __this.NonBroadcastInd;
		}

		public virtual unsafe int NonBroadcastInd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/method[@name='getNonBroadcastInd' and count(parameter)=0]"
			[Register ("getNonBroadcastInd", "()I", "GetGetNonBroadcastIndHandler")]
			get {
				const string __id = "getNonBroadcastInd.()I";
			
				try {
				
				// Returns the Java int directly, with no conversion or reference cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
				
				} finally {
				}
			}
		}

		static Delegate GetGetSatNumberHandler ()
		{
			if (cb_getSatNumber == null)
				cb_getSatNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSatNumber);
			return cb_getSatNumber;
		}

		static int n_GetSatNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same callback pattern as n_GetNonBroadcastInd, but it reads SatNumber.
			return __this.SatNumber;
		}

		public virtual unsafe int SatNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/method[@name='getSatNumber' and count(parameter)=0]"
			[Register ("getSatNumber", "()I", "GetGetSatNumberHandler")]
			get {
				const string __id = "getSatNumber.()I";
			
				try {
				
				// Virtual Java call, so a Java subclass override of getSatNumber is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
				
				} finally {
				}
			}
		}

		static Delegate GetGetGalileoNavsHandler ()
		{
			if (cb_getGalileoNavs == null)
				cb_getGalileoNavs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGalileoNavs);
			return cb_getGalileoNavs;
		}

		static IntPtr n_GetGalileoNavs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetGalileoNavs returns a managed array, so NewArray builds a new Java array from it,
			// and that array's local reference is what Java receives.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetGalileoNavs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris']/method[@name='getGalileoNavs' and count(parameter)=0]"
		[Register ("getGalileoNavs", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;", "GetGetGalileoNavsHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav[] GetGalileoNavs ()
		{
			const string __id = "getGalileoNavs.()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;";
		
			try {
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a new managed GalileoNav[], so later changes to
			// the managed array do not write back to Java. TransferLocalRef releases the local
			// reference returned by the call.
			return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav));
			
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/field[@name='mGalileoNavs']"
			[Register ("mGalileoNavs")]
			public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> MGalileoNavs {
				// The Builder's field properties repeat the outer class's field pattern but
				// resolve ids through the Builder's own _members table.
				get {
					const string __id = "mGalileoNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set  {
					const string __id = "mGalileoNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;";
					// Creates a local reference to a Java array built from the list; it is deleted
					// in finally once the field is set.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/field[@name='mGalileoTim']"
			[Register ("mGalileoTim")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim MGalileoTim {
				get {
					const string __id = "mGalileoTim.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;";
				
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// The local reference from the field read is transferred to the returned peer.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mGalileoTim.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;";

					// A local reference to the Java object is created for the store and deleted in
					// the finally below.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/field[@name='mNonBroadcastInd']"
			[Register ("mNonBroadcastInd")]
			public int MNonBroadcastInd {
				get {
					const string __id = "mNonBroadcastInd.I";
				
					// Plain int field read with no reference handling.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "mNonBroadcastInd.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/field[@name='mSatNumber']"
			[Register ("mSatNumber")]
			public int MSatNumber {
				get {
					const string __id = "mSatNumber.I";
				
					// Same direct int read as MNonBroadcastInd.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "mSatNumber.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Keyed by the nested class's JNI name, where "$" separates the outer class from
			/// Builder. This table is separate from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder", typeof (Builder));
			internal static IntPtr class_ref {
				get {
					// JNI class handle of the nested Builder class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base class at the Builder's member table.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Used with ThresholdType to choose the dispatch mode, in the same way as in the
				// outer class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder. Unlike the outer class's constructor it is internal,
			/// and the class is sealed, so it cannot be reached from a subclass.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/constructor[@name='Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java instance is already attached.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				
				try {
				
					// Allocates the Java Builder for the runtime type. The handle is set before
					// FinishCreateInstance runs the Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/method[@name='aGalileoEphemeris' and count(parameter)=0]"
			[Register ("aGalileoEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder AGalileoEphemeris ()
			{
				// A static Java method, so it is invoked through StaticMethods with no instance.
				const string __id = "aGalileoEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;";
				try {
					// Takes no arguments. The returned local reference becomes the new Builder
					// peer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris Build ()
			{
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;";
			
				try {
					// Asks the Java builder for a GalileoEphemeris and wraps the returned local
					// reference as a managed peer.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder But ()
			{
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;";
			
				try {
					// Calls the Java but method and wraps the Builder it returns. Whether that is
					// this builder or another one is decided on the Java side.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/method[@name='withGalileoNavs' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.GalileoNav[]']]"
			[Register ("withGalileoNavs", "([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder WithGalileoNavs (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav[] p0)
			{
				const string __id = "withGalileoNavs.([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;";
				// Copies p0 into a new Java array before the call, because Java cannot read a
				// managed array directly.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					// One JNI argument slot on the stack, holding the array's reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, CopyArray writes any element changes Java made back into p0,
					// and then the local array reference is released. Both steps run only when p0
					// was given.
					if (p0 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					// Keeps p0 reachable until the Java call and the copy-back have finished.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/method[@name='withGalileoTim' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.GalileoTim']]"
			[Register ("withGalileoTim", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder WithGalileoTim (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoTim p0)
			{
				const string __id = "withGalileoTim.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoTim;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is sent as a null Java reference. Otherwise the peer's existing
					// handle is passed without creating a new reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Stops p0 from being collected while Java may still be using its handle.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/method[@name='withNonBroadcastInd' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withNonBroadcastInd", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder WithNonBroadcastInd (int p0)
			{
				const string __id = "withNonBroadcastInd.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;";
				// An int argument creates no JNI references, so this method needs no finally
				// cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Builder's local reference is transferred to its managed peer.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoEphemeris.Builder']/method[@name='withSatNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSatNumber", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder WithSatNumber (int p0)
			{
				const string __id = "withSatNumber.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, in the same way as in WithNonBroadcastInd.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the Builder returned by Java, so calls can be chained before Build.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
