/*
 * Exposes a Java GLONASS ephemeris record and its nested builder to .NET over JNI. Each property
 * or method looks up a Java field or method on a shared per-class peer-members table, using a
 * "name.signature" key, and forwards the call. The static n_ callbacks run the other way: when
 * Java calls a getter on a managed subclass, they route the call into the .NET override. Object
 * references and arrays cross the boundary as local JNI handles, which are either handed to a
 * wrapper with TransferLocalRef or deleted in finally blocks. A Builder comes from
 * AGlonassEphemeris or its constructor, is configured with chained With* calls that each return a
 * Builder wrapper, and is finished with Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph {
	/// <summary>
	/// The Register name binds this class to an existing Java class. DoNotGenerateAcw means no Java
	/// wrapper class is produced for it, so that Java type must already be present at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris", DoNotGenerateAcw=true)]
	public class GlonassEphemeris : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate for the Java getGlonassTim callback. It is created on first request
		/// and reused afterwards, so every registration gets the same instance.
		/// </summary>
		static Delegate cb_getGlonassTim;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the GlonassTim getter names this handler. The runtime calls it
		/// when it links the Java method to a managed override.
		/// </summary>
		static Delegate GetGetGlonassTimHandler ()
		{
			if (cb_getGlonassTim == null)
				cb_getGlonassTim = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGlonassTim);
			return cb_getGlonassTim;
		}

		/// <summary>
		/// Looks up the managed peer of the Java object with DoNotTransfer, because native__this
		/// belongs to the JNI caller and must not be released here. It then reads the virtual
		/// GlonassTim property and returns a new local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetGlonassTim (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( ((global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris) global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).GlonassTim);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getNonBroadcastInd callback, handled the same way as
		/// cb_getGlonassTim.
		/// </summary>
		static Delegate cb_getNonBroadcastInd;
#pragma warning disable 0169
		static Delegate GetGetNonBroadcastIndHandler ()
		{
			if (cb_getNonBroadcastInd == null)
				cb_getNonBroadcastInd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNonBroadcastInd);
			return cb_getNonBroadcastInd;
		}

		/// <summary>
		/// An int goes back to Java as it is, so no handle conversion or reference cleanup is
		/// needed.
		/// </summary>
		static int n_GetNonBroadcastInd (IntPtr jnienv, IntPtr native__this)
		{
			return ((global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris) global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).NonBroadcastInd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getSatNumber callback.
		/// </summary>
		static Delegate cb_getSatNumber;
#pragma warning disable 0169
		static Delegate GetGetSatNumberHandler ()
		{
			if (cb_getSatNumber == null)
				cb_getSatNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSatNumber);
			return cb_getSatNumber;
		}

		static int n_GetSatNumber (IntPtr jnienv, IntPtr native__this)
		{
			return ((global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris) global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).SatNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getGlonassNavs callback.
		/// </summary>
		static Delegate cb_getGlonassNavs;
#pragma warning disable 0169
		static Delegate GetGetGlonassNavsHandler ()
		{
			if (cb_getGlonassNavs == null)
				cb_getGlonassNavs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGlonassNavs);
			return cb_getGlonassNavs;
		}

		/// <summary>
		/// Calls the managed GetGlonassNavs, which may be an override, and copies its result into a
		/// new Java array. Java receives that array as a local reference.
		/// </summary>
		static IntPtr n_GetGlonassNavs (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (((global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris) global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).GetGlonassNavs ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared lookup table for the outer class, keyed by its JNI class name. Every field and
		/// method access below passes a key that joins the member name and its JNI signature; for
		/// example, "mSatNumber.I" is the int field mSatNumber.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris", typeof (GlonassEphemeris));

		/// <summary>
		/// Reads and writes the Java field directly and does not go through the getGlonassNavs
		/// method. The getter passes the local reference from GetObjectValue to the wrapper with
		/// TransferLocalRef, so the wrapper owns its release.
		/// </summary>
		[global::Android.Runtime.Register ("mGlonassNavs")]
		public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav> MGlonassNavs {
			get { return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav>.FromJniHandle (_members.InstanceFields.GetObjectValue ("mGlonassNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The list is converted into a temporary local Java array. The finally block
				// deletes that local reference even if SetValue throws; the Java field keeps its
				// own reference once the assignment succeeds.
				IntPtr local_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mGlonassNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;", this, new JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mGlonassTim")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim MGlonassTim {
			// The getter wraps the field's current Java object and takes over the local reference
			// the field read returned.
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (_members.InstanceFields.GetObjectValue ("mGlonassTim.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The cast to IJavaObject selects the overload for a single object reference, not
				// the array one.
				IntPtr local_value = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue ("mGlonassTim.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mNonBroadcastInd")]
		public int MNonBroadcastInd {
			// Int fields move by value through the typed Int32 accessors, so there are no
			// references to release.
			get { return _members.InstanceFields.GetInt32Value ("mNonBroadcastInd.I", this); }
			set { _members.InstanceFields.SetValue ("mNonBroadcastInd.I", this, value); }
		}

		[global::Android.Runtime.Register ("mSatNumber")]
		public int MSatNumber {
			get { return _members.InstanceFields.GetInt32Value ("mSatNumber.I", this); }
			set { _members.InstanceFields.SetValue ("mSatNumber.I", this, value); }
		}

		/// <summary>
		/// JNI class handle for GlonassEphemeris, read from the same peer-members table as every
		/// other member.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer states whether
		/// the new wrapper takes ownership of javaReference.
		/// </summary>
		protected GlonassEphemeris (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe GlonassEphemeris () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime creates this instance because Java
			// constructed a managed subclass. In that case, creating a second Java object would
			// orphan the first one, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Passing GetType() means a managed subclass starts its own Java class rather than the
			// base one. SetHandle registers the peer before FinishCreateInstance runs the Java
			// no-arg constructor, so any callbacks made during construction find this wrapper.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Invokes the Java getter virtually, so Java-side overrides take effect. The returned
		/// local reference is handed to the wrapper that GetObject produces.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim GlonassTim {
			[Register ("getGlonassTim", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;", "GetGetGlonassTimHandler")]
			get {
				const string __id = "getGlonassTim.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Virtual Java call with signature ()I; the int result is returned unchanged.
		/// </summary>
		public virtual unsafe int NonBroadcastInd {
			[Register ("getNonBroadcastInd", "()I", "GetGetNonBroadcastIndHandler")]
			get {
				const string __id = "getNonBroadcastInd.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern as NonBroadcastInd, bound to the Java getSatNumber method.
		/// </summary>
		public virtual unsafe int SatNumber {
			[Register ("getSatNumber", "()I", "GetGetSatNumberHandler")]
			get {
				const string __id = "getSatNumber.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls Java getGlonassNavs and copies the returned Java array into a new managed
		/// GlonassNav[]. GetArray takes ownership of the local reference, so nothing is left to
		/// delete afterwards.
		/// </summary>
		[Register ("getGlonassNavs", "()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;", "GetGetGlonassNavsHandler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav[] GetGlonassNavs ()
		{
			const string __id = "getGlonassNavs.()[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav));
		}

		/// <summary>
		/// Nested binding for the Java Builder. Its four fields mirror those of the outer class,
		/// and it adds static and instance methods for building.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table keyed by the nested class name with its "$Builder" suffix. All
			/// keys in this class resolve against the Builder class, not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder", typeof (Builder));

			/// <summary>
			/// Direct access to the builder's array field, with the same ownership handling as the
			/// outer MGlonassNavs.
			/// </summary>
			[global::Android.Runtime.Register ("mGlonassNavs")]
			public global::System.Collections.Generic.IList<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav> MGlonassNavs {
				get { return global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav>.FromJniHandle (_members.InstanceFields.GetObjectValue ("mGlonassNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr local_value = global::Android.Runtime.JavaArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mGlonassNavs.[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;", this, new JniObjectReference (local_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			/// <summary>
			/// Direct access to the builder's GlonassTim field. The setter deletes its temporary
			/// local reference in finally.
			/// </summary>
			[global::Android.Runtime.Register ("mGlonassTim")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim MGlonassTim {
				get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim> (_members.InstanceFields.GetObjectValue ("mGlonassTim.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr local_value = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);
					try {
						_members.InstanceFields.SetValue ("mGlonassTim.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;", this, new JniObjectReference (local_value));
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			/// <summary>
			/// Builder's int fields, read and written by value through typed accessors.
			/// </summary>
			[global::Android.Runtime.Register ("mNonBroadcastInd")]
			public int MNonBroadcastInd {
				get { return _members.InstanceFields.GetInt32Value ("mNonBroadcastInd.I", this); }
				set { _members.InstanceFields.SetValue ("mNonBroadcastInd.I", this, value); }
			}

			[global::Android.Runtime.Register ("mSatNumber")]
			public int MSatNumber {
				get { return _members.InstanceFields.GetInt32Value ("mSatNumber.I", this); }
				set { _members.InstanceFields.SetValue ("mSatNumber.I", this, value); }
			}

			/// <summary>
			/// JNI class handle for the Builder class.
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder reference. AGlonassEphemeris and the With* methods
			/// get their results through GetObject, which uses this kind of wrapping.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when the runtime has already attached one to this
				// instance.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Calls a static Java factory through StaticMethods, so no builder instance is needed
			/// beforehand. The result is wrapped as a Builder and owns the returned local
			/// reference.
			/// </summary>
			[Register ("aGlonassEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder AGlonassEphemeris ()
			{
				const string __id = "aGlonassEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Asks the Java builder to produce a GlonassEphemeris and wraps the result. The Java
			/// object comes back as an object of the outer class.
			/// </summary>
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris Build ()
			{
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Calls the Java "but" method and wraps the Builder that Java returns. What that
			/// builder holds is decided on the Java side.
			/// </summary>
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder But ()
			{
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Copies p0 into a new Java array and passes it as the single argument. The managed
			/// array stays separate from the Java one, so the finally block copies the Java array's
			/// elements back into p0 before deleting the local reference.
			/// </summary>
			[Register ("withGlonassNavs", "([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder WithGlonassNavs (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav[] p0)
			{
				const string __id = "withGlonassNavs.([Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;";
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					// A single stack-allocated argument slot, valid only for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Cleanup runs only for a non-null p0, so no copy-back or delete is tried for
					// a null array.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					// Keeps p0 reachable until the native call and the copy-back have finished.
					GC.KeepAlive (p0);
				}
			}

			[Register ("withGlonassTim", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder WithGlonassTim (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassTim p0)
			{
				const string __id = "withGlonassTim.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassTim;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null GlonassTim is passed as a zero handle, so Java receives null;
					// otherwise the wrapper's existing handle is passed without creating a new
					// reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the wrapper from being collected, which would release its handle while
					// Java may still be using it during the call.
					GC.KeepAlive (p0);
				}
			}

			[Register ("withNonBroadcastInd", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder WithNonBroadcastInd (int p0)
			{
				const string __id = "withNonBroadcastInd.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is packed by value into the single argument slot.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withSatNumber", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder WithSatNumber (int p0)
			{
				const string __id = "withSatNumber.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same by-value packing as WithNonBroadcastInd. The Builder returned by Java is
				// wrapped so calls can be chained.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
