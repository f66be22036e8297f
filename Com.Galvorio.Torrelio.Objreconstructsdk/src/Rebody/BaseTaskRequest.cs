/*
 * Binds a Java request class from the SDK's rebody package to .NET. A string TaskId and an int
 * TaskType read and write the Java object through getTaskId/setTaskId and getTaskType/setTaskType.
 * There are three constructors: one with no arguments, one taking a string, and one taking a
 * string plus a nullable java.lang.Integer. Each allocates the Java instance and runs the matching
 * Java constructor, turning strings into Java local references and freeing them afterward. The
 * accessors and the static n_ callbacks share the _members table, which caches the Java class and
 * method IDs; the callbacks let Java calls on this object reach managed overrides.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='BaseTaskRequest']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/BaseTaskRequest", DoNotGenerateAcw=true)]
	public class BaseTaskRequest : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of this Java class, read from _members.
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
			// This handle and ThresholdType both come from _members, so they always describe the
			// same Java class and managed type pair.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeWrapper.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type and type members with DynamicallyAccessedMembersAttribute are preserved when the type is used by ILLink.", Justification = "JNI bindings are not compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer owns javaReference.
		/// </summary>
		protected BaseTaskRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BaseTaskRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the constructor returns before allocating, which
			// avoids a second Java instance for this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocation uses this object's runtime type, so subclasses produce their own Java
				// type.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Ownership of the new local reference passes to this peer.
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				// Invokes the Java no-argument constructor on the allocated object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BaseTaskRequest (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Java copy of p0 as a local reference; it stays alive through FinishCreateInstance
			// and is freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocation and the constructor call both use the (String) signature, so they
				// pick the same Java constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference whether construction succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;)V", "")]
		public unsafe BaseTaskRequest (string? p0, global::Java.Lang.Integer? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Integer is passed as a Java null; otherwise its existing handle is
				// passed, and since no new reference is created, none is deleted.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until the Java constructor has returned, so its handle cannot
				// be released while the call is using it.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached getTaskId callback delegate, created on first request and then reused.
		/// </summary>
		static Delegate? cb_getTaskId;
#pragma warning disable 0169
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId is null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}

		/// <summary>
		/// Java's getTaskId entry. It resolves the managed peer without taking ownership and
		/// returns TaskId as a new Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the text out of the caller's string reference without freeing it, since Java
			// still owns it.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual string property. The getter calls getTaskId and the setter calls setTaskId on
		/// the Java object.
		/// </summary>
		public virtual unsafe string? TaskId {
			[global::Android.Runtime.Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				const string __id = "getTaskId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result to a .NET string and frees the local reference returned
					// by the call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskId.(Ljava/lang/String;)V";
				// Argument reference for setTaskId, freed in finally after the call.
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
		/// Cached getTaskType callback delegate; null until GetGetTaskTypeHandler first runs.
		/// </summary>
		static Delegate? cb_getTaskType;
#pragma warning disable 0169
		static Delegate GetGetTaskTypeHandler ()
		{
			if (cb_getTaskType is null)
				cb_getTaskType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskType);
			return cb_getTaskType;
		}

		/// <summary>
		/// Java's getTaskType entry. An int needs no reference handling, so the managed value is
		/// returned as it is.
		/// </summary>
		static int n_GetTaskType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TaskType;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskType_I;
#pragma warning disable 0169
		static Delegate GetSetTaskType_IHandler ()
		{
			if (cb_setTaskType_I is null)
				cb_setTaskType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskType_I);
			return cb_setTaskType_I;
		}

		/// <summary>
		/// Java's setTaskType entry, which forwards the int to the managed TaskType setter.
		/// </summary>
		static void n_SetTaskType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps directly to a Java int; this binding passes any value through without range checks.
		/// </summary>
		public virtual unsafe int TaskType {
			[global::Android.Runtime.Register ("getTaskType", "()I", "GetGetTaskTypeHandler")]
			get {
				const string __id = "getTaskType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setTaskType", "(I)V", "GetSetTaskType_IHandler")]
			set {
				const string __id = "setTaskType.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Stack-allocated argument holding the int; nothing needs freeing afterward.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static table that links the Java class name to BaseTaskRequest; all constructors,
		/// accessors and callbacks in this class depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/BaseTaskRequest", typeof (BaseTaskRequest));
	}
}
