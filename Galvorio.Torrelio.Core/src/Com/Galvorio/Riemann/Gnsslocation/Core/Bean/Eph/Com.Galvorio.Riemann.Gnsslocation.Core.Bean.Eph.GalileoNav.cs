/*
 * Exposes the Java class GalileoNav and its nested Builder to C# through JNI. Neither class has
 * managed instance fields, so every value lives in the Java object and every read or write crosses
 * JNI. Each Java field gets a property that reads or writes it by a "name.type" id: M-prefixed on
 * GalileoNav, plain on Builder. Each Java getter gets a virtual property that invokes it, paired
 * with a cached native callback so a managed subclass override can be reached from Java. A static
 * _members table in each class resolves every id against the registered Java class name. A
 * GalileoNav can come from its public constructor, or from a Builder whose With calls are chained
 * and finished with Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav", DoNotGenerateAcw=true)]
	public class GalileoNav : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mAf0']"
		[Register ("mAf0")]
		public double MAf0 {
			// Reads the Java field mAf0 afresh on every access. In the id "mAf0.D", the part
			// before the dot is the Java field name and the letter after it is the JNI type, D for
			// double. Nothing is cached in the wrapper, so a change made by Java code shows up on
			// the next read. This reads the field directly and does not go through getAf0, which
			// is what the Af0 property calls.
			get {
				const string __id = "mAf0.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes value straight into the Java field. The id must name the field and its exact
			// JNI type: if either is wrong, the JNI field lookup fails at run time, because the
			// compiler never checks these strings.
			set {
				const string __id = "mAf0.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mAf1']"
		[Register ("mAf1")]
		public double MAf1 {
			// Same direct field access as MAf0, here for the double field mAf1; any logic inside
			// the Java getter getAf1 is skipped.
			get {
				const string __id = "mAf1.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Setting 1.5 stores 1.5 in the Java field mAf1, and a later MAf1 read returns 1.5
			// unless Java code has written the field in between.
			set {
				const string __id = "mAf1.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mAf2']"
		[Register ("mAf2")]
		public double MAf2 {
			// Direct read of the double field mAf2; the getter id and the setter id must stay
			// identical so both sides touch the same field.
			get {
				const string __id = "mAf2.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mAf2 in the Java object. The double value is passed to SetValue unchanged,
			// with no range check on the managed side.
			set {
				const string __id = "mAf2.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mCic']"
		[Register ("mCic")]
		public double MCic {
			// Reads the Java double field mCic by its "mCic.D" id, bypassing the Java getter
			// getCic that Cic calls.
			get {
				const string __id = "mCic.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Stores value in mCic; the overload of SetValue chosen by the compiler follows the C#
			// type of value, double here, and matches the D in the id.
			set {
				const string __id = "mCic.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mCis']"
		[Register ("mCis")]
		public double MCis {
			// Direct read of the Java double field mCis; every call is a fresh JNI field read.
			get {
				const string __id = "mCis.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mCis. Renaming the Java field would require changing both id strings here,
			// the Register attribute above and the Metadata path together.
			set {
				const string __id = "mCis.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mClockModelId']"
		[Register ("mClockModelId")]
		public int MClockModelId {
			get {
				const string __id = "mClockModelId.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mClockModelId.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mCrc']"
		[Register ("mCrc")]
		public double MCrc {
			// Reads the Java double field mCrc directly, with the same "name.D" id pattern as the
			// other double fields.
			get {
				const string __id = "mCrc.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mCrc in the Java object; the managed wrapper keeps no copy, so only the Java
			// field changes.
			set {
				const string __id = "mCrc.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mCrs']"
		[Register ("mCrs")]
		public double MCrs {
			// Direct read of the Java double field mCrs; a getter and a setter that differ only in
			// direction share one id.
			get {
				const string __id = "mCrs.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mCrs through JNI; nothing on the managed side validates or transforms the
			// value.
			set {
				const string __id = "mCrs.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mCuc']"
		[Register ("mCuc")]
		public double MCuc {
			// Reads the Java double field mCuc, skipping the Java getter getCuc used by the Cuc
			// property.
			get {
				const string __id = "mCuc.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Stores value into mCuc; the change is visible to Java code as soon as SetValue
			// returns.
			set {
				const string __id = "mCuc.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mCus']"
		[Register ("mCus")]
		public double MCus {
			// Direct read of the Java double field mCus by the id "mCus.D".
			get {
				const string __id = "mCus.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mCus on the Java object behind this wrapper.
			set {
				const string __id = "mCus.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mDeltaN']"
		[Register ("mDeltaN")]
		public double MDeltaN {
			// Reads the Java double field mDeltaN. The capital N in the Java name is kept in the
			// id, since JNI field names are case-sensitive.
			get {
				const string __id = "mDeltaN.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mDeltaN; an id spelled with a different case would name a different field and
			// fail the lookup.
			set {
				const string __id = "mDeltaN.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mEcc']"
		[Register ("mEcc")]
		public double MEcc {
			// Reads the Java double field mEcc afresh from the Java object.
			get {
				const string __id = "mEcc.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mEcc on the Java object behind this wrapper.
			set {
				const string __id = "mEcc.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mGroupDelay']"
		[Register ("mGroupDelay")]
		public double MGroupDelay {
			// Direct read of the Java double field mGroupDelay, bypassing getGroupDelay.
			get {
				const string __id = "mGroupDelay.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mGroupDelay; a value set here is what a direct read returns next, whatever
			// the Java getter may compute.
			set {
				const string __id = "mGroupDelay.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mHealth']"
		[Register ("mHealth")]
		public int MHealth {
			get {
				const string __id = "mHealth.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes mHealth as a 32-bit int; a value stored here comes back unchanged on the next
			// MHealth read unless Java code writes the field in between.
			set {
				const string __id = "mHealth.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mI0']"
		[Register ("mI0")]
		public double MI0 {
			// Reads the Java double field mI0; the digit is part of the field name in the id.
			get {
				const string __id = "mI0.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mI0 on the Java object behind this wrapper.
			set {
				const string __id = "mI0.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mIDot']"
		[Register ("mIDot")]
		public double MIDot {
			// Reads the Java double field mIDot. Its name has a capital I, while the getter bound
			// further down is getiDot with a lower-case i; the two ids must keep their own
			// spellings.
			get {
				const string __id = "mIDot.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mIDot; this does not go through any Java method, so getiDot is not involved.
			set {
				const string __id = "mIDot.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mIodc']"
		[Register ("mIodc")]
		public int MIodc {
			// Reads the Java int field mIodc with GetInt32Value.
			get {
				const string __id = "mIodc.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes mIodc as an int on the Java object.
			set {
				const string __id = "mIodc.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mIode']"
		[Register ("mIode")]
		public int MIode {
			// Reads the Java int field mIode; the name differs from mIodc by one letter, so the
			// two ids are easy to swap by mistake.
			get {
				const string __id = "mIode.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes mIode on the Java object behind this wrapper.
			set {
				const string __id = "mIode.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mM0']"
		[Register ("mM0")]
		public double MM0 {
			// Reads the Java double field mM0 by the id "mM0.D".
			get {
				const string __id = "mM0.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mM0 on the Java object behind this wrapper.
			set {
				const string __id = "mM0.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mNumClockModel']"
		[Register ("mNumClockModel")]
		public int MNumClockModel {
			// Reads the Java int field mNumClockModel with GetInt32Value; the wrapper puts no
			// bound on the returned value.
			get {
				const string __id = "mNumClockModel.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes mNumClockModel; any int, including zero or a negative number, is passed to
			// Java as given.
			set {
				const string __id = "mNumClockModel.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mOmega']"
		[Register ("mOmega")]
		public double MOmega {
			// Reads the Java double field mOmega; it is a separate field from mOmega0 and
			// mOmegaDot, each with its own id.
			get {
				const string __id = "mOmega.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mOmega on the Java object behind this wrapper.
			set {
				const string __id = "mOmega.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mOmega0']"
		[Register ("mOmega0")]
		public double MOmega0 {
			// Reads the Java double field mOmega0.
			get {
				const string __id = "mOmega0.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mOmega0 on the Java object behind this wrapper.
			set {
				const string __id = "mOmega0.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mOmegaDot']"
		[Register ("mOmegaDot")]
		public double MOmegaDot {
			// Reads the Java double field mOmegaDot, bypassing getOmegaDot.
			get {
				const string __id = "mOmegaDot.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mOmegaDot on the Java object behind this wrapper.
			set {
				const string __id = "mOmegaDot.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mSqrtA']"
		[Register ("mSqrtA")]
		public double MSqrtA {
			// Reads the Java double field mSqrtA directly; the value is returned exactly as
			// stored.
			get {
				const string __id = "mSqrtA.D";
			
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes mSqrtA; the value is passed to Java as given, with no check on its range.
			set {
				const string __id = "mSqrtA.D";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mSvid']"
		[Register ("mSvid")]
		public int MSvid {
			// Reads the Java int field mSvid with GetInt32Value.
			get {
				const string __id = "mSvid.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes mSvid on the Java object behind this wrapper.
			set {
				const string __id = "mSvid.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mToc']"
		[Register ("mToc")]
		public int MToc {
			// Reads the Java int field mToc as a 32-bit int.
			get {
				const string __id = "mToc.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes mToc as an int; Java ints are 32-bit, like C# int, so no narrowing happens in
			// either direction.
			set {
				const string __id = "mToc.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/field[@name='mToe']"
		[Register ("mToe")]
		public int MToe {
			// Reads the Java int field mToe, the last of the field properties on GalileoNav.
			get {
				const string __id = "mToe.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes mToe on the Java object behind this wrapper.
			set {
				const string __id = "mToe.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Gives the raw JNI handle of the Java class registered in _members. The new modifier
		/// hides the base class member of the same name, so code in this type gets GalileoNav's
		/// class rather than a base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class name given here. Every field id, method id and
		/// constructor call in GalileoNav is resolved through this table, so the name must match
		/// both the Java class and the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav", typeof (GalileoNav));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unable to change public API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's member table, so members inherited from
			// the base resolve against GalileoNav's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unable to change public API but delaring new")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's own Java class and managed
			// type to the Java.Lang.Object base. The base compares them with the instance's
			// runtime type to tell a plain GalileoNav from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unable to change public API but delaring new")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed half of the pair: the type recorded in _members, which is GalileoNav
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the JNI reference or leaves it with the caller. GetObject uses this path when it makes a
		/// wrapper, for example for the result of Builder.Build.
		/// </summary>
		protected GalileoNav (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/constructor[@name='GalileoNav' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GalileoNav () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when the body runs, the Java object exists already,
			// so the constructor returns rather than create a second one and orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Passes this.GetType(), so a managed subclass gets a Java object matching its own
				// registered class rather than plain GalileoNav; ()V selects the no-argument Java
				// constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle must be attached before FinishCreateInstance runs, because that call
				// receives this. TransferLocalRef lets the wrapper take over the local reference
				// returned by StartCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same ()V signature used to start it; the two
				// signatures must agree.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getAf0; it stays null until GetGetAf0Handler first runs and
		/// is reused afterwards.
		/// </summary>
		static Delegate cb_getAf0;
#pragma warning restore 0649

		/// <summary>
		/// The Register attribute on Af0's getter names this method. The runtime calls it when it
		/// binds getAf0 for a managed subclass, so that Java calls reach managed code. The delegate
		/// is built on the first call only.
		/// </summary>
		static Delegate GetGetAf0Handler ()
		{
			// CreateDelegate wraps n_GetAf0 for the JNI boundary. The _JniMarshal_PP_D cast fixes
			// the delegate shape: two pointers in, a double out.
			if (cb_getAf0 == null)
				cb_getAf0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAf0);
			return cb_getAf0;
		}

		/// <summary>
		/// Java reaches this when it calls getAf0 on an object with a managed peer. It looks up the
		/// peer for native__this and returns its Af0, so a subclass override runs.
		/// </summary>
		static double n_GetAf0 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame; the lookup must
			// neither keep nor release it.
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Af0;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getAf1, filled on first use by GetGetAf1Handler.
		/// </summary>
		static Delegate cb_getAf1;
#pragma warning restore 0649

		/// <summary>
		/// Connector named by Af1's Register attribute; it builds the getAf1 callback once and
		/// returns the same delegate on later calls.
		/// </summary>
		static Delegate GetGetAf1Handler ()
		{
			if (cb_getAf1 == null)
				cb_getAf1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAf1);
			return cb_getAf1;
		}

		/// <summary>
		/// Java-to-managed entry for getAf1: finds the managed peer and returns its Af1, running
		/// any override.
		/// </summary>
		static double n_GetAf1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Af1;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getAf2.
		/// </summary>
		static Delegate cb_getAf2;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getAf2; after the first call, the null check returns the cached delegate
		/// without building a new one.
		/// </summary>
		static Delegate GetGetAf2Handler ()
		{
			if (cb_getAf2 == null)
				cb_getAf2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAf2);
			return cb_getAf2;
		}

		/// <summary>
		/// Java-to-managed entry for getAf2. The peer is looked up without taking over the native
		/// reference, then its Af2 is returned.
		/// </summary>
		static double n_GetAf2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Af2;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getCic.
		/// </summary>
		static Delegate cb_getCic;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getCic, named in Cic's Register attribute; the name strings must match
		/// this method exactly.
		/// </summary>
		static Delegate GetGetCicHandler ()
		{
			if (cb_getCic == null)
				cb_getCic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCic);
			return cb_getCic;
		}

		/// <summary>
		/// Java-to-managed entry for getCic; it returns the peer's Cic as a double.
		/// </summary>
		static double n_GetCic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cic;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getCis.
		/// </summary>
		static Delegate cb_getCis;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getCis; it creates the double-returning callback once.
		/// </summary>
		static Delegate GetGetCisHandler ()
		{
			if (cb_getCis == null)
				cb_getCis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCis);
			return cb_getCis;
		}

		/// <summary>
		/// Java-to-managed entry for getCis; it returns the Cis value of the peer found for
		/// native__this.
		/// </summary>
		static double n_GetCis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cis;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getClockModelId.
		/// </summary>
		static Delegate cb_getClockModelId;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getClockModelId. The cast just below uses _JniMarshal_PP_I, the
		/// int-returning shape, because the Java getter returns I.
		/// </summary>
		static Delegate GetGetClockModelIdHandler ()
		{
			if (cb_getClockModelId == null)
				cb_getClockModelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetClockModelId);
			return cb_getClockModelId;
		}

		static int n_GetClockModelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClockModelId;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getCrc.
		/// </summary>
		static Delegate cb_getCrc;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getCrc; it builds the getCrc callback once.
		/// </summary>
		static Delegate GetGetCrcHandler ()
		{
			if (cb_getCrc == null)
				cb_getCrc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCrc);
			return cb_getCrc;
		}

		/// <summary>
		/// Java-to-managed entry for getCrc; it returns the peer's Crc.
		/// </summary>
		static double n_GetCrc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Crc;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getCrs.
		/// </summary>
		static Delegate cb_getCrs;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getCrs, named in the Register attribute on Crs.
		/// </summary>
		static Delegate GetGetCrsHandler ()
		{
			if (cb_getCrs == null)
				cb_getCrs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCrs);
			return cb_getCrs;
		}

		/// <summary>
		/// Java-to-managed entry for getCrs.
		/// </summary>
		static double n_GetCrs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Crs;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getCuc.
		/// </summary>
		static Delegate cb_getCuc;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getCuc; it builds the callback on first use.
		/// </summary>
		static Delegate GetGetCucHandler ()
		{
			if (cb_getCuc == null)
				cb_getCuc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCuc);
			return cb_getCuc;
		}

		/// <summary>
		/// Java-to-managed entry for getCuc; it returns the peer's Cuc.
		/// </summary>
		static double n_GetCuc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cuc;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getCus.
		/// </summary>
		static Delegate cb_getCus;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getCus.
		/// </summary>
		static Delegate GetGetCusHandler ()
		{
			if (cb_getCus == null)
				cb_getCus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCus);
			return cb_getCus;
		}

		/// <summary>
		/// Java-to-managed entry for getCus.
		/// </summary>
		static double n_GetCus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cus;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getDeltaN.
		/// </summary>
		static Delegate cb_getDeltaN;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getDeltaN; it builds the callback on first use.
		/// </summary>
		static Delegate GetGetDeltaNHandler ()
		{
			if (cb_getDeltaN == null)
				cb_getDeltaN = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDeltaN);
			return cb_getDeltaN;
		}

		/// <summary>
		/// Java-to-managed entry for getDeltaN; it returns the peer's DeltaN as a double.
		/// </summary>
		static double n_GetDeltaN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeltaN;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getEcc.
		/// </summary>
		static Delegate cb_getEcc;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getEcc.
		/// </summary>
		static Delegate GetGetEccHandler ()
		{
			if (cb_getEcc == null)
				cb_getEcc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetEcc);
			return cb_getEcc;
		}

		/// <summary>
		/// Java-to-managed entry for getEcc.
		/// </summary>
		static double n_GetEcc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ecc;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getGroupDelay.
		/// </summary>
		static Delegate cb_getGroupDelay;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getGroupDelay; it builds the callback on first use.
		/// </summary>
		static Delegate GetGetGroupDelayHandler ()
		{
			if (cb_getGroupDelay == null)
				cb_getGroupDelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetGroupDelay);
			return cb_getGroupDelay;
		}

		/// <summary>
		/// Java-to-managed entry for getGroupDelay.
		/// </summary>
		static double n_GetGroupDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupDelay;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getHealth.
		/// </summary>
		static Delegate cb_getHealth;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getHealth; it uses the int-returning _JniMarshal_PP_I shape to match ()I.
		/// </summary>
		static Delegate GetGetHealthHandler ()
		{
			if (cb_getHealth == null)
				cb_getHealth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHealth);
			return cb_getHealth;
		}

		/// <summary>
		/// Java-to-managed entry for getHealth; it returns the peer's Health as an int.
		/// </summary>
		static int n_GetHealth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Health;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getI0.
		/// </summary>
		static Delegate cb_getI0;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getI0.
		/// </summary>
		static Delegate GetGetI0Handler ()
		{
			if (cb_getI0 == null)
				cb_getI0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetI0);
			return cb_getI0;
		}

		/// <summary>
		/// Java-to-managed entry for getI0.
		/// </summary>
		static double n_GetI0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.I0;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getIodc.
		/// </summary>
		static Delegate cb_getIodc;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getIodc; it uses the int-returning shape.
		/// </summary>
		static Delegate GetGetIodcHandler ()
		{
			if (cb_getIodc == null)
				cb_getIodc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIodc);
			return cb_getIodc;
		}

		/// <summary>
		/// Java-to-managed entry for getIodc.
		/// </summary>
		static int n_GetIodc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Iodc;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getIode.
		/// </summary>
		static Delegate cb_getIode;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getIode; it uses the int-returning shape.
		/// </summary>
		static Delegate GetGetIodeHandler ()
		{
			if (cb_getIode == null)
				cb_getIode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIode);
			return cb_getIode;
		}

		/// <summary>
		/// Java-to-managed entry for getIode.
		/// </summary>
		static int n_GetIode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Iode;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getM0.
		/// </summary>
		static Delegate cb_getM0;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getM0.
		/// </summary>
		static Delegate GetGetM0Handler ()
		{
			if (cb_getM0 == null)
				cb_getM0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetM0);
			return cb_getM0;
		}

		/// <summary>
		/// Java-to-managed entry for getM0.
		/// </summary>
		static double n_GetM0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.M0;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getNumClockModel.
		/// </summary>
		static Delegate cb_getNumClockModel;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getNumClockModel; it uses the int-returning shape.
		/// </summary>
		static Delegate GetGetNumClockModelHandler ()
		{
			if (cb_getNumClockModel == null)
				cb_getNumClockModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumClockModel);
			return cb_getNumClockModel;
		}

		/// <summary>
		/// Java-to-managed entry for getNumClockModel.
		/// </summary>
		static int n_GetNumClockModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumClockModel;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getOmega.
		/// </summary>
		static Delegate cb_getOmega;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getOmega.
		/// </summary>
		static Delegate GetGetOmegaHandler ()
		{
			if (cb_getOmega == null)
				cb_getOmega = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetOmega);
			return cb_getOmega;
		}

		/// <summary>
		/// Java-to-managed entry for getOmega.
		/// </summary>
		static double n_GetOmega (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Omega;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getOmega0.
		/// </summary>
		static Delegate cb_getOmega0;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getOmega0.
		/// </summary>
		static Delegate GetGetOmega0Handler ()
		{
			if (cb_getOmega0 == null)
				cb_getOmega0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetOmega0);
			return cb_getOmega0;
		}

		/// <summary>
		/// Java-to-managed entry for getOmega0.
		/// </summary>
		static double n_GetOmega0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Omega0;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getOmegaDot.
		/// </summary>
		static Delegate cb_getOmegaDot;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getOmegaDot.
		/// </summary>
		static Delegate GetGetOmegaDotHandler ()
		{
			if (cb_getOmegaDot == null)
				cb_getOmegaDot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetOmegaDot);
			return cb_getOmegaDot;
		}

		/// <summary>
		/// Java-to-managed entry for getOmegaDot.
		/// </summary>
		static double n_GetOmegaDot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OmegaDot;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getSqrtA.
		/// </summary>
		static Delegate cb_getSqrtA;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getSqrtA.
		/// </summary>
		static Delegate GetGetSqrtAHandler ()
		{
			if (cb_getSqrtA == null)
				cb_getSqrtA = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetSqrtA);
			return cb_getSqrtA;
		}

		/// <summary>
		/// Java-to-managed entry for getSqrtA.
		/// </summary>
		static double n_GetSqrtA (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SqrtA;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getSvid.
		/// </summary>
		static Delegate cb_getSvid;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getSvid; it uses the int-returning shape.
		/// </summary>
		static Delegate GetGetSvidHandler ()
		{
			if (cb_getSvid == null)
				cb_getSvid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSvid);
			return cb_getSvid;
		}

		/// <summary>
		/// Java-to-managed entry for getSvid.
		/// </summary>
		static int n_GetSvid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Svid;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getToc.
		/// </summary>
		static Delegate cb_getToc;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getToc; it uses the int-returning shape.
		/// </summary>
		static Delegate GetGetTocHandler ()
		{
			if (cb_getToc == null)
				cb_getToc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetToc);
			return cb_getToc;
		}

		/// <summary>
		/// Java-to-managed entry for getToc.
		/// </summary>
		static int n_GetToc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Toc;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getToe.
		/// </summary>
		static Delegate cb_getToe;
#pragma warning restore 0649

		/// <summary>
		/// Connector for getToe; it uses the int-returning shape.
		/// </summary>
		static Delegate GetGetToeHandler ()
		{
			if (cb_getToe == null)
				cb_getToe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetToe);
			return cb_getToe;
		}

		/// <summary>
		/// Java-to-managed entry for getToe.
		/// </summary>
		static int n_GetToe (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Toe;
		}
#pragma warning disable 0649
		/// <summary>
		/// Cached callback delegate for getiDot. The lower-case i follows the Java method name, not
		/// the field name mIDot.
		/// </summary>
		static Delegate cb_getiDot;
#pragma warning restore 0649

		/// <summary>
		/// Connector named in the Register attribute on the GetiDot method, which is bound as a
		/// method rather than a property.
		/// </summary>
		static Delegate GetGetiDotHandler ()
		{
			if (cb_getiDot == null)
				cb_getiDot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetiDot);
			return cb_getiDot;
		}

		/// <summary>
		/// Java-to-managed entry for getiDot. Unlike the others, it calls the GetiDot() method on
		/// the peer rather than reading a property.
		/// </summary>
		static double n_GetiDot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetiDot ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getAf0' and count(parameter)=0]"
		public virtual unsafe double Af0 {
			// The getter's Register attribute links it to Java's getAf0 with signature ()D and to
			// GetGetAf0Handler, which is how a managed override becomes callable from Java.
			[Register ("getAf0", "()D", "GetGetAf0Handler")]
			get {
				const string __id = "getAf0.()D";
				try {

					// InvokeVirtualDoubleMethod makes a normal virtual JNI call when this instance
					// is exactly GalileoNav, and a non-virtual call otherwise. That way base.Af0
					// inside a managed override reaches Java's getAf0 instead of looping back into
					// the override. null means no arguments.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getAf1' and count(parameter)=0]"
		public virtual unsafe double Af1 {
			// Links Af1 to Java's getAf1 ()D and to its connector, GetGetAf1Handler.
			[Register ("getAf1", "()D", "GetGetAf1Handler")]
			get {
				const string __id = "getAf1.()D";
				try {

					// Calls getAf1 with no arguments; dispatch follows the same virtual or
					// non-virtual rule as Af0.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getAf2' and count(parameter)=0]"
		public virtual unsafe double Af2 {
			// Links Af2 to Java's getAf2 ()D and to GetGetAf2Handler.
			[Register ("getAf2", "()D", "GetGetAf2Handler")]
			get {
				const string __id = "getAf2.()D";
				try {

					// Calls getAf2 through JNI and returns the double it gives back.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getCic' and count(parameter)=0]"
		public virtual unsafe double Cic {
			// Links Cic to Java's getCic ()D; the handler name must match GetGetCicHandler
			// exactly, or the connector cannot be found.
			[Register ("getCic", "()D", "GetGetCicHandler")]
			get {
				const string __id = "getCic.()D";
				try {

					// Calls getCic. Unlike MCic, this runs whatever logic the Java getter has.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getCis' and count(parameter)=0]"
		public virtual unsafe double Cis {
			// Links Cis to Java's getCis ()D and to its connector.
			[Register ("getCis", "()D", "GetGetCisHandler")]
			get {
				const string __id = "getCis.()D";
				try {

					// Calls getCis through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getClockModelId' and count(parameter)=0]"
		public virtual unsafe int ClockModelId {
			[Register ("getClockModelId", "()I", "GetGetClockModelIdHandler")]
			get {
				const string __id = "getClockModelId.()I";
				try {

					// Calls getClockModelId and returns the int from Java.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getCrc' and count(parameter)=0]"
		public virtual unsafe double Crc {
			// Links Crc to Java's getCrc ()D.
			[Register ("getCrc", "()D", "GetGetCrcHandler")]
			get {
				const string __id = "getCrc.()D";
				try {

					// Calls getCrc through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getCrs' and count(parameter)=0]"
		public virtual unsafe double Crs {
			// Links Crs to Java's getCrs ()D.
			[Register ("getCrs", "()D", "GetGetCrsHandler")]
			get {
				const string __id = "getCrs.()D";
				try {

					// Calls getCrs through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getCuc' and count(parameter)=0]"
		public virtual unsafe double Cuc {
			// Links Cuc to Java's getCuc ()D.
			[Register ("getCuc", "()D", "GetGetCucHandler")]
			get {
				const string __id = "getCuc.()D";
				try {

					// Calls getCuc through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getCus' and count(parameter)=0]"
		public virtual unsafe double Cus {
			// Links Cus to Java's getCus ()D.
			[Register ("getCus", "()D", "GetGetCusHandler")]
			get {
				const string __id = "getCus.()D";
				try {

					// Calls getCus through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getDeltaN' and count(parameter)=0]"
		public virtual unsafe double DeltaN {
			// Links DeltaN to Java's getDeltaN ()D.
			[Register ("getDeltaN", "()D", "GetGetDeltaNHandler")]
			get {
				const string __id = "getDeltaN.()D";
				try {

					// Calls getDeltaN through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getEcc' and count(parameter)=0]"
		public virtual unsafe double Ecc {
			// Links Ecc to Java's getEcc ()D.
			[Register ("getEcc", "()D", "GetGetEccHandler")]
			get {
				const string __id = "getEcc.()D";
				try {

					// Calls getEcc through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getGroupDelay' and count(parameter)=0]"
		public virtual unsafe double GroupDelay {
			// Links GroupDelay to Java's getGroupDelay ()D.
			[Register ("getGroupDelay", "()D", "GetGetGroupDelayHandler")]
			get {
				const string __id = "getGroupDelay.()D";
				try {

					// Calls getGroupDelay through JNI; the result may differ from MGroupDelay if
					// the Java getter does more than return the field.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getHealth' and count(parameter)=0]"
		public virtual unsafe int Health {
			// Links Health to Java's getHealth with the int signature ()I.
			[Register ("getHealth", "()I", "GetGetHealthHandler")]
			get {
				const string __id = "getHealth.()I";
				try {

					// Calls getHealth and returns its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getI0' and count(parameter)=0]"
		public virtual unsafe double I0 {
			// Links I0 to Java's getI0 ()D.
			[Register ("getI0", "()D", "GetGetI0Handler")]
			get {
				const string __id = "getI0.()D";
				try {

					// Calls getI0 through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getIodc' and count(parameter)=0]"
		public virtual unsafe int Iodc {
			// Links Iodc to Java's getIodc ()I.
			[Register ("getIodc", "()I", "GetGetIodcHandler")]
			get {
				const string __id = "getIodc.()I";
				try {

					// Calls getIodc and returns its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getIode' and count(parameter)=0]"
		public virtual unsafe int Iode {
			// Links Iode to Java's getIode ()I.
			[Register ("getIode", "()I", "GetGetIodeHandler")]
			get {
				const string __id = "getIode.()I";
				try {

					// Calls getIode and returns its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getM0' and count(parameter)=0]"
		public virtual unsafe double M0 {
			// Links M0 to Java's getM0 ()D.
			[Register ("getM0", "()D", "GetGetM0Handler")]
			get {
				const string __id = "getM0.()D";
				try {

					// Calls getM0 through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getNumClockModel' and count(parameter)=0]"
		public virtual unsafe int NumClockModel {
			// Links NumClockModel to Java's getNumClockModel ()I.
			[Register ("getNumClockModel", "()I", "GetGetNumClockModelHandler")]
			get {
				const string __id = "getNumClockModel.()I";
				try {

					// Calls getNumClockModel and returns its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getOmega' and count(parameter)=0]"
		public virtual unsafe double Omega {
			// Links Omega to Java's getOmega ()D.
			[Register ("getOmega", "()D", "GetGetOmegaHandler")]
			get {
				const string __id = "getOmega.()D";
				try {

					// Calls getOmega through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getOmega0' and count(parameter)=0]"
		public virtual unsafe double Omega0 {
			// Links Omega0 to Java's getOmega0 ()D.
			[Register ("getOmega0", "()D", "GetGetOmega0Handler")]
			get {
				const string __id = "getOmega0.()D";
				try {

					// Calls getOmega0 through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getOmegaDot' and count(parameter)=0]"
		public virtual unsafe double OmegaDot {
			// Links OmegaDot to Java's getOmegaDot ()D.
			[Register ("getOmegaDot", "()D", "GetGetOmegaDotHandler")]
			get {
				const string __id = "getOmegaDot.()D";
				try {

					// Calls getOmegaDot through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getSqrtA' and count(parameter)=0]"
		public virtual unsafe double SqrtA {
			// Links SqrtA to Java's getSqrtA ()D.
			[Register ("getSqrtA", "()D", "GetGetSqrtAHandler")]
			get {
				const string __id = "getSqrtA.()D";
				try {

					// Calls getSqrtA through JNI.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getSvid' and count(parameter)=0]"
		public virtual unsafe int Svid {
			// Links Svid to Java's getSvid ()I.
			[Register ("getSvid", "()I", "GetGetSvidHandler")]
			get {
				const string __id = "getSvid.()I";
				try {

					// Calls getSvid and returns its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getToc' and count(parameter)=0]"
		public virtual unsafe int Toc {
			// Links Toc to Java's getToc ()I.
			[Register ("getToc", "()I", "GetGetTocHandler")]
			get {
				const string __id = "getToc.()I";
				try {

					// Calls getToc and returns its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getToe' and count(parameter)=0]"
		public virtual unsafe int Toe {
			// Links Toe to Java's getToe ()I.
			[Register ("getToe", "()I", "GetGetToeHandler")]
			get {
				const string __id = "getToe.()I";
				try {

					// Calls getToe and returns its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav']/method[@name='getiDot' and count(parameter)=0]"
		[Register ("getiDot", "()D", "GetGetiDotHandler")]
		public virtual unsafe double GetiDot ()
		{
			// The id keeps Java's lower-case spelling getiDot. Because this is a method and not a
			// property, callers write GetiDot() and cannot use IDot here.
			const string __id = "getiDot.()D";
			try {

				// Same virtual or non-virtual dispatch as the getter properties, returning a
				// double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']"
		[Register ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='af0']"
			[Register ("af0")]
			public double Af0 {
				// Reads the Builder's own Java double field af0, which is separate from
				// GalileoNav's mAf0. Inside Builder, _members means Builder's table, so these ids
				// are looked up on the Builder class.
				get {
					const string __id = "af0.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes af0 on the Builder directly. WithAf0 calls a Java method instead; the two
				// are separate paths into the Builder.
				set {
					const string __id = "af0.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='af1']"
			[Register ("af1")]
			public double Af1 {
				// Reads the Builder's double field af1.
				get {
					const string __id = "af1.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's af1 field without calling withAf1.
				set {
					const string __id = "af1.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='af2']"
			[Register ("af2")]
			public double Af2 {
				// Reads the Builder's double field af2.
				get {
					const string __id = "af2.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's af2 field.
				set {
					const string __id = "af2.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='cic']"
			[Register ("cic")]
			public double Cic {
				// Reads the Builder's double field cic; Builder field names have no m prefix, so
				// the ids differ from GalileoNav's.
				get {
					const string __id = "cic.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's cic field.
				set {
					const string __id = "cic.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='cis']"
			[Register ("cis")]
			public double Cis {
				// Reads the Builder's double field cis.
				get {
					const string __id = "cis.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's cis field.
				set {
					const string __id = "cis.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='clockModelId']"
			[Register ("clockModelId")]
			public int ClockModelId {
				// Reads the Builder's int field clockModelId, typed I.
				get {
					const string __id = "clockModelId.I";
				
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes clockModelId as an int.
				set {
					const string __id = "clockModelId.I";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='crc']"
			[Register ("crc")]
			public double Crc {
				// Reads the Builder's double field crc.
				get {
					const string __id = "crc.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's crc field.
				set {
					const string __id = "crc.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='crs']"
			[Register ("crs")]
			public double Crs {
				// Reads the Builder's double field crs.
				get {
					const string __id = "crs.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's crs field.
				set {
					const string __id = "crs.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='cuc']"
			[Register ("cuc")]
			public double Cuc {
				// Reads the Builder's double field cuc.
				get {
					const string __id = "cuc.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's cuc field.
				set {
					const string __id = "cuc.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='cus']"
			[Register ("cus")]
			public double Cus {
				// Reads the Builder's double field cus.
				get {
					const string __id = "cus.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's cus field.
				set {
					const string __id = "cus.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='deltaN']"
			[Register ("deltaN")]
			public double DeltaN {
				// Reads the Builder's double field deltaN.
				get {
					const string __id = "deltaN.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's deltaN field.
				set {
					const string __id = "deltaN.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='ecc']"
			[Register ("ecc")]
			public double Ecc {
				// Reads the Builder's double field ecc.
				get {
					const string __id = "ecc.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's ecc field.
				set {
					const string __id = "ecc.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='groupDelay']"
			[Register ("groupDelay")]
			public double GroupDelay {
				// Reads the Builder's double field groupDelay.
				get {
					const string __id = "groupDelay.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's groupDelay field.
				set {
					const string __id = "groupDelay.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='health']"
			[Register ("health")]
			public int Health {
				// Reads the Builder's int field health.
				get {
					const string __id = "health.I";
				
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes health as an int.
				set {
					const string __id = "health.I";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='i0']"
			[Register ("i0")]
			public double I0 {
				// Reads the Builder's double field i0.
				get {
					const string __id = "i0.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's i0 field.
				set {
					const string __id = "i0.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='iDot']"
			[Register ("iDot")]
			public double IDot {
				// Reads the Builder's double field iDot, spelled with a capital D and a lower-case
				// i, unlike GalileoNav's mIDot.
				get {
					const string __id = "iDot.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's iDot field.
				set {
					const string __id = "iDot.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='iodc']"
			[Register ("iodc")]
			public int Iodc {
				// Reads the Builder's int field iodc.
				get {
					const string __id = "iodc.I";
				
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes iodc as an int.
				set {
					const string __id = "iodc.I";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='iode']"
			[Register ("iode")]
			public int Iode {
				// Reads the Builder's int field iode.
				get {
					const string __id = "iode.I";
				
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes iode as an int.
				set {
					const string __id = "iode.I";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='m0']"
			[Register ("m0")]
			public double M0 {
				// Reads the Builder's double field m0; here m is part of the name, not a prefix.
				get {
					const string __id = "m0.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's m0 field.
				set {
					const string __id = "m0.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='numClockModel']"
			[Register ("numClockModel")]
			public int NumClockModel {
				// Reads the Builder's int field numClockModel.
				get {
					const string __id = "numClockModel.I";
				
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes numClockModel as an int.
				set {
					const string __id = "numClockModel.I";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='omega']"
			[Register ("omega")]
			public double Omega {
				// Reads the Builder's double field omega.
				get {
					const string __id = "omega.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's omega field.
				set {
					const string __id = "omega.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='omega0']"
			[Register ("omega0")]
			public double Omega0 {
				// Reads the Builder's double field omega0.
				get {
					const string __id = "omega0.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's omega0 field.
				set {
					const string __id = "omega0.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='omegaDot']"
			[Register ("omegaDot")]
			public double OmegaDot {
				// Reads the Builder's double field omegaDot.
				get {
					const string __id = "omegaDot.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's omegaDot field.
				set {
					const string __id = "omegaDot.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='sqrtA']"
			[Register ("sqrtA")]
			public double SqrtA {
				// Reads the Builder's double field sqrtA.
				get {
					const string __id = "sqrtA.D";
				
					return _members.InstanceFields.GetDoubleValue (__id, this);
				}
				// Writes the Builder's sqrtA field.
				set {
					const string __id = "sqrtA.D";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='svid']"
			[Register ("svid")]
			public int Svid {
				// Reads the Builder's int field svid.
				get {
					const string __id = "svid.I";
				
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes svid as an int.
				set {
					const string __id = "svid.I";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='toc']"
			[Register ("toc")]
			public int Toc {
				// Reads the Builder's int field toc.
				get {
					const string __id = "toc.I";
				
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes toc as an int.
				set {
					const string __id = "toc.I";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/field[@name='toe']"
			[Register ("toe")]
			public int Toe {
				// Reads the Builder's int field toe.
				get {
					const string __id = "toe.I";
				
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes toe as an int.
				set {
					const string __id = "toe.I";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// JNI class handle for the nested Java class GalileoNav$Builder, not for the outer
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Builder's own member table, keyed to "GalileoNav$Builder", where $ joins the outer
			/// and nested Java class names. Inside Builder it hides the outer _members, so every id
			/// in Builder resolves on the nested class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder", typeof (Builder));
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unable to change public API")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base class Builder's member table rather than GalileoNav's.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unable to change public API but delaring new")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the nested Java class to the Java.Lang.Object base for its type
				// comparison.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unable to change public API but delaring new")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports Builder as the managed side of that comparison; the class is sealed, so
				// no managed subclass can differ from it.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference. It is internal, so outside code gets
			/// wrappers from GetObject, AGalileoNav or the With methods rather than by building one
			/// from a raw pointer.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/constructor[@name='GalileoNav.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once if a handle is already attached, so no second Java Builder is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Starts construction of a Java Builder through its no-argument ()V
					// constructor.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// Attaches the new object before FinishCreateInstance receives this, taking
					// over the local reference.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the matching ()V signature.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='aGalileoNav' and count(parameter)=0]"
			[Register ("aGalileoNav", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder AGalileoNav ()
			{
				try {

					// Calls the static Java method aGalileoNav with no arguments, so no Builder
					// instance is needed. The Builder it returns is wrapped, and TransferLocalRef
					// hands its local reference to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.StaticMethods.InvokeObjectMethod ("aGalileoNav.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav Build ()
			{
				// The id carries the full return type, so the call below must look for a method
				// returning GalileoNav; a different return type in Java would fail the lookup.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;";
				try {

					// Asks the Java builder for its GalileoNav and wraps it with GetObject. A null
					// from Java gives a zero handle, for which GetObject returns null.
					// InvokeAbstractObjectMethod always makes a virtual JNI call.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder But ()
			{
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {

					// Calls Java's but with no arguments and wraps the Builder it returns, the
					// same way Build wraps its result.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withAf0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAf0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithAf0 (double p0)
			{
				const string __id = "withAf0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot holds the single argument; it only has to last until the JNI
					// call below returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A double p0 selects the double constructor, which fills the slot's double
					// member to match the D in the signature.
					__args [0] = new JniArgumentValue (p0);
					// Returns whatever Builder Java's withAf0 gives back, wrapped via GetObject;
					// chain further calls on this result.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withAf1' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAf1", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithAf1 (double p0)
			{
				const string __id = "withAf1.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withAf1.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withAf1 and wraps the Builder it returns.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withAf2' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withAf2", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithAf2 (double p0)
			{
				const string __id = "withAf2.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withAf2.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withAf2 and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withCic' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCic", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithCic (double p0)
			{
				const string __id = "withCic.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withCic.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withCic and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withCis' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCis", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithCis (double p0)
			{
				const string __id = "withCis.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withCis.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withCis and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withClockModelId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withClockModelId", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithClockModelId (int p0)
			{
				const string __id = "withClockModelId.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withClockModelId and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withCrc' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCrc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithCrc (double p0)
			{
				const string __id = "withCrc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withCrc.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withCrc and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withCrs' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCrs", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithCrs (double p0)
			{
				const string __id = "withCrs.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withCrs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withCrs and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withCuc' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCuc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithCuc (double p0)
			{
				const string __id = "withCuc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withCuc.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withCuc and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withCus' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withCus", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithCus (double p0)
			{
				const string __id = "withCus.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withCus.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withCus and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withDeltaN' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withDeltaN", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithDeltaN (double p0)
			{
				const string __id = "withDeltaN.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withDeltaN.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withDeltaN and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withEcc' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withEcc", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithEcc (double p0)
			{
				const string __id = "withEcc.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withEcc.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withEcc and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withGroupDelay' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withGroupDelay", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithGroupDelay (double p0)
			{
				const string __id = "withGroupDelay.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withGroupDelay.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withGroupDelay and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withHealth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withHealth", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithHealth (int p0)
			{
				const string __id = "withHealth.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// int argument: for example, passing 0 puts 0 in the int member, matching the
					// (I) signature of withHealth.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withHealth and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withI0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withI0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithI0 (double p0)
			{
				const string __id = "withI0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withI0.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withI0 and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withIDot' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withIDot", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithIDot (double p0)
			{
				// The Java method is withIDot with a capital I, unlike the getter getiDot on
				// GalileoNav.
				const string __id = "withIDot.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withIDot and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withIodc' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withIodc", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithIodc (int p0)
			{
				const string __id = "withIodc.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// int argument for withIodc, matching (I).
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withIodc and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withIode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withIode", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithIode (int p0)
			{
				const string __id = "withIode.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// int argument for withIode, matching (I).
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withIode and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withM0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withM0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithM0 (double p0)
			{
				const string __id = "withM0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withM0.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withM0 and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withNumClockModel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withNumClockModel", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithNumClockModel (int p0)
			{
				const string __id = "withNumClockModel.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// int argument for withNumClockModel, matching (I).
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withNumClockModel and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withOmega' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withOmega", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithOmega (double p0)
			{
				const string __id = "withOmega.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withOmega.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withOmega and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withOmega0' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withOmega0", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithOmega0 (double p0)
			{
				const string __id = "withOmega0.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withOmega0.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withOmega0 and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withOmegaDot' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withOmegaDot", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithOmegaDot (double p0)
			{
				const string __id = "withOmegaDot.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withOmegaDot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withOmegaDot and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withSqrtA' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withSqrtA", "(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithSqrtA (double p0)
			{
				const string __id = "withSqrtA.(D)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// One stack slot for the double argument of withSqrtA.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withSqrtA and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withSvid' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSvid", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithSvid (int p0)
			{
				const string __id = "withSvid.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// int argument for withSvid, matching (I).
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withSvid and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withToc' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withToc", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithToc (int p0)
			{
				const string __id = "withToc.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// int argument for withToc, matching (I).
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withToc and wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.eph']/class[@name='GalileoNav.Builder']/method[@name='withToe' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withToe", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder WithToe (int p0)
			{
				const string __id = "withToe.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav$Builder;";
				try {
					// int argument for withToe, matching (I).
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Invokes withToe and wraps the returned Builder; Build is called on that
					// result to get the finished GalileoNav.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
