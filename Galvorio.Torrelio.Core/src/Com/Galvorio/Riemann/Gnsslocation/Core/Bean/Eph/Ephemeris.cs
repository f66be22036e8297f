/*
 * Exposes a Java ephemeris container class and its nested builder to managed code, each holding
 * one object per satellite system: BDS, Galileo, GLONASS, GPS, IRNSS, QZSS and SBAS. Every field
 * read, field write, method call and constructor in both classes goes through that class's static
 * peer-members table, which looks up Java members from name-plus-signature strings. The M-prefixed
 * properties read and write the Java fields directly. The virtual getter properties instead call
 * the Java getX methods, and the paired static handler and n_ callback let Java calls to those
 * getters reach managed overrides. A builder comes from AnEphemeris or its constructor, takes
 * values through the WithX calls, and Build asks Java for the resulting Ephemeris.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris", DoNotGenerateAcw=true)]
	public class Ephemeris : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java instance field mBdsEphemeris directly over JNI, so neither the
		/// Java getter nor any managed override of BdsEphemeris takes part. A value read here can
		/// differ from BdsEphemeris if the Java getter does more than return the field.
		/// </summary>
		[Register ("mBdsEphemeris")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris MBdsEphemeris {
			get {
				// The id string is the field name, a dot, then its JNI type descriptor.
				// GetObjectValue yields a local reference, and TransferLocalRef hands that
				// reference to the wrapper lookup, which takes over releasing it, so nothing here
				// deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris> (_members.InstanceFields.GetObjectValue ("mBdsEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made because SetValue needs a raw JNI reference
				// rather than the managed wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The JniObjectReference only wraps the raw handle and owns nothing, which is
					// why the finally block below still has to delete native_value.
					_members.InstanceFields.SetValue ("mBdsEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the local reference even when SetValue throws.
					// JNI local reference tables are limited, so repeated sets within one native
					// frame would otherwise pile up references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access to mGalileoEphemeris, built the same way as MBdsEphemeris. The C#
		/// property type already restricts assigned values to GalileoEphemeris wrappers, matching
		/// the descriptor in the id string.
		/// </summary>
		[Register ("mGalileoEphemeris")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris MGalileoEphemeris {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris> (_members.InstanceFields.GetObjectValue ("mGalileoEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mGalileoEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to mGlonassEphemeris, bypassing getGlonassEphemeris.
		/// </summary>
		[Register ("mGlonassEphemeris")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris MGlonassEphemeris {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris> (_members.InstanceFields.GetObjectValue ("mGlonassEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mGlonassEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to mGpsEphemeris. The field is resolved by name at run time through
		/// _members, so renaming the Java field breaks this property when it is first used rather
		/// than at build time.
		/// </summary>
		[Register ("mGpsEphemeris")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris MGpsEphemeris {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris> (_members.InstanceFields.GetObjectValue ("mGpsEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mGpsEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to mIrnssEphemeris. Each get wraps whatever Java object the field holds at
		/// that moment, so two reads can yield different objects if Java code changes the field in
		/// between.
		/// </summary>
		[Register ("mIrnssEphemeris")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.IrnssEphemeris MIrnssEphemeris {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.IrnssEphemeris> (_members.InstanceFields.GetObjectValue ("mIrnssEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/IrnssEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mIrnssEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/IrnssEphemeris;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to mQzssEphemeris, with the same local-reference handling as the other
		/// field properties: the getter hands its reference over, and the setter deletes its own.
		/// </summary>
		[Register ("mQzssEphemeris")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.QzssEphemeris MQzssEphemeris {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.QzssEphemeris> (_members.InstanceFields.GetObjectValue ("mQzssEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/QzssEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mQzssEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/QzssEphemeris;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to mSbasEphemeris, the last of the seven field-backed properties on this
		/// class.
		/// </summary>
		[Register ("mSbasEphemeris")]
		public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.SbasEphemeris MSbasEphemeris {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.SbasEphemeris> (_members.InstanceFields.GetObjectValue ("mSbasEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/SbasEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mSbasEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/SbasEphemeris;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Gives code in this assembly the JNI class handle held by _members, the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's table, so its own JNI work looks up members
		/// against the Java Ephemeris class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object machinery which Java class and
		/// managed type this binding stands for. A managed subclass has a runtime type different
		/// from ThresholdType, and that difference is how a plain wrapper is told apart from a
		/// subclass peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the Ephemeris type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table for this class, keyed by the JNI class name and the managed type. Every
		/// field and method access in Ephemeris looks up its JNI ids through this table, which
		/// caches them after first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris", typeof (Ephemeris));

		/// <summary>
		/// Wraps an existing Java object, with transfer stating whether this wrapper takes over the
		/// given reference. GetObject relies on this constructor when it meets a Java Ephemeris
		/// that has no managed peer yet.
		/// </summary>
		protected Ephemeris (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/constructor[@name='Ephemeris' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ephemeris () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes no arguments.
			const string __id = "()V";
			// A nonzero handle means a Java object already backs this instance, for example when
			// the runtime is attaching a managed peer to an object Java created, so no second Java
			// object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get an instance of its own
				// Java-callable class instead of the plain Ephemeris class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle must be stored between the two creation steps, because
				// FinishCreateInstance works on this instance's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation against the handle stored just above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshaling delegate for n_GetBdsEphemeris, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getBdsEphemeris;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the BdsEphemeris getter. The runtime asks for it when
		/// registering native methods for a Java-callable subclass, so that Java calls to
		/// getBdsEphemeris can reach managed code.
		/// </summary>
		static Delegate GetGetBdsEphemerisHandler ()
		{
			// _JniMarshal_PP_L matches a JNI method that takes the environment and receiver
			// pointers and returns an object reference. JNINativeWrapper wraps the callback so
			// that managed exceptions are handled before control returns to Java.
			if (cb_getBdsEphemeris == null)
				cb_getBdsEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBdsEphemeris);
			return cb_getBdsEphemeris;
		}

		/// <summary>
		/// Entry point Java reaches through the registered native method; jnienv is the JNI
		/// environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetBdsEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the calling JNI frame. Because the
			// virtual BdsEphemeris property is read, a managed override supplies the value, and
			// the result becomes a new local reference that Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BdsEphemeris);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the marshaling delegate of the Galileo getter callback.
		/// </summary>
		static Delegate cb_getGalileoEphemeris;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GalileoEphemeris, the same way
		/// GetGetBdsEphemerisHandler is tied to BdsEphemeris.
		/// </summary>
		static Delegate GetGetGalileoEphemerisHandler ()
		{
			if (cb_getGalileoEphemeris == null)
				cb_getGalileoEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGalileoEphemeris);
			return cb_getGalileoEphemeris;
		}

		/// <summary>
		/// Same path as n_GetBdsEphemeris: find the managed peer, read the virtual GalileoEphemeris
		/// property, and return a local reference to Java.
		/// </summary>
		static IntPtr n_GetGalileoEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GalileoEphemeris);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the GLONASS getter callback delegate.
		/// </summary>
		static Delegate cb_getGlonassEphemeris;
#pragma warning disable 0169
		static Delegate GetGetGlonassEphemerisHandler ()
		{
			if (cb_getGlonassEphemeris == null)
				cb_getGlonassEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGlonassEphemeris);
			return cb_getGlonassEphemeris;
		}

		/// <summary>
		/// Callback for getGlonassEphemeris, reading the virtual property so that a managed
		/// override's value is what Java sees.
		/// </summary>
		static IntPtr n_GetGlonassEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GlonassEphemeris);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the GPS getter callback delegate.
		/// </summary>
		static Delegate cb_getGpsEphemeris;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getGpsEphemeris. The three-part Register attribute on GpsEphemeris (Java
		/// name, signature, handler name) is what links the getter to this method.
		/// </summary>
		static Delegate GetGetGpsEphemerisHandler ()
		{
			if (cb_getGpsEphemeris == null)
				cb_getGpsEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpsEphemeris);
			return cb_getGpsEphemeris;
		}

		/// <summary>
		/// Looks up the peer without taking ownership of native__this, then converts the
		/// GpsEphemeris result into a reference Java can hold.
		/// </summary>
		static IntPtr n_GetGpsEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GpsEphemeris);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the IRNSS getter callback delegate.
		/// </summary>
		static Delegate cb_getIrnssEphemeris;
#pragma warning disable 0169
		static Delegate GetGetIrnssEphemerisHandler ()
		{
			if (cb_getIrnssEphemeris == null)
				cb_getIrnssEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIrnssEphemeris);
			return cb_getIrnssEphemeris;
		}

		/// <summary>
		/// Callback for getIrnssEphemeris, built the same way as the other n_ methods.
		/// </summary>
		static IntPtr n_GetIrnssEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IrnssEphemeris);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the QZSS getter callback delegate.
		/// </summary>
		static Delegate cb_getQzssEphemeris;
#pragma warning disable 0169
		static Delegate GetGetQzssEphemerisHandler ()
		{
			if (cb_getQzssEphemeris == null)
				cb_getQzssEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQzssEphemeris);
			return cb_getQzssEphemeris;
		}

		/// <summary>
		/// Callback for getQzssEphemeris, returning a local reference made from the virtual
		/// property's result.
		/// </summary>
		static IntPtr n_GetQzssEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).QzssEphemeris);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the SBAS getter callback delegate, the last of the seven.
		/// </summary>
		static Delegate cb_getSbasEphemeris;
#pragma warning disable 0169
		static Delegate GetGetSbasEphemerisHandler ()
		{
			if (cb_getSbasEphemeris == null)
				cb_getSbasEphemeris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSbasEphemeris);
			return cb_getSbasEphemeris;
		}

		/// <summary>
		/// Callback for getSbasEphemeris, completing the set of seven getter callbacks.
		/// </summary>
		static IntPtr n_GetSbasEphemeris (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SbasEphemeris);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter getBdsEphemeris instead of reading the field. Being virtual, it
		/// may be overridden in a managed subclass, and n_GetBdsEphemeris then returns that
		/// override's value to Java callers.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris BdsEphemeris {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/method[@name='getBdsEphemeris' and count(parameter)=0]"
			[Register ("getBdsEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;", "GetGetBdsEphemerisHandler")]
			get {
				// The method id is the Java name, a dot, then the JNI signature: () means no
				// parameters, and the L...; part is the returned class.
				const string __id = "getBdsEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;";
				try {
					// InvokeVirtualObjectMethod picks virtual or nonvirtual JNI dispatch depending
					// on whether this instance is a plain wrapper or a subclass peer. This keeps a
					// managed override that reaches the Java getter from calling back into itself
					// without end.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java getter call for the Galileo object, with the same dispatch and ownership rules as
		/// BdsEphemeris.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris GalileoEphemeris {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/method[@name='getGalileoEphemeris' and count(parameter)=0]"
			[Register ("getGalileoEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;", "GetGetGalileoEphemerisHandler")]
			get {
				const string __id = "getGalileoEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;";
				try {
					// The returned local reference goes to GetObject, which finds the existing
					// peer or creates a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java getter call for the GLONASS object.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris GlonassEphemeris {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/method[@name='getGlonassEphemeris' and count(parameter)=0]"
			[Register ("getGlonassEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;", "GetGetGlonassEphemerisHandler")]
			get {
				const string __id = "getGlonassEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java getter call for the GPS object; its handler name ties it to
		/// GetGetGpsEphemerisHandler.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris GpsEphemeris {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/method[@name='getGpsEphemeris' and count(parameter)=0]"
			[Register ("getGpsEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;", "GetGetGpsEphemerisHandler")]
			get {
				const string __id = "getGpsEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java getter call for the IRNSS object.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.IrnssEphemeris IrnssEphemeris {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/method[@name='getIrnssEphemeris' and count(parameter)=0]"
			[Register ("getIrnssEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/IrnssEphemeris;", "GetGetIrnssEphemerisHandler")]
			get {
				const string __id = "getIrnssEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/IrnssEphemeris;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.IrnssEphemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java getter call for the QZSS object.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.QzssEphemeris QzssEphemeris {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/method[@name='getQzssEphemeris' and count(parameter)=0]"
			[Register ("getQzssEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/QzssEphemeris;", "GetGetQzssEphemerisHandler")]
			get {
				const string __id = "getQzssEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/QzssEphemeris;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.QzssEphemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java getter call for the SBAS object, the last getter property of Ephemeris.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.SbasEphemeris SbasEphemeris {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/method[@name='getSbasEphemeris' and count(parameter)=0]"
			[Register ("getSbasEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/SbasEphemeris;", "GetGetSbasEphemerisHandler")]
			get {
				const string __id = "getSbasEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/SbasEphemeris;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.SbasEphemeris> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The builder keeps its own seven fields, with the same names and descriptors as in
			/// Ephemeris, reached directly through the builder's table. Writing one here changes
			/// the builder's state without calling any WithX method.
			/// </summary>
			[Register ("mBdsEphemeris")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris MBdsEphemeris {
				get {
					// Looked up against the Ephemeris$Builder class rather than Ephemeris, because
					// this _members is the nested class's own table.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris> (_members.InstanceFields.GetObjectValue ("mBdsEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mBdsEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;", this, new JniObjectReference (native_value));
					} finally {
						// As in the outer class, the local reference made for the setter is
						// released even if the write fails.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Direct access to the builder's mGalileoEphemeris field.
			/// </summary>
			[Register ("mGalileoEphemeris")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris MGalileoEphemeris {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris> (_members.InstanceFields.GetObjectValue ("mGalileoEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mGalileoEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Direct access to the builder's mGlonassEphemeris field.
			/// </summary>
			[Register ("mGlonassEphemeris")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris MGlonassEphemeris {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris> (_members.InstanceFields.GetObjectValue ("mGlonassEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mGlonassEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Direct access to the builder's mGpsEphemeris field.
			/// </summary>
			[Register ("mGpsEphemeris")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris MGpsEphemeris {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris> (_members.InstanceFields.GetObjectValue ("mGpsEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mGpsEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Direct access to the builder's mIrnssEphemeris field; the builder itself has no
			/// WithX method for this system.
			/// </summary>
			[Register ("mIrnssEphemeris")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.IrnssEphemeris MIrnssEphemeris {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.IrnssEphemeris> (_members.InstanceFields.GetObjectValue ("mIrnssEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/IrnssEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mIrnssEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/IrnssEphemeris;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Direct access to the builder's mQzssEphemeris field; these field properties are the
			/// only builder members that set it.
			/// </summary>
			[Register ("mQzssEphemeris")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.QzssEphemeris MQzssEphemeris {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.QzssEphemeris> (_members.InstanceFields.GetObjectValue ("mQzssEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/QzssEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mQzssEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/QzssEphemeris;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Direct access to the builder's mSbasEphemeris field; these field properties are the
			/// only builder members that set it.
			/// </summary>
			[Register ("mSbasEphemeris")]
			public global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.SbasEphemeris MSbasEphemeris {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.SbasEphemeris> (_members.InstanceFields.GetObjectValue ("mSbasEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/SbasEphemeris;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mSbasEphemeris.Lcom/galvorio/riemann/gnsslocation/core/bean/eph/SbasEphemeris;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// JNI class handle of the nested Java builder class, taken from the builder's own
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base object the builder's table, so that base-level JNI work targets
			/// Ephemeris$Builder.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class the builder binding stands for.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type recorded for the builder binding.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// In JNI names, $ separates the outer class from the nested one, so this table binds
			/// to the Java nested class Ephemeris$Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder", typeof (Builder));

			/// <summary>
			/// Internal rather than protected. With the class sealed, existing Java builders are
			/// wrapped through GetObject, for example for the results of AnEphemeris, But and the
			/// WithX methods.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']/constructor[@name='Ephemeris.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Signature of the builder's Java constructor that takes no arguments.
				const string __id = "()V";
				// Skips creation when a Java builder already backs this instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Same two-step creation as the Ephemeris constructor, resolved against the
					// builder class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']/method[@name='anEphemeris' and count(parameter)=0]"
			[Register ("anEphemeris", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder AnEphemeris ()
			{
				// Static Java factory that takes no parameters and returns a Builder.
				const string __id = "anEphemeris.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;";
				try {
					// StaticMethods looks up the method on the class itself, so no instance is
					// needed. The returned local reference goes to the wrapper lookup, as in the
					// getters.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris Build ()
			{
				// Asks the Java builder for an Ephemeris, which GetObject then wraps or matches to
				// an existing peer.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris;";
				try {
					// InvokeAbstractObjectMethod always uses virtual JNI dispatch, which suits a
					// sealed class that has no managed override to guard against.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder But ()
			{
				// Java method but takes no arguments and returns a Builder; the state that builder
				// carries is set by the Java code.
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']/method[@name='withBdsEphemeris' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.BdsEphemeris']]"
			[Register ("withBdsEphemeris", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder WithBdsEphemeris (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsEphemeris p0)
			{
				// Signature with one object parameter of type BdsEphemeris and a Builder result.
				// For example, AnEphemeris().WithBdsEphemeris(b).Build() makes three JNI calls,
				// each returning a local reference that GetObject turns into a wrapper.
				const string __id = "withBdsEphemeris.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsEphemeris;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;";
				try {
					// One argument slot on the stack, matching the single parameter in the
					// signature; it lasts only for this call, which is why the method is unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is sent as a zero handle, the JNI null reference. Otherwise the
					// wrapper's existing handle is passed without making a new reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Virtual JNI call on this builder with the single argument.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 reachable until the Java call has returned. Only its raw handle was
					// passed, and a collection in between could release the Java object that
					// handle refers to.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']/method[@name='withGalileoEphemeris' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.GalileoEphemeris']]"
			[Register ("withGalileoEphemeris", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder WithGalileoEphemeris (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoEphemeris p0)
			{
				// Same single-argument pattern as WithBdsEphemeris, carrying a GalileoEphemeris.
				const string __id = "withGalileoEphemeris.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoEphemeris;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to the zero handle here too, so Java receives a null argument.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds the Galileo wrapper alive across the call, for the same reason as in
					// WithBdsEphemeris.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']/method[@name='withGlonassEphemeris' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.GlonassEphemeris']]"
			[Register ("withGlonassEphemeris", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder WithGlonassEphemeris (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassEphemeris p0)
			{
				// Same single-argument pattern, carrying a GlonassEphemeris.
				const string __id = "withGlonassEphemeris.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassEphemeris;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Virtual JNI call on this builder; the result is a Builder reference that is
					// wrapped next.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the GLONASS wrapper alive until the Java call has returned.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='Ephemeris']/class[@name='Builder']/method[@name='withGpsEphemeris' and count(parameter)=1 and parameter[1][@type='com.galvorio.riemann.gnsslocation.core.bean.eph.GpsEphemeris']]"
			[Register ("withGpsEphemeris", "(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder WithGpsEphemeris (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsEphemeris p0)
			{
				// Same single-argument pattern, carrying a GpsEphemeris; this is the last WithX
				// method on the builder.
				const string __id = "withGpsEphemeris.(Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsEphemeris;)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/Ephemeris$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Virtual JNI call on this builder, passing the GPS argument slot.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.Ephemeris.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the GPS wrapper alive until the Java call has returned, so its handle
					// stays valid throughout.
					GC.KeepAlive (p0);
				}
			}
		}
	}
}
