/*
 * Wraps the Java class GloAux: a java.util.List field GloAuxItemList and an int field SatNumber,
 * both read and written through JNI on every access. The list property converts between a managed
 * IList and a Java list handle, and it frees or hands off the JNI local reference on each call.
 * The public constructor creates a new Java instance, and the protected one binds to an existing
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Log {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAux']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/log/GloAux", DoNotGenerateAcw=true)]
	public unsafe class GloAux : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAux']/field[@name='gloAuxItemList']"
		[Register ("gloAuxItemList")]
		public global::System.Collections.IList GloAuxItemList {
			get {
				// TransferLocalRef gives the local reference from GetObjectValue to the returned
				// wrapper, which then owns it.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("gloAuxItemList.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Produces a JNI local reference for the given list; it must be freed below.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("gloAuxItemList.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Runs even when SetValue throws. The Java field keeps its own reference, so
					// deleting the local one leaves the stored list intact.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAux']/field[@name='satNumber']"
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

		protected GloAux (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public GloAux () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already there, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, bind with SetHandle, then run the Java constructor; the last step needs
			// the bound handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Java class name must match exactly for the field keys to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/log/GloAux", typeof (GloAux));
	}
}
