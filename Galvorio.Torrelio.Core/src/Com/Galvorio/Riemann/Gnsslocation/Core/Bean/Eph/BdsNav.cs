/*
 * Exposes a Java class and its nested builder to .NET through JNI, so every value lives in a Java
 * object and each member reaches it through a name-and-signature string. BdsNav offers each value
 * in two ways: an M-prefixed property that reads or writes the Java field directly, and a virtual
 * read-only property that calls the matching Java getter. Static n_ callbacks, handed out by the
 * Get...Handler methods, let Java calls to those getters reach managed overrides. Builder mirrors
 * the values as unprefixed Java fields, and its with methods, but, build and the static aBdsNav
 * each call Java and wrap the returned reference as a managed object. The only managed state is
 * the static lookup tables and the cached callback delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.ComponentModel;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav", DoNotGenerateAcw=true)]
	public class BdsNav : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for this class, keyed by the JNI class name and the managed type. Every
		/// field id such as "mAcc.I" and every method id such as "getAcc.()I" below is resolved
		/// through it, so renaming or moving the Java class breaks every member here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav", typeof (BdsNav));
		/// <summary>
		/// Raw JNI class handle taken from the lookup table. It is declared new so that
		/// BdsNav.class_ref gives this class rather than the one inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's table to the base Java.Lang.Object, so inherited code resolves
		/// members against the BdsNav Java class. The two attributes only hide the member from
		/// debuggers and editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class treats as the boundary of this wrapper. It must
		/// name the same class as _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type _members was built for. It stays BdsNav
		/// even when the runtime instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one, and transfer says
		/// whether the wrapper takes over the given reference. Peer lookups such as
		/// GetObject&lt;BdsNav&gt; in the n_ callbacks and in Builder.Build rely on this
		/// constructor when no managed wrapper exists yet.
		/// </summary>
		protected BdsNav (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/constructor[@name='BdsNav' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BdsNav () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument constructor: an empty parameter list and a void
			// return.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached, as when Java constructs
			// the object and the runtime then builds its managed peer. Returning here keeps a
			// second Java object from being created and the existing handle from being
			// overwritten.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Zero-length argument block, because the constructor takes no parameters. stackalloc
			// keeps it off the heap.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// Passing the runtime type instead of typeof(BdsNav) lets a managed subclass allocate
			// its own Java class. This step only allocates; the Java constructor has not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new reference is attached before the constructor runs so that
			// FinishCreateInstance can invoke it on this instance. With TransferLocalRef, the
			// wrapper owns the returned local reference from here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the allocated object. Any field the Java
			// constructor sets holds its constructed value only after this call returns, so
			// reading properties before that point sees uninitialised values.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getAcc. It is created on first request and then
		/// reused, and because it sits in a static field it stays reachable while native code may
		/// still call it.
		/// </summary>
		static Delegate cb_getAcc;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by name through the third argument of the Register
		/// attribute on the Acc getter. Renaming the method, or changing that string, breaks
		/// registration of the callback.
		/// </summary>
		static Delegate GetGetAccHandler ()
		{
			if (cb_getAcc == null)
				cb_getAcc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAcc);
			return cb_getAcc;
		}

		/// <summary>
		/// Runs when Java calls getAcc on an object backed by a managed subclass. DoNotTransfer
		/// leaves native__this owned by the JNI call frame. Reading the virtual Acc means a managed
		/// override supplies the answer.
		/// </summary>
		static int n_GetAcc (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Acc;
		}
#pragma warning restore 0169

		[Register ("mAcc")]
		public int MAcc {
			get {
				// Reads the current Java value on every access; nothing is cached on the managed
				// side.
				return _members.InstanceFields.GetInt32Value ("mAcc.I", this);
			}
			set {
				// Writes straight into the Java object with no checks, so any int, including zero
				// or a negative value, is stored as given. Acc reflects the new value only if Java
				// getAcc returns this field.
				_members.InstanceFields.SetValue ("mAcc.I", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getAcc' and count(parameter)=0]"
		public virtual unsafe int Acc {
			// Binds this getter to Java getAcc with signature ()I. It also names GetGetAccHandler
			// as the source of the callback for managed subclasses that override Acc.
			[Register ("getAcc", "()I", "GetGetAccHandler")]
			get {
				const string __id = "getAcc.()I";

				try {
					// Passes a null argument pointer because getAcc takes no parameters. The value
					// comes from the Java method, not from the mAcc field, and the empty finally
					// has no effect.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java getAf0. It follows the same pattern as cb_getAcc but
		/// with a double result.
		/// </summary>
		static Delegate cb_getAf0;
#pragma warning disable 0169
		static Delegate GetGetAf0Handler ()
		{
			// The PP_D shape differs from PP_I only in returning a double. This cast must agree
			// with the ()D signature registered on the Af0 getter.
			if (cb_getAf0 == null)
				cb_getAf0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAf0);
			return cb_getAf0;
		}

		/// <summary>
		/// Entry point for Java calls to getAf0 on a managed-backed object. It returns the managed
		/// Af0, which may be an override.
		/// </summary>
		static double n_GetAf0 (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Af0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java field mAf0, read and written directly. The D in "mAf0.D" marks a double, so the int
		/// accessors used for mAcc would fail the lookup here.
		/// </summary>
		[Register ("mAf0")]
		public double MAf0 {
			get {
				// Returns the stored double unchanged, including NaN or infinity if Java holds
				// them.
				return _members.InstanceFields.GetDoubleValue ("mAf0.D", this);
			}
			set {
				// For example, setting MAf0 to 0.25 stores 0.25 in mAf0 immediately; Af0 shows
				// whatever Java getAf0 then returns.
				_members.InstanceFields.SetValue ("mAf0.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getAf0' and count(parameter)=0]"
		public virtual unsafe double Af0 {
			[Register ("getAf0", "()D", "GetGetAf0Handler")]
			get {
				// "getAf0.()D" means no parameters and a double result, which is why it pairs with
				// InvokeVirtualDoubleMethod below.
				const string __id = "getAf0.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the getAf1 callback once GetGetAf1Handler has created it, and stays null until
		/// then.
		/// </summary>
		static Delegate cb_getAf1;
#pragma warning disable 0169
		static Delegate GetGetAf1Handler ()
		{
			// On the first request this builds the delegate; later requests return the same
			// cb_getAf1.
			if (cb_getAf1 == null)
				cb_getAf1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAf1);
			return cb_getAf1;
		}

		static double n_GetAf1 (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Af1;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java field mAf1. Writes here take effect without passing through any Java method.
		/// </summary>
		[Register ("mAf1")]
		public double MAf1 {
			get {
				return _members.InstanceFields.GetDoubleValue ("mAf1.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAf1.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getAf1' and count(parameter)=0]"
		public virtual unsafe double Af1 {
			[Register ("getAf1", "()D", "GetGetAf1Handler")]
			get {
				// Calls Java getAf1 with no arguments and passes the double result back as it is.
				const string __id = "getAf1.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getAf2, filled lazily by GetGetAf2Handler.
		/// </summary>
		static Delegate cb_getAf2;
#pragma warning disable 0169
		static Delegate GetGetAf2Handler ()
		{
			if (cb_getAf2 == null)
				cb_getAf2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAf2);
			return cb_getAf2;
		}

		/// <summary>
		/// Resolves the managed peer of the Java object and returns its Af2, so an override in a
		/// managed subclass answers Java's call.
		/// </summary>
		static double n_GetAf2 (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Af2;
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct access to Java field mAf2; the ".D" suffix types it as double.
		/// </summary>
		[Register ("mAf2")]
		public double MAf2 {
			get {
				return _members.InstanceFields.GetDoubleValue ("mAf2.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAf2.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getAf2' and count(parameter)=0]"
		public virtual unsafe double Af2 {
			[Register ("getAf2", "()D", "GetGetAf2Handler")]
			get {
				// Id for Java getAf2 with no parameters and a double result.
				const string __id = "getAf2.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getAodc, which returns an int, so it uses the PP_I delegate shape
		/// like Acc.
		/// </summary>
		static Delegate cb_getAodc;
#pragma warning disable 0169
		static Delegate GetGetAodcHandler ()
		{
			if (cb_getAodc == null)
				cb_getAodc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAodc);
			return cb_getAodc;
		}

		/// <summary>
		/// Answers Java getAodc calls with the managed Aodc value. The peer lookup does not take
		/// ownership of native__this.
		/// </summary>
		static int n_GetAodc (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Aodc;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int field mAodc, read and written directly through "mAodc.I".
		/// </summary>
		[Register ("mAodc")]
		public int MAodc {
			get {
				return _members.InstanceFields.GetInt32Value ("mAodc.I", this);
			}
			set {
				// Any int is accepted and written as is; for example, 0 and -1 are both stored
				// without change.
				_members.InstanceFields.SetValue ("mAodc.I", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getAodc' and count(parameter)=0]"
		public virtual unsafe int Aodc {
			[Register ("getAodc", "()I", "GetGetAodcHandler")]
			get {
				// Signature ()I: no parameters and an int result, read through
				// InvokeVirtualInt32Method.
				const string __id = "getAodc.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getAode, also int-valued.
		/// </summary>
		static Delegate cb_getAode;
#pragma warning disable 0169
		static Delegate GetGetAodeHandler ()
		{
			if (cb_getAode == null)
				cb_getAode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAode);
			return cb_getAode;
		}

		/// <summary>
		/// Managed side of Java getAode for managed-backed objects, answered through the virtual
		/// Aode.
		/// </summary>
		static int n_GetAode (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Aode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int field mAode. Its value and Aode can differ when the Java getter computes
		/// something other than the field.
		/// </summary>
		[Register ("mAode")]
		public int MAode {
			get {
				return _members.InstanceFields.GetInt32Value ("mAode.I", this);
			}
			set {
				// Sets mAode on the Java object directly, without calling any Java setter.
				_members.InstanceFields.SetValue ("mAode.I", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getAode' and count(parameter)=0]"
		public virtual unsafe int Aode {
			[Register ("getAode", "()I", "GetGetAodeHandler")]
			get {
				// Java getAode is called with no arguments and returns an int.
				const string __id = "getAode.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getCic, created by GetGetCicHandler on first use.
		/// </summary>
		static Delegate cb_getCic;
#pragma warning disable 0169
		static Delegate GetGetCicHandler ()
		{
			if (cb_getCic == null)
				cb_getCic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCic);
			return cb_getCic;
		}

		static double n_GetCic (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Cic of the peer when Java calls getCic.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cic;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mCic, bypassing getCic in both directions.
		/// </summary>
		[Register ("mCic")]
		public double MCic {
			get {
				return _members.InstanceFields.GetDoubleValue ("mCic.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCic.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getCic' and count(parameter)=0]"
		public virtual unsafe double Cic {
			[Register ("getCic", "()D", "GetGetCicHandler")]
			get {
				// Id "getCic.()D" for Java getCic, which takes no parameters and returns a double.
				const string __id = "getCic.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getCis, double-valued.
		/// </summary>
		static Delegate cb_getCis;
#pragma warning disable 0169
		static Delegate GetGetCisHandler ()
		{
			if (cb_getCis == null)
				cb_getCis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCis);
			return cb_getCis;
		}

		static double n_GetCis (IntPtr jnienv, IntPtr native__this)
		{
			// Lets a managed override of Cis answer Java calls to getCis.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mCis, reached by name and type through the lookup table.
		/// </summary>
		[Register ("mCis")]
		public double MCis {
			get {
				return _members.InstanceFields.GetDoubleValue ("mCis.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCis.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getCis' and count(parameter)=0]"
		public virtual unsafe double Cis {
			[Register ("getCis", "()D", "GetGetCisHandler")]
			get {
				// Calls Java getCis; the result passes through unchanged.
				const string __id = "getCis.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getCrc.
		/// </summary>
		static Delegate cb_getCrc;
#pragma warning disable 0169
		static Delegate GetGetCrcHandler ()
		{
			if (cb_getCrc == null)
				cb_getCrc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCrc);
			return cb_getCrc;
		}

		static double n_GetCrc (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges Java getCrc calls to the managed Crc of the wrapper that GetObject finds or
			// creates.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Crc;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mCrc, read and written without any Java method.
		/// </summary>
		[Register ("mCrc")]
		public double MCrc {
			get {
				return _members.InstanceFields.GetDoubleValue ("mCrc.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCrc.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getCrc' and count(parameter)=0]"
		public virtual unsafe double Crc {
			[Register ("getCrc", "()D", "GetGetCrcHandler")]
			get {
				// Signature ()D for Java getCrc.
				const string __id = "getCrc.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getCrs.
		/// </summary>
		static Delegate cb_getCrs;
#pragma warning disable 0169
		static Delegate GetGetCrsHandler ()
		{
			if (cb_getCrs == null)
				cb_getCrs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCrs);
			return cb_getCrs;
		}

		static double n_GetCrs (IntPtr jnienv, IntPtr native__this)
		{
			// Answers Java getCrs with the managed Crs value.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Crs;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mCrs; each read goes back to the Java object.
		/// </summary>
		[Register ("mCrs")]
		public double MCrs {
			get {
				return _members.InstanceFields.GetDoubleValue ("mCrs.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCrs.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getCrs' and count(parameter)=0]"
		public virtual unsafe double Crs {
			[Register ("getCrs", "()D", "GetGetCrsHandler")]
			get {
				// Calls Java getCrs with no arguments, returning a double.
				const string __id = "getCrs.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getCuc.
		/// </summary>
		static Delegate cb_getCuc;
#pragma warning disable 0169
		static Delegate GetGetCucHandler ()
		{
			if (cb_getCuc == null)
				cb_getCuc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCuc);
			return cb_getCuc;
		}

		static double n_GetCuc (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Cuc when Java calls getCuc on a managed-backed object.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cuc;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mCuc, accessed directly.
		/// </summary>
		[Register ("mCuc")]
		public double MCuc {
			get {
				return _members.InstanceFields.GetDoubleValue ("mCuc.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCuc.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getCuc' and count(parameter)=0]"
		public virtual unsafe double Cuc {
			[Register ("getCuc", "()D", "GetGetCucHandler")]
			get {
				// Id for Java getCuc: no parameters, double result.
				const string __id = "getCuc.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getCus.
		/// </summary>
		static Delegate cb_getCus;
#pragma warning disable 0169
		static Delegate GetGetCusHandler ()
		{
			if (cb_getCus == null)
				cb_getCus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCus);
			return cb_getCus;
		}

		static double n_GetCus (IntPtr jnienv, IntPtr native__this)
		{
			// Managed answer to Java getCus through the virtual Cus.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mCus, bypassing the getter.
		/// </summary>
		[Register ("mCus")]
		public double MCus {
			get {
				return _members.InstanceFields.GetDoubleValue ("mCus.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCus.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getCus' and count(parameter)=0]"
		public virtual unsafe double Cus {
			[Register ("getCus", "()D", "GetGetCusHandler")]
			get {
				// Calls Java getCus and returns its double.
				const string __id = "getCus.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getDeltaN.
		/// </summary>
		static Delegate cb_getDeltaN;
#pragma warning disable 0169
		static Delegate GetGetDeltaNHandler ()
		{
			if (cb_getDeltaN == null)
				cb_getDeltaN = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDeltaN);
			return cb_getDeltaN;
		}

		static double n_GetDeltaN (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed DeltaN when Java calls getDeltaN.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeltaN;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mDeltaN. The field name keeps its capital N, so the id string must
		/// match that casing exactly.
		/// </summary>
		[Register ("mDeltaN")]
		public double MDeltaN {
			get {
				return _members.InstanceFields.GetDoubleValue ("mDeltaN.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mDeltaN.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getDeltaN' and count(parameter)=0]"
		public virtual unsafe double DeltaN {
			[Register ("getDeltaN", "()D", "GetGetDeltaNHandler")]
			get {
				// Id "getDeltaN.()D", matched case-sensitively against the Java method name.
				const string __id = "getDeltaN.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getEcc.
		/// </summary>
		static Delegate cb_getEcc;
#pragma warning disable 0169
		static Delegate GetGetEccHandler ()
		{
			if (cb_getEcc == null)
				cb_getEcc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetEcc);
			return cb_getEcc;
		}

		static double n_GetEcc (IntPtr jnienv, IntPtr native__this)
		{
			// Answers Java getEcc with the managed Ecc of the peer.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ecc;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mEcc, read and written directly; no range is enforced on this side.
		/// </summary>
		[Register ("mEcc")]
		public double MEcc {
			get {
				return _members.InstanceFields.GetDoubleValue ("mEcc.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mEcc.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getEcc' and count(parameter)=0]"
		public virtual unsafe double Ecc {
			[Register ("getEcc", "()D", "GetGetEccHandler")]
			get {
				// Calls Java getEcc with no arguments.
				const string __id = "getEcc.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getGroupDelay.
		/// </summary>
		static Delegate cb_getGroupDelay;
#pragma warning disable 0169
		static Delegate GetGetGroupDelayHandler ()
		{
			if (cb_getGroupDelay == null)
				cb_getGroupDelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetGroupDelay);
			return cb_getGroupDelay;
		}

		static double n_GetGroupDelay (IntPtr jnienv, IntPtr native__this)
		{
			// Managed answer to Java getGroupDelay through the virtual GroupDelay.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GroupDelay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mGroupDelay, accessed without Java methods.
		/// </summary>
		[Register ("mGroupDelay")]
		public double MGroupDelay {
			get {
				return _members.InstanceFields.GetDoubleValue ("mGroupDelay.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mGroupDelay.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getGroupDelay' and count(parameter)=0]"
		public virtual unsafe double GroupDelay {
			[Register ("getGroupDelay", "()D", "GetGetGroupDelayHandler")]
			get {
				// Signature ()D for Java getGroupDelay.
				const string __id = "getGroupDelay.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getHealth, int-valued, so it uses the PP_I shape.
		/// </summary>
		static Delegate cb_getHealth;
#pragma warning disable 0169
		static Delegate GetGetHealthHandler ()
		{
			if (cb_getHealth == null)
				cb_getHealth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHealth);
			return cb_getHealth;
		}

		static int n_GetHealth (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Health when Java calls getHealth on a managed-backed object.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Health;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int field mHealth, read and written through "mHealth.I".
		/// </summary>
		[Register ("mHealth")]
		public int MHealth {
			get {
				return _members.InstanceFields.GetInt32Value ("mHealth.I", this);
			}
			set {
				// Stores the given int directly; no value is rejected or clamped here.
				_members.InstanceFields.SetValue ("mHealth.I", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getHealth' and count(parameter)=0]"
		public virtual unsafe int Health {
			[Register ("getHealth", "()I", "GetGetHealthHandler")]
			get {
				// Calls Java getHealth; the int result is returned unchanged.
				const string __id = "getHealth.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getI0.
		/// </summary>
		static Delegate cb_getI0;
#pragma warning disable 0169
		static Delegate GetGetI0Handler ()
		{
			if (cb_getI0 == null)
				cb_getI0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetI0);
			return cb_getI0;
		}

		static double n_GetI0 (IntPtr jnienv, IntPtr native__this)
		{
			// Answers Java getI0 with the managed I0.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).I0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mI0, accessed directly.
		/// </summary>
		[Register ("mI0")]
		public double MI0 {
			get {
				return _members.InstanceFields.GetDoubleValue ("mI0.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mI0.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getI0' and count(parameter)=0]"
		public virtual unsafe double I0 {
			[Register ("getI0", "()D", "GetGetI0Handler")]
			get {
				// Id for Java getI0: no parameters, double result.
				const string __id = "getI0.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getIDot.
		/// </summary>
		static Delegate cb_getIDot;
#pragma warning disable 0169
		static Delegate GetGetIDotHandler ()
		{
			if (cb_getIDot == null)
				cb_getIDot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetIDot);
			return cb_getIDot;
		}

		static double n_GetIDot (IntPtr jnienv, IntPtr native__this)
		{
			// Managed answer to Java getIDot through the virtual IDot.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IDot;
		}
#pragma warning restore 0169

		[Register ("mIDot")]
		public double MIDot {
			get {
				return _members.InstanceFields.GetDoubleValue ("mIDot.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIDot.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getIDot' and count(parameter)=0]"
		public virtual unsafe double IDot {
			[Register ("getIDot", "()D", "GetGetIDotHandler")]
			get {
				// Calls Java getIDot with no arguments.
				const string __id = "getIDot.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getM0.
		/// </summary>
		static Delegate cb_getM0;
#pragma warning disable 0169
		static Delegate GetGetM0Handler ()
		{
			if (cb_getM0 == null)
				cb_getM0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetM0);
			return cb_getM0;
		}

		static double n_GetM0 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed M0 when Java calls getM0.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).M0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mM0; the managed name MM0 is the M prefix followed by M0.
		/// </summary>
		[Register ("mM0")]
		public double MM0 {
			get {
				return _members.InstanceFields.GetDoubleValue ("mM0.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mM0.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getM0' and count(parameter)=0]"
		public virtual unsafe double M0 {
			[Register ("getM0", "()D", "GetGetM0Handler")]
			get {
				// Signature ()D for Java getM0.
				const string __id = "getM0.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getOmega.
		/// </summary>
		static Delegate cb_getOmega;
#pragma warning disable 0169
		static Delegate GetGetOmegaHandler ()
		{
			if (cb_getOmega == null)
				cb_getOmega = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetOmega);
			return cb_getOmega;
		}

		static double n_GetOmega (IntPtr jnienv, IntPtr native__this)
		{
			// Answers Java getOmega with the managed Omega.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Omega;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mOmega, which is separate from mOmega0 and mOmegaDot.
		/// </summary>
		[Register ("mOmega")]
		public double MOmega {
			get {
				return _members.InstanceFields.GetDoubleValue ("mOmega.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mOmega.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getOmega' and count(parameter)=0]"
		public virtual unsafe double Omega {
			[Register ("getOmega", "()D", "GetGetOmegaHandler")]
			get {
				// Calls Java getOmega; the id must not be confused with getOmega0 or getOmegaDot.
				const string __id = "getOmega.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getOmega0.
		/// </summary>
		static Delegate cb_getOmega0;
#pragma warning disable 0169
		static Delegate GetGetOmega0Handler ()
		{
			if (cb_getOmega0 == null)
				cb_getOmega0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetOmega0);
			return cb_getOmega0;
		}

		static double n_GetOmega0 (IntPtr jnienv, IntPtr native__this)
		{
			// Managed answer to Java getOmega0 through the virtual Omega0.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Omega0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mOmega0, accessed directly.
		/// </summary>
		[Register ("mOmega0")]
		public double MOmega0 {
			get {
				return _members.InstanceFields.GetDoubleValue ("mOmega0.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mOmega0.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getOmega0' and count(parameter)=0]"
		public virtual unsafe double Omega0 {
			[Register ("getOmega0", "()D", "GetGetOmega0Handler")]
			get {
				// Id for Java getOmega0: no parameters, double result.
				const string __id = "getOmega0.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getOmegaDot.
		/// </summary>
		static Delegate cb_getOmegaDot;
#pragma warning disable 0169
		static Delegate GetGetOmegaDotHandler ()
		{
			if (cb_getOmegaDot == null)
				cb_getOmegaDot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetOmegaDot);
			return cb_getOmegaDot;
		}

		static double n_GetOmegaDot (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed OmegaDot when Java calls getOmegaDot.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OmegaDot;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mOmegaDot, read and written without Java methods.
		/// </summary>
		[Register ("mOmegaDot")]
		public double MOmegaDot {
			get {
				return _members.InstanceFields.GetDoubleValue ("mOmegaDot.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mOmegaDot.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getOmegaDot' and count(parameter)=0]"
		public virtual unsafe double OmegaDot {
			[Register ("getOmegaDot", "()D", "GetGetOmegaDotHandler")]
			get {
				// Calls Java getOmegaDot with no arguments.
				const string __id = "getOmegaDot.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getSqrtA.
		/// </summary>
		static Delegate cb_getSqrtA;
#pragma warning disable 0169
		static Delegate GetGetSqrtAHandler ()
		{
			if (cb_getSqrtA == null)
				cb_getSqrtA = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetSqrtA);
			return cb_getSqrtA;
		}

		static double n_GetSqrtA (IntPtr jnienv, IntPtr native__this)
		{
			// Answers Java getSqrtA with the managed SqrtA of the peer.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SqrtA;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double field mSqrtA, stored as given with no check on sign or range here.
		/// </summary>
		[Register ("mSqrtA")]
		public double MSqrtA {
			get {
				return _members.InstanceFields.GetDoubleValue ("mSqrtA.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSqrtA.D", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getSqrtA' and count(parameter)=0]"
		public virtual unsafe double SqrtA {
			[Register ("getSqrtA", "()D", "GetGetSqrtAHandler")]
			get {
				// Signature ()D for Java getSqrtA.
				const string __id = "getSqrtA.()D";

				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getSvid, int-valued, so it uses the PP_I shape.
		/// </summary>
		static Delegate cb_getSvid;
#pragma warning disable 0169
		static Delegate GetGetSvidHandler ()
		{
			if (cb_getSvid == null)
				cb_getSvid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSvid);
			return cb_getSvid;
		}

		static int n_GetSvid (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Svid when Java calls getSvid.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Svid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int field mSvid, read and written through "mSvid.I".
		/// </summary>
		[Register ("mSvid")]
		public int MSvid {
			get {
				return _members.InstanceFields.GetInt32Value ("mSvid.I", this);
			}
			set {
				// For example, setting MSvid to 7 stores 7 in mSvid at once; Svid returns whatever
				// Java getSvid makes of it.
				_members.InstanceFields.SetValue ("mSvid.I", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getSvid' and count(parameter)=0]"
		public virtual unsafe int Svid {
			[Register ("getSvid", "()I", "GetGetSvidHandler")]
			get {
				// Calls Java getSvid; the int passes back unchanged.
				const string __id = "getSvid.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getToc, int-valued.
		/// </summary>
		static Delegate cb_getToc;
#pragma warning disable 0169
		static Delegate GetGetTocHandler ()
		{
			if (cb_getToc == null)
				cb_getToc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetToc);
			return cb_getToc;
		}

		static int n_GetToc (IntPtr jnienv, IntPtr native__this)
		{
			// Managed answer to Java getToc through the virtual Toc.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Toc;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int field mToc, accessed directly.
		/// </summary>
		[Register ("mToc")]
		public int MToc {
			get {
				return _members.InstanceFields.GetInt32Value ("mToc.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mToc.I", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getToc' and count(parameter)=0]"
		public virtual unsafe int Toc {
			[Register ("getToc", "()I", "GetGetTocHandler")]
			get {
				// Id "getToc.()I": no parameters, int result.
				const string __id = "getToc.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getToe, int-valued.
		/// </summary>
		static Delegate cb_getToe;
#pragma warning disable 0169
		static Delegate GetGetToeHandler ()
		{
			if (cb_getToe == null)
				cb_getToe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetToe);
			return cb_getToe;
		}

		static int n_GetToe (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Toe when Java calls getToe.
			return GetObject<BdsNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Toe;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int field mToe, accessed without Java methods.
		/// </summary>
		[Register ("mToe")]
		public int MToe {
			get {
				return _members.InstanceFields.GetInt32Value ("mToe.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mToe.I", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav']/method[@name='getToe' and count(parameter)=0]"
		public virtual unsafe int Toe {
			[Register ("getToe", "()I", "GetGetToeHandler")]
			get {
				// Calls Java getToe with no arguments and returns its int.
				const string __id = "getToe.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']"
		[Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java class, named with $ as JNI writes inner
			/// classes. Builder members resolve against it, never against the outer BdsNav table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder", typeof (BdsNav.Builder));
			/// <summary>
			/// JNI handle of the builder class. It is declared new so that it does not resolve to
			/// the outer BdsNav.class_ref or the inherited Java.Lang.Object one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base plumbing at the builder's table rather than at BdsNav's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Builder's own Java class handle, used as the wrapper boundary in the same way as in
			/// BdsNav.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type the builder table was built for.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, as needed when a Java method returns one. It is
			/// internal, and since Builder is sealed there are no subclasses to call it.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/constructor[@name='BdsNav.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The builder also has a no-argument Java constructor.
				const string __id = "()V";

				// Skips creation when a Java builder is already attached, so the existing handle
				// is not replaced.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Allocates the Java builder for the runtime type. For this sealed class the
				// runtime type is always Builder.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Attaches and takes ownership of the reference before the constructor call that
				// follows.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java builder constructor; until it returns, builder fields may not hold
				// their initial values.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='acc']"
			[Register ("acc")]
			public int Acc {
				// Java builder field acc; there is no m prefix, unlike the outer mAcc. Reading it
				// shows what the builder currently holds.
				get {
					return _members.InstanceFields.GetInt32Value ("acc.I", this);
				}
				// Sets acc on the Java builder directly instead of through withAcc. Whether build
				// picks it up depends on how the Java build reads the builder.
				set {
					_members.InstanceFields.SetValue ("acc.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='af0']"
			[Register ("af0")]
			public double Af0 {
				// Java builder field af0, typed double by ".D".
				get {
					return _members.InstanceFields.GetDoubleValue ("af0.D", this);
				}
				// Writes af0 straight into the builder; WithAf0 reaches the same data only through
				// the Java method.
				set {
					_members.InstanceFields.SetValue ("af0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='af1']"
			[Register ("af1")]
			public double Af1 {
				// Java builder field af1, read on every access.
				get {
					return _members.InstanceFields.GetDoubleValue ("af1.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("af1.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='af2']"
			[Register ("af2")]
			public double Af2 {
				// Java builder field af2.
				get {
					return _members.InstanceFields.GetDoubleValue ("af2.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("af2.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='aodc']"
			[Register ("aodc")]
			public int Aodc {
				// Java builder int field aodc.
				get {
					return _members.InstanceFields.GetInt32Value ("aodc.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("aodc.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='aode']"
			[Register ("aode")]
			public int Aode {
				// Java builder int field aode.
				get {
					return _members.InstanceFields.GetInt32Value ("aode.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("aode.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='cic']"
			[Register ("cic")]
			public double Cic {
				// Java builder double field cic.
				get {
					return _members.InstanceFields.GetDoubleValue ("cic.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("cic.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='cis']"
			[Register ("cis")]
			public double Cis {
				// Java builder double field cis.
				get {
					return _members.InstanceFields.GetDoubleValue ("cis.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("cis.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='crc']"
			[Register ("crc")]
			public double Crc {
				// Java builder double field crc.
				get {
					return _members.InstanceFields.GetDoubleValue ("crc.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("crc.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='crs']"
			[Register ("crs")]
			public double Crs {
				// Java builder double field crs.
				get {
					return _members.InstanceFields.GetDoubleValue ("crs.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("crs.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='cuc']"
			[Register ("cuc")]
			public double Cuc {
				// Java builder double field cuc.
				get {
					return _members.InstanceFields.GetDoubleValue ("cuc.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("cuc.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='cus']"
			[Register ("cus")]
			public double Cus {
				// Java builder double field cus.
				get {
					return _members.InstanceFields.GetDoubleValue ("cus.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("cus.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='deltaN']"
			[Register ("deltaN")]
			public double DeltaN {
				// Java builder double field deltaN, in camel case with a lowercase first letter.
				get {
					return _members.InstanceFields.GetDoubleValue ("deltaN.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("deltaN.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='ecc']"
			[Register ("ecc")]
			public double Ecc {
				// Java builder double field ecc.
				get {
					return _members.InstanceFields.GetDoubleValue ("ecc.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("ecc.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='groupDelay']"
			[Register ("groupDelay")]
			public double GroupDelay {
				// Java builder double field groupDelay.
				get {
					return _members.InstanceFields.GetDoubleValue ("groupDelay.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("groupDelay.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='health']"
			[Register ("health")]
			public int Health {
				// Java builder int field health. Any int is accepted, since no check happens on
				// this side.
				get {
					return _members.InstanceFields.GetInt32Value ("health.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("health.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='i0']"
			[Register ("i0")]
			public double I0 {
				// Java builder double field i0.
				get {
					return _members.InstanceFields.GetDoubleValue ("i0.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("i0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='iDot']"
			[Register ("iDot")]
			public double IDot {
				// Java builder double field iDot, with a lowercase i, unlike the outer mIDot.
				get {
					return _members.InstanceFields.GetDoubleValue ("iDot.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("iDot.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='m0']"
			[Register ("m0")]
			public double M0 {
				// Java builder double field m0.
				get {
					return _members.InstanceFields.GetDoubleValue ("m0.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("m0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='omega']"
			[Register ("omega")]
			public double Omega {
				// Java builder double field omega.
				get {
					return _members.InstanceFields.GetDoubleValue ("omega.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("omega.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='omega0']"
			[Register ("omega0")]
			public double Omega0 {
				// Java builder double field omega0.
				get {
					return _members.InstanceFields.GetDoubleValue ("omega0.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("omega0.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='omegaDot']"
			[Register ("omegaDot")]
			public double OmegaDot {
				// Java builder double field omegaDot.
				get {
					return _members.InstanceFields.GetDoubleValue ("omegaDot.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("omegaDot.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='sqrtA']"
			[Register ("sqrtA")]
			public double SqrtA {
				// Java builder double field sqrtA.
				get {
					return _members.InstanceFields.GetDoubleValue ("sqrtA.D", this);
				}
				set {
					_members.InstanceFields.SetValue ("sqrtA.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='svid']"
			[Register ("svid")]
			public int Svid {
				// Java builder int field svid.
				get {
					return _members.InstanceFields.GetInt32Value ("svid.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("svid.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='toc']"
			[Register ("toc")]
			public int Toc {
				// Java builder int field toc.
				get {
					return _members.InstanceFields.GetInt32Value ("toc.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("toc.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/field[@name='toe']"
			[Register ("toe")]
			public int Toe {
				// Java builder int field toe.
				get {
					return _members.InstanceFields.GetInt32Value ("toe.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("toe.I", this, value);
				}
			}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='aBdsNav' and count(parameter)=0]"
		[Register ("aBdsNav", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder ABdsNav ()
		{
			// Static Java method aBdsNav, with no parameters and a builder return, so it is called
			// through StaticMethods and needs no instance.
			const string __id = "aBdsNav.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				// The null argument pointer matches the empty parameter list. TransferLocalRef
				// lets the returned wrapper own the Java reference, and GetObject reuses a
				// registered peer for that object when one exists.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav Build ()
		{
			// Java build returns an outer BdsNav, as the L...BdsNav; part of the signature shows.
			const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;";

			try {
				// Calls Java build on this builder and wraps the result as BdsNav through its
				// reference-taking constructor. Which builder values reach the result is decided
				// in Java, not here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='but' and count(parameter)=0]"
		[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder But ()
		{
			// Java but takes no parameters and returns a builder, as the return type in the
			// signature shows.
			const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				// Calls Java but and wraps whatever builder it returns. Whether that is this
				// instance or another one is decided in Java.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withAcc' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withAcc", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithAcc (int p0)
		{
			// Java withAcc takes one int, marked by (I), and returns a builder, so it can be
			// chained.
			const string __id = "withAcc.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				// One-slot argument block on the stack, matching the single parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, WithAcc(3) places 3 in the slot as a JNI int argument.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withAcc and wraps the returned builder. Chaining works on whatever
				// Java returns, which need not be the same managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withAf0' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withAf0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithAf0 (double p0)
		{
			// (D) marks a single double parameter, so p0 is passed as a JNI double.
			const string __id = "withAf0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, WithAf0(0.5) places 0.5 in the only argument slot.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withAf0 and wraps the returned builder for the next chained call.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withAf1' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withAf1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithAf1 (double p0)
		{
			// Java withAf1 takes one double and returns a builder.
			const string __id = "withAf1.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Passes p0 unchanged to Java and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withAf2' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withAf2", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithAf2 (double p0)
		{
			// Java withAf2 takes one double.
			const string __id = "withAf2.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Wraps the builder returned by Java withAf2, owning the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withAodc' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withAodc", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithAodc (int p0)
		{
			// Java withAodc takes one int, matching the int parameter here.
			const string __id = "withAodc.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withAodc and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withAode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withAode", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithAode (int p0)
		{
			// Java withAode takes one int.
			const string __id = "withAode.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withAode and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withCic' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withCic", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithCic (double p0)
		{
			// Java withCic takes one double.
			const string __id = "withCic.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withCic and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withCis' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withCis", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithCis (double p0)
		{
			// Java withCis takes one double.
			const string __id = "withCis.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withCis and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withCrc' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withCrc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithCrc (double p0)
		{
			// Java withCrc takes one double.
			const string __id = "withCrc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withCrc and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withCrs' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withCrs", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithCrs (double p0)
		{
			// Java withCrs takes one double.
			const string __id = "withCrs.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withCrs and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withCuc' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withCuc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithCuc (double p0)
		{
			// Java withCuc takes one double.
			const string __id = "withCuc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withCuc and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withCus' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withCus", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithCus (double p0)
		{
			// Java withCus takes one double.
			const string __id = "withCus.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withCus and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withDeltaN' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withDeltaN", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithDeltaN (double p0)
		{
			// Java withDeltaN takes one double; the method name is matched case-sensitively.
			const string __id = "withDeltaN.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withDeltaN and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withEcc' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withEcc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithEcc (double p0)
		{
			// Java withEcc takes one double.
			const string __id = "withEcc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withEcc and wraps its result. No range check is made on p0 here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withGroupDelay' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withGroupDelay", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithGroupDelay (double p0)
		{
			// Java withGroupDelay takes one double.
			const string __id = "withGroupDelay.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withGroupDelay and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withHealth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withHealth", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithHealth (int p0)
		{
			// Java withHealth takes one int, marked by (I).
			const string __id = "withHealth.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withHealth and wraps its result; any int, including negative values,
				// is passed through.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withI0' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withI0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithI0 (double p0)
		{
			// Java withI0 takes one double.
			const string __id = "withI0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withI0 and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withIDot' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withIDot", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithIDot (double p0)
		{
			// Java withIDot takes one double, with a capital D in the method name.
			const string __id = "withIDot.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withIDot and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withM0' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withM0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithM0 (double p0)
		{
			// Java withM0 takes one double.
			const string __id = "withM0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withM0 and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withOmega' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withOmega", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithOmega (double p0)
		{
			// Java withOmega takes one double; it is distinct from withOmega0 and withOmegaDot.
			const string __id = "withOmega.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withOmega and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withOmega0' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withOmega0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithOmega0 (double p0)
		{
			// Java withOmega0 takes one double.
			const string __id = "withOmega0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withOmega0 and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withOmegaDot' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withOmegaDot", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithOmegaDot (double p0)
		{
			// Java withOmegaDot takes one double.
			const string __id = "withOmegaDot.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withOmegaDot and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withSqrtA' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withSqrtA", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithSqrtA (double p0)
		{
			// Java withSqrtA takes one double.
			const string __id = "withSqrtA.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withSqrtA and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withSvid' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withSvid", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithSvid (int p0)
		{
			// Java withSvid takes one int.
			const string __id = "withSvid.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, WithSvid(7) places 7 in the only slot as a JNI int.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withSvid and wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withToc' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withToc", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithToc (int p0)
		{
			// Java withToc takes one int.
			const string __id = "withToc.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withToc and wraps its result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='BdsNav.Builder']/method[@name='withToe' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withToe", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;", "")]
		public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder WithToe (int p0)
		{
			// Java withToe takes one int and is the last of the with methods.
			const string __id = "withToe.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav$Builder;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls Java withToe and wraps the returned builder, ready for build.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		}
	}
}
