/*
 * Wraps the Java class GloAuxItem, exposing three int fields, ChannelNumber, SignalsAvailable and
 * Svid, as C# properties. Each get or set goes through the static _members table to the Java
 * object over JNI on every call, with no managed-side copy, so reads always reflect the Java
 * object's current state. Both constructors follow the same pattern as the sibling wrappers in
 * this namespace.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Log {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAuxItem']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/log/GloAuxItem", DoNotGenerateAcw=true)]
	public unsafe class GloAuxItem : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAuxItem']/field[@name='channelNumber']"
		[Register ("channelNumber")]
		public int ChannelNumber {
			get {
				return _members.InstanceFields.GetInt32Value ("channelNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("channelNumber.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAuxItem']/field[@name='signalsAvailable']"
		[Register ("signalsAvailable")]
		public int SignalsAvailable {
			get {
				return _members.InstanceFields.GetInt32Value ("signalsAvailable.I", this);
			}
			set {
				// Writes go straight into the Java field; nothing checks the value on the managed
				// side first.
				_members.InstanceFields.SetValue ("signalsAvailable.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAuxItem']/field[@name='svid']"
		[Register ("svid")]
		public int Svid {
			get {
				return _members.InstanceFields.GetInt32Value ("svid.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("svid.I", this, value);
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

		protected GloAuxItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public GloAuxItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// FinishCreateInstance runs the Java constructor on the handle set just before, so
			// this order is required.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Every field key in this class resolves against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/log/GloAuxItem", typeof (GloAuxItem));
	}
}
