/*
 * Wraps the Java class GloAlm, which holds one java.util.List field plus four int fields and one
 * boolean field, and exposes each as a C# property. Every property reads or writes the Java object
 * through JNI on each access, using the static _members table bound to the Java class name.
 * GloAlmItemList crosses the boundary as a Java object handle, so its getter and setter manage JNI
 * local references, unlike the scalar properties. The public constructor builds a new Java
 * instance, and the protected one adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Log {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlm']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/bean/log/GloAlm", DoNotGenerateAcw=true)]
	public unsafe class GloAlm : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlm']/field[@name='gloAlmItemList']"
		[Register ("gloAlmItemList")]
		public global::System.Collections.IList GloAlmItemList {
			get {
				// GetObjectValue yields a local reference to the list held in the Java field.
				// TransferLocalRef hands that reference to the JavaList wrapper, so the caller
				// does not free it.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("gloAlmItemList.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list to a Java list and returns a JNI local reference that
				// this setter must free.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("gloAlmItemList.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Once stored, the Java field keeps its own reference, so the local one can
					// go. The finally block frees it even when SetValue throws, which keeps local
					// references from piling up over repeated sets.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlm']/field[@name='iod']"
		[Register ("iod")]
		public int Iod {
			get {
				return _members.InstanceFields.GetInt32Value ("iod.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iod.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlm']/field[@name='satNumber']"
		[Register ("satNumber")]
		public int SatNumber {
			get {
				return _members.InstanceFields.GetInt32Value ("satNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("satNumber.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlm']/field[@name='toa']"
		[Register ("toa")]
		public int Toa {
			get {
				return _members.InstanceFields.GetInt32Value ("toa.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("toa.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlm']/field[@name='valid']"
		[Register ("valid")]
		public bool Valid {
			get {
				// Z is the JNI code for boolean.
				return _members.InstanceFields.GetBooleanValue ("valid.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("valid.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean.log']/class[@name='GloAlm']/field[@name='weekNumber']"
		[Register ("weekNumber")]
		public int WeekNumber {
			get {
				return _members.InstanceFields.GetInt32Value ("weekNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("weekNumber.I", this, value);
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

		protected GloAlm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public GloAlm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, so no new one is allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate first, bind the handle, then run the Java constructor; FinishCreateInstance
			// needs the handle that SetHandle sets.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Java class name here must match the Java class exactly, since every field key is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/log/GloAlm", typeof (GloAlm));
	}
}
