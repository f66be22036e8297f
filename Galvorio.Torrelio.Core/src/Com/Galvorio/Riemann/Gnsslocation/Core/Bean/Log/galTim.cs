/*
 * Wraps the Java class GalTim so C# code can read and write its four instance fields through JNI.
 * Each property looks up its field by name and JNI type signature in the shared static _members
 * table. It then reads or writes the Java object on every call, with nothing cached in managed
 * memory, so a change made on the Java side shows up at once. The public constructor creates a new
 * Java instance, and the protected one attaches to an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Log {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GalTim']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/log/GalTim", DoNotGenerateAcw=true)]
	public unsafe class GalTim : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GalTim']/field[@name='a0']"
		[Register ("a0")]
		public double ClockBias {
			get {
				// The key "a0.D" names Java field a0 with JNI type D, a double. A name or type
				// that does not match the Java class fails only at run time, not at build time.
				return _members.InstanceFields.GetDoubleValue ("a0.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("a0.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GalTim']/field[@name='a1']"
		[Register ("a1")]
		public double ClockDrift {
			get {
				return _members.InstanceFields.GetDoubleValue ("a1.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("a1.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GalTim']/field[@name='t0']"
		[Register ("t0")]
		public long ReferenceTime {
			get {
				// "t0.J" uses J, the JNI code for a 64-bit long, so the full value passes through
				// unchanged.
				return _members.InstanceFields.GetInt64Value ("t0.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("t0.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GalTim']/field[@name='valid']"
		[Register ("valid")]
		public bool Valid {
			get {
				return _members.InstanceFields.GetBooleanValue ("valid.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("valid.Z", this, value);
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

		protected GalTim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public GalTim () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached before this body runs, returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object, and SetHandle binds it to this
			// wrapper and takes over the local reference. FinishCreateInstance then runs the
			// no-argument Java constructor on this. The constructor call needs the handle, so the
			// three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The lookup table for every accessor and constructor here. The class name string must
		/// match the Java class exactly or every field access fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/log/GalTim", typeof (GalTim));
	}
}
