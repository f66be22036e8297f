/*
 * Wraps the Java class GloNav, which carries a java.util.List field GloNavItemList and two int
 * fields, NonBroadcastInd and SatNumber. Every property reads or writes the Java object through
 * JNI on each access, using the static _members table bound to the Java class name. The list
 * property manages a JNI local reference on every get and set, unlike the int properties. The
 * public constructor creates a Java instance in three ordered steps, and the protected one
 * attaches to an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Log {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloNav']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/log/GloNav", DoNotGenerateAcw=true)]
	public unsafe class GloNav : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloNav']/field[@name='gloNavItemList']"
		[Register ("gloNavItemList")]
		public global::System.Collections.IList GloNavItemList {
			get {
				// The local reference returned by GetObjectValue passes to the JavaList wrapper
				// through TransferLocalRef, so it is not freed here.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("gloNavItemList.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list to a Java list and returns a local reference owned by
				// this setter.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("gloNavItemList.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Freed in finally so the local reference is released whether or not SetValue
					// succeeds. The Java field holds its own reference to the list.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloNav']/field[@name='nonBroadcastInd']"
		[Register ("nonBroadcastInd")]
		public int NonBroadcastInd {
			get {
				// The key "nonBroadcastInd.I" picks the Java field and its int type; an edit that
				// breaks the match fails only at run time.
				return _members.InstanceFields.GetInt32Value ("nonBroadcastInd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nonBroadcastInd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloNav']/field[@name='satNumber']"
		[Register ("satNumber")]
		public int SatNumber {
			get {
				return _members.InstanceFields.GetInt32Value ("satNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("satNumber.I", this, value);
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

		protected GloNav (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public GloNav () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java handle is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates, SetHandle binds, and FinishCreateInstance runs the
			// Java constructor; reordering would call the constructor without a bound handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Java class name must match the Java class exactly for the field keys above to
		/// resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/log/GloNav", typeof (GloNav));
	}
}
