/*
 * Exposes a Java class to C# as LocationSettings: three instance fields and one static field are
 * read and written through JNI, and a two-argument constructor creates the Java object. Every
 * accessor goes through the shared _members table, so the managed side caches no values and each
 * get returns the Java field as it is at that moment. The static Wrapper field holds a
 * VdrLocationAlgoWrapper and crosses JNI as a temporary local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core
{
	// Metadata.xml XPath class reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='yn']"
	[global::Android.Runtime.Register ("com/galvorio/riemann/gnsslocation/core/yn", DoNotGenerateAcw=true)]
	public sealed class LocationSettings : global::Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to the Java class by its JNI name. Every field lookup and the
		/// constructor below resolve through this table, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/yn", typeof (LocationSettings));

		// Metadata.xml XPath field reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='yn']/field[@name='FB']"
		[Register ("FB")]
		public bool Enabled {
			// The id joins the Java field name with its JNI type code, here Z for boolean. If
			// either part differs from the Java declaration, the lookup fails.
			get {
				return _members.InstanceFields.GetBooleanValue ("FB.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("FB.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='yn']/field[@name='LW']"
		[Register ("LW")]
		public int Level {
			// Same lookup with I, the JNI code for a 32-bit int. Level and DataCount are separate
			// Java fields, and each access reads them live.
			get {
				return _members.InstanceFields.GetInt32Value ("LW.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("LW.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='yn']/field[@name='dC']"
		[Register ("dC")]
		public int DataCount {
			get {
				return _members.InstanceFields.GetInt32Value ("dC.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dC.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='yn']/field[@name='yn']"
		[Register ("yn")]
		public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper? Wrapper {
			get {
				const string __id = "yn.Lcom/galvorio/riemann/gnsslocation/core/VdrLocationAlgoWrapper;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObjectValue yields a local reference. TransferLocalRef lets GetObject take it
				// over and free it, and a null Java field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.VdrLocationAlgoWrapper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "yn.Lcom/galvorio/riemann/gnsslocation/core/VdrLocationAlgoWrapper;";
				// A null value becomes a zero handle, so assigning null clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// The Java field now holds its own reference, so the temporary local one is
					// deleted here, even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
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
		/// Wraps a Java object that already exists, as when GetObject turns a returned handle into
		/// this type. The transfer argument says whether this peer takes over that reference.
		/// </summary>
		internal LocationSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/android-developers/package[@name='com.galvorio.riemann.gnsslocation.core']/class[@name='yn']/constructor[@name='yn' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe LocationSettings (global::Android.Content.Context? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this constructor is
			// running for it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Passing the runtime type lets a managed subclass be created with its own Java
				// class. The handle is bound before FinishCreateInstance, so this peer is already
				// attached when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the Java string built for p1, and keeps p0 reachable so its handle
				// stays valid for the whole JNI call.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

	}
}
