/*
 * Wraps the Java class GloAlmItem, exposing thirteen int fields as C# properties that read or
 * write the Java object through JNI on every access. Several properties carry a C# name that
 * differs from the Java field behind them, for example HealthFlag over field c. The link rests
 * only on the Register attribute and the string key in each accessor. Renaming a property does not
 * change which Java field it touches, but editing a key does. Construction follows the same
 * allocate, bind, construct order as the other classes in this namespace.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Log {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/log/GloAlmItem", DoNotGenerateAcw=true)]
	public unsafe class GloAlmItem : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='c']"
		[Register ("c")]
		public int HealthFlag {
			get {
				// Reads Java field c, not a field called HealthFlag; the key "c.I" decides what is
				// accessed.
				return _members.InstanceFields.GetInt32Value ("c.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("c.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='deltaI']"
		[Register ("deltaI")]
		public int DeltaI {
			get {
				// Each getter here calls into JNI anew, so reading a property twice in a row can
				// give different values if Java code changed the field in between.
				return _members.InstanceFields.GetInt32Value ("deltaI.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("deltaI.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='deltaT']"
		[Register ("deltaT")]
		public int DeltaT {
			get {
				return _members.InstanceFields.GetInt32Value ("deltaT.I", this);
			}
			set {
				// Setters write straight into the Java object; there is no validation or range
				// check on the managed side.
				_members.InstanceFields.SetValue ("deltaT.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='deltaTDot']"
		[Register ("deltaTDot")]
		public int DeltaTDot {
			get {
				return _members.InstanceFields.GetInt32Value ("deltaTDot.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("deltaTDot.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='ecc']"
		[Register ("ecc")]
		public int Ecc {
			get {
				return _members.InstanceFields.GetInt32Value ("ecc.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("ecc.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='h']"
		[Register ("h")]
		public int FrequencyNumber {
			get {
				// Backed by Java field h; the key string, not the property name, picks the field.
				return _members.InstanceFields.GetInt32Value ("h.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("h.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='lambda']"
		[Register ("lambda")]
		public int Lambda {
			get {
				return _members.InstanceFields.GetInt32Value ("lambda.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("lambda.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='m']"
		[Register ("m")]
		public int SatelliteType {
			get {
				// Backed by Java field m via the key "m.I".
				return _members.InstanceFields.GetInt32Value ("m.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("m.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='n']"
		[Register ("n")]
		public int DayNumber {
			get {
				// Backed by Java field n via the key "n.I".
				return _members.InstanceFields.GetInt32Value ("n.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("n.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='omega']"
		[Register ("omega")]
		public int Omega {
			get {
				return _members.InstanceFields.GetInt32Value ("omega.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("omega.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='svid']"
		[Register ("svid")]
		public int Svid {
			get {
				return _members.InstanceFields.GetInt32Value ("svid.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("svid.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='tLambda']"
		[Register ("tLambda")]
		public int TLambda {
			get {
				// Field tLambda is distinct from lambda above; the keys differ only in the prefix,
				// so take care when editing either.
				return _members.InstanceFields.GetInt32Value ("tLambda.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("tLambda.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlmItem']/field[@name='taun']"
		[Register ("taun")]
		public int Taun {
			get {
				return _members.InstanceFields.GetInt32Value ("taun.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("taun.I", this, value);
			}
		}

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

		protected GloAlmItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public GloAlmItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already attached, so a second Java object is
			// never made for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The handle from StartCreateInstance must be set on this wrapper before
			// FinishCreateInstance runs the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// All thirteen field keys above are resolved against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/log/GloAlmItem", typeof (GloAlmItem));
	}
}
