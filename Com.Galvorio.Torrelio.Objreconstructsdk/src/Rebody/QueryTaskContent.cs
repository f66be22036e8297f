/*
 * Wraps a Java object that holds a task id string and a Modeling3dReconstructSetting, so .NET code
 * can create, read and change it through JNI. Every call goes through the static _members table,
 * which is bound to the Java class path and to this managed type. The constructors create the Java
 * instance and attach its handle to this peer, and the property accessors invoke the Java getters
 * and setters, converting strings and objects across the boundary. The static n_ methods and their
 * cached delegates carry calls in the other direction, so Java calls to getSetting, setSetting,
 * getTaskId and setTaskId reach the managed properties, including any override in a subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody {
	/// <summary>
	/// Maps this managed type to the Java class path given; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for this class, because the Java class it binds already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/QueryTaskContent", DoNotGenerateAcw=true)]
	public class QueryTaskContent : global::Java.Lang.Object {

		/// <summary>
		/// JNI class reference for the bound Java class, read from _members, so it refers to the
		/// same class that every call in this type uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table, so lookups made through
			// the base resolve against QueryTaskContent and not against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="We are bridging Java/C# lifetimes, so don't know the real type at C# compiler time.")]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, names the Java class and managed type this binding was
			// declared for; the base class compares them with the runtime type of the instance
			// when it dispatches calls on this peer.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="We are bridging Java/C# lifetimes, so don't know the real type at C# compiler time.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected QueryTaskContent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe QueryTaskContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and this managed
			// peer is being attached to it; in that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creation is split in two steps, and GetType() is passed so a managed subclass is
				// created as its own type; the handle is bound to this peer between the steps, so
				// the peer is in place before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this object, which keeps its own
				// reference to the Java instance and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;)V", "")]
		public unsafe QueryTaskContent (string? p0, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Turns the .NET string into a JNI local reference for the call; the finally block
			// deletes it whether or not the Java constructor throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments sit in a stack buffer in the order of the JNI signature: the string
				// first, then the setting.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null setting is sent as a null Java reference; otherwise the setting's
				// existing Java handle is passed as it is.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until this point, so its handle stays valid for the whole
				// Java constructor call.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getSetting callback; the Register attribute on the Setting
		/// getter names GetGetSettingHandler as its source, and the delegate is built on first
		/// request and reused afterward.
		/// </summary>
		static Delegate? cb_getSetting;
#pragma warning disable 0169
		static Delegate GetGetSettingHandler ()
		{
			if (cb_getSetting == null)
				cb_getSetting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSetting);
			return cb_getSetting;
		}

		/// <summary>
		/// Entry point for calls from Java: finds the managed peer for the Java object, reads
		/// Setting through the virtual property so a subclass override is used, and returns a new
		/// local reference to the result.
		/// </summary>
		static IntPtr n_GetSetting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.QueryTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Setting!);
		}
#pragma warning restore 0169

		static Delegate? cb_setSetting_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_Handler ()
		{
			if (cb_setSetting_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_ == null)
				cb_setSetting_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSetting_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_);
			return cb_setSetting_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_;
		}

		/// <summary>
		/// Path for Java's setSetting: wraps the incoming Java object without taking over its
		/// reference and assigns it through the managed property.
		/// </summary>
		static void n_SetSetting_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.QueryTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Setting = p0;
		}
#pragma warning restore 0169

		public unsafe virtual global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting? Setting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='QueryTaskContent']/method[@name='getSetting' and count(parameter)=0]"
			[Register ("getSetting", "()Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;", "GetGetSettingHandler")]
			get {
				try {
					// Invokes getSetting as a virtual Java method and wraps the returned local
					// reference, which the wrapper then owns.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSetting.()Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='QueryTaskContent']/method[@name='setSetting' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructSetting']]"
			[Register ("setSetting", "(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;)V", "GetSetSetting_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed to Java as a null reference, so setting Setting to null
					// clears it on the Java side.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSetting.(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;)V", this, __args);
				} finally {
					// Keeps the argument alive until the Java call returns, so its handle is not
					// released mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getTaskId;
#pragma warning disable 0169
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId == null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}

		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.QueryTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the managed TaskId to the Java caller.
			return JNIEnv.NewString (__this.TaskId);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskId_Ljava_lang_String_ == null)
				cb_setTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
			return cb_setTaskId_Ljava_lang_String_;
		}

		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.QueryTaskContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string argument into a .NET string; DoNotTransfer leaves the argument
			// reference with the caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskId = p0;
		}
#pragma warning restore 0169

		public unsafe virtual string? TaskId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='QueryTaskContent']/method[@name='getTaskId' and count(parameter)=0]"
			[Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTaskId.()Ljava/lang/String;", this, null);
					// Converts the returned Java string into a .NET string; because ownership is
					// transferred, the local reference is released afterward.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='QueryTaskContent']/method[@name='setTaskId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaskId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string even if setTaskId throws, so repeated sets
					// do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One member table for this class, keyed by the Java class path and the managed type;
		/// every constructor, accessor and the class_ref handle go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/QueryTaskContent", typeof (QueryTaskContent));
	}
}
#pragma warning restore 1591
