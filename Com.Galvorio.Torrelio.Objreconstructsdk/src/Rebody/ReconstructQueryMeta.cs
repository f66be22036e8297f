/*
 * Wraps a Java object that holds a task id, a task status, an error code and error message, a
 * restrict flag and a list of file format strings, so .NET code can read and set those values
 * through JNI. Each property forwards to the matching Java getter or setter through the static
 * _members table and converts values on the way: strings become Java strings, the list crosses as
 * a java.util.List, and the two numeric values stay boxed as Java.Lang.Integer so either can be
 * null. For each accessor, a static n_ method reached through a lazily cached delegate carries
 * calls made on the Java side back into the managed property, so subclass overrides take effect
 * there too. Instances come from the parameterless constructor or from the runtime wrapping an
 * existing Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody {
	/// <summary>
	/// Binds this managed type to the Java class path given; DoNotGenerateAcw means no Java
	/// callable wrapper is produced, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/ReconstructQueryMeta", DoNotGenerateAcw=true)]
	public class ReconstructQueryMeta : global::Java.Lang.Object {

		/// <summary>
		/// JNI class reference taken from _members, so it is the same class that every property
		/// call in this type resolves against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object resolve member lookups through this class's table and
			// not through the table of java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="We are bridging Java/C# lifetimes, so don't know the real type at C# compiler time.")]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type this binding
			// was declared for; the base class compares them with the instance's runtime type when
			// it dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="We are bridging Java/C# lifetimes, so don't know the real type at C# compiler time.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when an existing Java object needs a managed wrapper; transfer
		/// says whether the wrapper takes over the reference or only borrows it.
		/// </summary>
		protected ReconstructQueryMeta (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ReconstructQueryMeta () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Passing GetType() lets a managed subclass be created as its own type; the handle
				// is attached between the start and finish steps, so the peer is registered before
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper keeps its own reference to the new Java object and releases the
				// local reference it was given.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java's getErrorCode callback resolves to; GetGetErrorCodeHandler,
		/// named in the getter's Register attribute, creates it once and returns the same instance
		/// afterward.
		/// </summary>
		static Delegate? cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Called from Java: looks up the managed peer, reads ErrorCode through the virtual
		/// property so an override is used, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ErrorCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setErrorCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorCode_Ljava_lang_String_ == null)
				cb_setErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorCode_Ljava_lang_String_);
			return cb_setErrorCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java's setErrorCode: the argument string is read without taking its
		/// reference, then assigned through the managed property.
		/// </summary>
		static void n_SetErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorCode = p0;
		}
#pragma warning restore 0169

		public unsafe virtual string? ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
			get {
				try {
					// Calls getErrorCode as a virtual Java method and turns the returned Java
					// string into a .NET string, releasing the local reference because ownership
					// is transferred.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorCode.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='setErrorCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setErrorCode", "(Ljava/lang/String;)V", "GetSetErrorCode_Ljava_lang_String_Handler")]
			set {
				// Temporary Java string for the argument; the finally block deletes it even if
				// setErrorCode throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same caching scheme as the error-code delegate, here for Java's getErrorMsg callback.
		/// </summary>
		static Delegate? cb_getErrorMsg;
#pragma warning disable 0169
		static Delegate GetGetErrorMsgHandler ()
		{
			if (cb_getErrorMsg == null)
				cb_getErrorMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorMsg);
			return cb_getErrorMsg;
		}

		/// <summary>
		/// Java-to-.NET path for getErrorMsg: resolves the peer and returns ErrorMsg as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetErrorMsg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ErrorMsg);
		}
#pragma warning restore 0169

		static Delegate? cb_setErrorMsg_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetErrorMsg_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorMsg_Ljava_lang_String_ == null)
				cb_setErrorMsg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorMsg_Ljava_lang_String_);
			return cb_setErrorMsg_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for setErrorMsg: converts the borrowed Java string and stores it
		/// through the managed property.
		/// </summary>
		static void n_SetErrorMsg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorMsg = p0;
		}
#pragma warning restore 0169

		public unsafe virtual string? ErrorMsg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='getErrorMsg' and count(parameter)=0]"
			[Register ("getErrorMsg", "()Ljava/lang/String;", "GetGetErrorMsgHandler")]
			get {
				try {
					// Reads the message from the Java object; a null Java string comes back as a
					// null .NET string, which the string? type allows.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorMsg.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='setErrorMsg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setErrorMsg", "(Ljava/lang/String;)V", "GetSetErrorMsg_Ljava_lang_String_Handler")]
			set {
				// Builds a local Java string for the call and deletes it in finally, so each set
				// leaves no local reference behind.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorMsg.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getFileFormat callback; it is created the first time
		/// GetGetFileFormatHandler is asked for it.
		/// </summary>
		static Delegate? cb_getFileFormat;
#pragma warning disable 0169
		static Delegate GetGetFileFormatHandler ()
		{
			if (cb_getFileFormat == null)
				cb_getFileFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileFormat);
			return cb_getFileFormat;
		}

		/// <summary>
		/// Called from Java: reads the managed FileFormat list and hands back a local reference to
		/// a Java list holding its strings.
		/// </summary>
		static IntPtr n_GetFileFormat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<string>.ToLocalJniHandle (__this.FileFormat);
		}
#pragma warning restore 0169

		static Delegate? cb_setFileFormat_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetFileFormat_Ljava_util_List_Handler ()
		{
			if (cb_setFileFormat_Ljava_util_List_ == null)
				cb_setFileFormat_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFileFormat_Ljava_util_List_);
			return cb_setFileFormat_Ljava_util_List_;
		}

		/// <summary>
		/// Called from Java's setFileFormat: wraps the incoming java.util.List as
		/// IList&lt;string&gt; without taking its reference and assigns it through the managed
		/// property.
		/// </summary>
		static void n_SetFileFormat_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.FileFormat = p0;
		}
#pragma warning restore 0169

		public unsafe virtual global::System.Collections.Generic.IList<string>? FileFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='getFileFormat' and count(parameter)=0]"
			[Register ("getFileFormat", "()Ljava/util/List;", "GetGetFileFormatHandler")]
			get {
				try {
					// Calls getFileFormat and wraps the returned java.util.List so its elements
					// read as .NET strings; the wrapper takes over the local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFileFormat.()Ljava/util/List;", this, null);
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='setFileFormat' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setFileFormat", "(Ljava/util/List;)V", "GetSetFileFormat_Ljava_util_List_Handler")]
			set {
				// Produces a local Java list reference for the managed list; it is deleted in
				// finally, and value is kept alive until the Java call returns.
				var native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFileFormat.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getRestrictFlag callback, created on first request by
		/// GetGetRestrictFlagHandler.
		/// </summary>
		static Delegate? cb_getRestrictFlag;
#pragma warning disable 0169
		static Delegate GetGetRestrictFlagHandler ()
		{
			if (cb_getRestrictFlag == null)
				cb_getRestrictFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRestrictFlag);
			return cb_getRestrictFlag;
		}

		/// <summary>
		/// Called from Java: returns a local reference to the managed RestrictFlag, which is
		/// already a Java Integer object.
		/// </summary>
		static IntPtr n_GetRestrictFlag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RestrictFlag!);
		}
#pragma warning restore 0169

		static Delegate? cb_setRestrictFlag_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetRestrictFlag_Ljava_lang_Integer_Handler ()
		{
			if (cb_setRestrictFlag_Ljava_lang_Integer_ == null)
				cb_setRestrictFlag_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRestrictFlag_Ljava_lang_Integer_);
			return cb_setRestrictFlag_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Called from Java's setRestrictFlag: wraps the incoming Integer without taking its
		/// reference and stores it through the managed property.
		/// </summary>
		static void n_SetRestrictFlag_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RestrictFlag = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The flag is a boxed Java Integer so it can be absent; to store a plain int, box it
		/// first, for example Java.Lang.Integer.ValueOf(1), and read it back with IntValue().
		/// </summary>
		public unsafe virtual global::Java.Lang.Integer? RestrictFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='getRestrictFlag' and count(parameter)=0]"
			[Register ("getRestrictFlag", "()Ljava/lang/Integer;", "GetGetRestrictFlagHandler")]
			get {
				try {
					// Invokes getRestrictFlag virtually and wraps the returned Integer, taking
					// over its local reference; a null Java result gives null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRestrictFlag.()Ljava/lang/Integer;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='setRestrictFlag' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setRestrictFlag", "(Ljava/lang/Integer;)V", "GetSetRestrictFlag_Ljava_lang_Integer_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null Integer; otherwise the boxed Integer's
					// own handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRestrictFlag.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					// Keeps the boxed Integer alive until the Java call returns, so its handle
					// stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTaskId callback, built once on first request and reused.
		/// </summary>
		static Delegate? cb_getTaskId;
#pragma warning disable 0169
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId == null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}

		/// <summary>
		/// Called from Java: reads TaskId through the virtual property and returns it as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		/// <summary>
		/// Called from Java's setTaskId: converts the borrowed Java string and assigns it through
		/// the managed property.
		/// </summary>
		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskId = p0;
		}
#pragma warning restore 0169

		public unsafe virtual string? TaskId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='getTaskId' and count(parameter)=0]"
			[Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				try {
					// Calls getTaskId on the Java object and converts the returned string,
					// releasing its local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTaskId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='setTaskId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				// Temporary Java string for the call, deleted in finally whether or not setTaskId
				// succeeds.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaskId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTaskStatus callback, created on first request by
		/// GetGetTaskStatusHandler.
		/// </summary>
		static Delegate? cb_getTaskStatus;
#pragma warning disable 0169
		static Delegate GetGetTaskStatusHandler ()
		{
			if (cb_getTaskStatus == null)
				cb_getTaskStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskStatus);
			return cb_getTaskStatus;
		}

		/// <summary>
		/// Called from Java: returns a local reference to the managed TaskStatus Integer.
		/// </summary>
		static IntPtr n_GetTaskStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TaskStatus!);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskStatus_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetTaskStatus_Ljava_lang_Integer_Handler ()
		{
			if (cb_setTaskStatus_Ljava_lang_Integer_ == null)
				cb_setTaskStatus_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskStatus_Ljava_lang_Integer_);
			return cb_setTaskStatus_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Called from Java's setTaskStatus: wraps the borrowed Integer and stores it through the
		/// managed property.
		/// </summary>
		static void n_SetTaskStatus_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.ReconstructQueryMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskStatus = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed Java Integer, so an unset status can be null; a stored value such as
		/// Java.Lang.Integer.ValueOf(2) reads back as 2 through IntValue().
		/// </summary>
		public unsafe virtual global::Java.Lang.Integer? TaskStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='getTaskStatus' and count(parameter)=0]"
			[Register ("getTaskStatus", "()Ljava/lang/Integer;", "GetGetTaskStatusHandler")]
			get {
				try {
					// Invokes getTaskStatus virtually and wraps the returned Integer, taking
					// ownership of its local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTaskStatus.()Ljava/lang/Integer;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='ReconstructQueryMeta']/method[@name='setTaskStatus' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setTaskStatus", "(Ljava/lang/Integer;)V", "GetSetTaskStatus_Ljava_lang_Integer_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a null Java reference; any other value passes its existing
					// Integer handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaskStatus.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					// Prevents the Integer from being collected before the Java call finishes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Single member table for this class, keyed by its Java class path and managed type; every
		/// constructor, property call and the class_ref handle go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/ReconstructQueryMeta", typeof (ReconstructQueryMeta));
	}
}
#pragma warning restore 1591
