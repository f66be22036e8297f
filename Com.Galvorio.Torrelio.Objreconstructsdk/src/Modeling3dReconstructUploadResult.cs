/*
 * Wraps a Java class from the SDK's cloud package as a .NET object. Its boolean Complete flag and
 * string TaskId are properties whose getters and setters call the Java methods over JNI. Every
 * call resolves the Java class and method IDs through the shared static _members table and invokes
 * them virtually on this object's handle. The static n_ callbacks run the other way: when Java
 * calls one of these accessors, they find the managed peer and forward to its property. The
 * Register attributes name the Get...Handler methods that build those callbacks.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructUploadResult']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructUploadResult", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructUploadResult : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of this Java class, taken from _members, for use elsewhere in the
		/// assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeWrapper.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type and type members with DynamicallyAccessedMembersAttribute are preserved when the type is used by ILLink.", Justification = "JNI bindings are not compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeWrapper.PeerReference' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type and type members with DynamicallyAccessedMembersAttribute are preserved when the type is used by ILLink", Justification = "JNI bindings are not compatible with trimming")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method 'DynamicallyAccessedMemberTypes.PublicProperties' in call to 'Type.GetProperty(String)' does not match corresponding 'DynamicallyAccessedMembersAttribute' in type 'JniPeerTypeWrapper.<ManagedPeerType>k__BackingField'", Justification = "JNI bindings are not compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the Java.Lang.Object base this binding's Java class handle; ThresholdType
			// below gives the matching managed type, and both come from the same _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeWrapper.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type and type members with DynamicallyAccessedMembersAttribute are preserved when the type is used by ILLink.", Justification = "JNI bindings are not compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected Modeling3dReconstructUploadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Modeling3dReconstructUploadResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so this constructor must
			// not allocate a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than this class, so a managed subclass gets a
				// Java object of its own registered type.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// This peer takes ownership of the new local reference, so the constructor does
				// not delete it.
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the instance that StartCreateInstance
				// allocated; both calls must use the same signature string.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe Modeling3dReconstructUploadResult (string? p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference, which the finally block frees even if
			// construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The order must follow the signature (String, boolean): the string goes at index
				// 0 and the flag at index 1.
				__args [1] = new JniArgumentValue (p1);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// This runs only after FinishCreateInstance, because the Java constructor reads
				// the string during that call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate that GetIsCompleteHandler builds once, on first request, and reuses for
		/// every later call.
		/// </summary>
		static Delegate? cb_isComplete;
#pragma warning disable 0169
		static Delegate GetIsCompleteHandler ()
		{
			if (cb_isComplete is null)
				cb_isComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsComplete);
			return cb_isComplete;
		}

		/// <summary>
		/// Java's isComplete entry. It wraps native__this as its managed peer without taking
		/// ownership, then reads Complete, so a managed override of the getter answers the Java
		/// call.
		/// </summary>
		static bool n_IsComplete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructUploadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Complete;
		}
#pragma warning restore 0169

		static Delegate? cb_setComplete_Z;
#pragma warning disable 0169
		static Delegate GetSetComplete_ZHandler ()
		{
			if (cb_setComplete_Z is null)
				cb_setComplete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetComplete_Z);
			return cb_setComplete_Z;
		}

		/// <summary>
		/// Java's setComplete entry, which forwards the flag to the managed Complete setter.
		/// </summary>
		static void n_SetComplete_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructUploadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Complete = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that a subclass can override it; each accessor's Register attribute ties it
		/// to isComplete or setComplete and to its handler factory.
		/// </summary>
		public virtual unsafe bool Complete {
			[global::Android.Runtime.Register ("isComplete", "()Z", "GetIsCompleteHandler")]
			get {
				// The "name.signature" key that _members uses to look up and cache the Java method
				// ID.
				const string __id = "isComplete.()Z";
				try {
					// Virtual invocation, so if the Java object is a subclass, its override of
					// isComplete runs.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setComplete", "(Z)V", "GetSetComplete_ZHandler")]
			set {
				const string __id = "setComplete.(Z)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The value is passed as a JNI boolean; setComplete returns nothing.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTaskId;
#pragma warning disable 0169
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId is null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}

		/// <summary>
		/// Java's getTaskId entry. It builds a new Java string local reference from the managed
		/// TaskId and returns it to the Java caller.
		/// </summary>
		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructUploadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TaskId);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskId_Ljava_lang_String_ is null)
				cb_setTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
			return cb_setTaskId_Ljava_lang_String_;
		}

		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructUploadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the string reference belongs to the Java caller; only its text
			// is copied out.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskId = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string? TaskId {
			[global::Android.Runtime.Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				const string __id = "getTaskId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes GetString free the returned local reference after
					// converting it, so repeated reads do not accumulate local references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskId.(Ljava/lang/String;)V";
				// Local reference for the argument, deleted in finally once setTaskId has
				// returned.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every class handle, method lookup and
		/// constructor call in this class goes through this single static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructUploadResult", typeof (Modeling3dReconstructUploadResult));
	}
}
