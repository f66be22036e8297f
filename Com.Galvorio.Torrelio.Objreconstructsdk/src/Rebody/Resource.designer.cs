#pragma warning disable 1591

using System;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdResult']"
	[global::Android.Runtime.Register("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdResult", DoNotGenerateAcw=true)]
	public partial class GetTaskIdResult : global::Java.Lang.Object {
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
		
		protected GetTaskIdResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdResult']/constructor[@name='GetTaskIdResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GetTaskIdResult () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
		
		static Delegate? cb_getBlockSize;
		#pragma warning disable 0169
		static Delegate GetGetBlockSizeHandler ()
		{
			if (cb_getBlockSize is null)
				cb_getBlockSize = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBlockSize);
			return cb_getBlockSize;
		}
		
		static long n_GetBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.BlockSize;
		}
		#pragma warning restore 0169
		
		static Delegate? cb_setBlockSize_J;
		#pragma warning disable 0169
		static Delegate GetSetBlockSize_JHandler ()
		{
			if (cb_setBlockSize_J is null)
				cb_setBlockSize_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetBlockSize_J);
			return cb_setBlockSize_J;
		}
		
		static void n_SetBlockSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.BlockSize = p0;
		}
		#pragma warning restore 0169
		
		public virtual unsafe long BlockSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdResult']/method[@name='getBlockSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBlockSize", "()J", "GetGetBlockSizeHandler")]
			get {
				const string __id = "getBlockSize.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdResult']/method[@name='setBlockSize' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setBlockSize", "(J)V", "GetSetBlockSize_JHandler")]
			set {
				const string __id = "setBlockSize.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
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
				cb_getTaskId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}
		
		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.TaskId);
		}
		#pragma warning restore 0169
		
		static Delegate? cb_setTaskId_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskId_Ljava_lang_String_ is null)
				cb_setTaskId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
			return cb_setTaskId_Ljava_lang_String_;
		}
		
		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetTaskIdResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TaskId = p0;
		}
		#pragma warning restore 0169
		
		public virtual unsafe string? TaskId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdResult']/method[@name='getTaskId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				const string __id = "getTaskId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetTaskIdResult']/method[@name='setTaskId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskId.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetTaskIdResult", typeof (GetTaskIdResult));
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetUploadUrlMeta']"
	[global::Android.Runtime.Register("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetUploadUrlMeta", DoNotGenerateAcw=true)]
	public partial class GetUploadUrlMeta : global::Java.Lang.Object {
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
		
		protected GetUploadUrlMeta (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetUploadUrlMeta']/constructor[@name='GetUploadUrlMeta' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GetUploadUrlMeta () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
		
		static Delegate? cb_getMeta;
		#pragma warning disable 0169
		static Delegate GetGetMetaHandler ()
		{
			if (cb_getMeta is null)
				cb_getMeta = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMeta);
			return cb_getMeta;
		}
		
		static IntPtr n_GetMeta (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetUploadUrlMeta __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetUploadUrlMeta> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Meta);
		}
		#pragma warning restore 0169
		
		static Delegate? cb_setMeta_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetMeta_Ljava_lang_String_Handler ()
		{
			if (cb_setMeta_Ljava_lang_String_ is null)
				cb_setMeta_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMeta_Ljava_lang_String_);
			return cb_setMeta_Ljava_lang_String_;
		}
		
		static void n_SetMeta_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetUploadUrlMeta __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetUploadUrlMeta> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Meta = p0;
		}
		#pragma warning restore 0169
		
		public virtual unsafe string? Meta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetUploadUrlMeta']/method[@name='getMeta' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMeta", "()Ljava/lang/String;", "GetGetMetaHandler")]
			get {
				const string __id = "getMeta.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetUploadUrlMeta']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setMeta", "(Ljava/lang/String;)V", "GetSetMeta_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMeta.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		static Delegate? cb_getTaskId;
		#pragma warning disable 0169
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId is null)
				cb_getTaskId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}
		
		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetUploadUrlMeta __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetUploadUrlMeta> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.TaskId);
		}
		#pragma warning restore 0169
		
		static Delegate? cb_setTaskId_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskId_Ljava_lang_String_ is null)
				cb_setTaskId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
			return cb_setTaskId_Ljava_lang_String_;
		}
		
		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetUploadUrlMeta __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.GetUploadUrlMeta> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TaskId = p0;
		}
		#pragma warning restore 0169
		
		public virtual unsafe string? TaskId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetUploadUrlMeta']/method[@name='getTaskId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				const string __id = "getTaskId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='GetUploadUrlMeta']/method[@name='setTaskId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskId.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/GetUploadUrlMeta", typeof (GetUploadUrlMeta));
	}
}
#pragma warning restore 1591
