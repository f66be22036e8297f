/*
 * Exposes a Java engine object to managed code over JNI. Each public method converts its managed
 * arguments to JNI values, calls the Java method of the same name through one shared peer-member
 * cache, and wraps any result back into a managed object. In the other direction, each instance
 * method has a static n_ callback and a handler getter, so Java can call into managed overrides
 * when a managed subclass exists. Instances come from GetInstance wrapping a Java object. The two
 * listener setters are also exposed as C# events; each setter's events share one implementor,
 * installed on the first subscription and cleared on removal once the implementor reports empty.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud {
	/// <java-name>com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructEngine</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructEngine", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructEngine : global::Java.Lang.Object {
		/// <summary>
		/// Per-type cache of the Java class reference and of method IDs, looked up by the
		/// "name.(signature)" keys used below. For example, "cancelDownload.(Ljava/lang/String;)I"
		/// names cancelDownload taking one String and returning int. Every wrapper in this class,
		/// static or instance, goes through this cache, so its Java class name must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructEngine", typeof (Modeling3dReconstructEngine));

		/// <summary>
		/// Exposes the JNI class handle to code in this assembly. It hides the base member with new
		/// and reads the same cached peer type as ThresholdClass, so both return the same handle.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this lets the runtime's base-class logic use this class's cache instead
			// of the one for java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Reports this Java class as the boundary the base type uses when it decides how to
			// dispatch; it is the same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, read from the same cache. That cache was
			// built with typeof(Modeling3dReconstructEngine), so subclasses still report this
			// type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether the new wrapper takes over the
		/// given JNI reference. No other constructor exists here, so outside code gets instances
		/// through GetInstance, whose GetObject call reaches this constructor.
		/// </summary>
		protected Modeling3dReconstructEngine (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegate for Java-to-managed calls of cancelDownload. It stays null
		/// until the handler below first runs, and the static field keeps the delegate handed to
		/// native code from being collected.
		/// </summary>
		static Delegate cb_cancelDownload_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on CancelDownload. The runtime
		/// calls it when binding native methods for a managed subclass; it builds the delegate once
		/// and reuses it afterwards.
		/// </summary>
		static Delegate GetCancelDownload_Ljava_lang_String_Handler ()
		{
			if (cb_cancelDownload_Ljava_lang_String_ == null)
				cb_cancelDownload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CancelDownload_Ljava_lang_String_);
			return cb_cancelDownload_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java uses when cancelDownload is invoked on an object whose managed type
		/// overrides CancelDownload. It matches the _JniMarshal_PPL_I shape: environment pointer,
		/// this reference and one object reference in, int out.
		/// </summary>
		static int n_CancelDownload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed wrapper for the Java this. DoNotTransfer is used because the
			// reference belongs to the JNI call frame and must not be released here.
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string without taking ownership of
			// its reference.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the subclass override, and its int result goes back to Java
			// unchanged.
			int __ret = __this.CancelDownload (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// cancelDownload
		/// </java-name>
		[global::Android.Runtime.Register ("cancelDownload", "(Ljava/lang/String;)I", "GetCancelDownload_Ljava_lang_String_Handler")]
		public virtual unsafe int CancelDownload (string? p0)
		{
			// Creates a JNI local reference holding a Java copy of p0. It is created before the
			// try, so the finally only ever deletes a reference that exists.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// The JNI argument array lives on the stack for the duration of the call, which is
				// why the method is unsafe. Its length must match the parameter count in the
				// signature string.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Looks up and calls the Java method by name and signature. When this object's
				// managed type is a subclass, the call goes non-virtually to this Java class's
				// implementation, so an override that calls base.CancelDownload does not loop back
				// into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("cancelDownload.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Released in finally, so the reference is freed even when the Java call throws.
				// JNI local references are a limited per-frame resource, and repeated calls from
				// one native frame would otherwise pile them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_cancelUpload_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for cancelUpload, built the same way as the cancelDownload one but targeting its
		/// own n_ method.
		/// </summary>
		static Delegate GetCancelUpload_Ljava_lang_String_Handler ()
		{
			if (cb_cancelUpload_Ljava_lang_String_ == null)
				cb_cancelUpload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CancelUpload_Ljava_lang_String_);
			return cb_cancelUpload_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for cancelUpload. It converts the Java this and the string as n_CancelDownload
		/// does, and returns the override's int.
		/// </summary>
		static int n_CancelUpload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CancelUpload (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// cancelUpload
		/// </java-name>
		[global::Android.Runtime.Register ("cancelUpload", "(Ljava/lang/String;)I", "GetCancelUpload_Ljava_lang_String_Handler")]
		public virtual unsafe int CancelUpload (string? p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same lookup-and-call as CancelDownload, keyed by
				// "cancelUpload.(Ljava/lang/String;)I"; the int from Java is returned without
				// interpretation.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("cancelUpload.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for close. Its marshal shape _JniMarshal_PP_V carries only the
		/// environment and this pointers and returns nothing.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// With no arguments, the callback only resolves the wrapper and forwards to the Close
		/// override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// No arguments, so null stands in for the argument array and nothing needs releasing
			// afterwards. This calls the Java close method only; it does not dispose this managed
			// wrapper or release its handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for downloadModel; the PPLL_V shape means two object references in and no
		/// result.
		/// </summary>
		static Delegate cb_downloadModel_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadModel_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadModel_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadModel_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadModel_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadModel_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for downloadModel; both strings are converted independently, in parameter
		/// order, before the override runs.
		/// </summary>
		static void n_DownloadModel_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadModel (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>
		/// downloadModel
		/// </java-name>
		[global::Android.Runtime.Register ("downloadModel", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadModel_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadModel (string p0, string? p1)
		{
			// p0 and p1 each get their own local reference. p0 is declared non-nullable and p1
			// nullable, but both go through the same conversion.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, filled in the order of the Java signature (String, String).
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("downloadModel.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are released whether or not the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for downloadModelWithConfig: three object references in, void out.
		/// </summary>
		static Delegate cb_downloadModelWithConfig_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_;
#pragma warning disable 0169
		static Delegate GetDownloadModelWithConfig_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_Handler ()
		{
			if (cb_downloadModelWithConfig_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_ == null)
				cb_downloadModelWithConfig_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DownloadModelWithConfig_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_);
			return cb_downloadModelWithConfig_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_;
		}

		/// <summary>
		/// Callback for downloadModelWithConfig. It takes two strings plus a config object, which
		/// is looked up or wrapped as a managed Modeling3dReconstructDownloadConfig.
		/// </summary>
		static void n_DownloadModelWithConfig_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed wrapper already registered for this Java object, or
			// creates one. DoNotTransfer leaves the caller's reference alone.
			var p2 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructDownloadConfig> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.DownloadModelWithConfig (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <java-name>
		/// downloadModelWithConfig
		/// </java-name>
		[global::Android.Runtime.Register ("downloadModelWithConfig", "(Ljava/lang/String;Ljava/lang/String;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadConfig;)V", "GetDownloadModelWithConfig_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadConfig_Handler")]
		public virtual unsafe void DownloadModelWithConfig (string p0, string? p1, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructDownloadConfig? p2)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots: indexes 0 and 1 hold the new string references, and index 2 holds
				// the config's existing handle.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null config goes to Java as a null reference (IntPtr.Zero). A non-null one
				// passes its own handle, so no new reference is created and none needs deleting.
				__args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : p2.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("downloadModelWithConfig.(Ljava/lang/String;Ljava/lang/String;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadConfig;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Only the raw handle of p2 sits in the argument array. Without KeepAlive the
				// wrapper could be collected, and its handle released, while Java is still using
				// it.
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructEngine']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructEngine;", "")]
		public static unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine GetInstance (global::Android.Content.Context? p0)
		{
			// The try has nothing to release; it exists only so the finally keeps p0 alive until
			// the static Java call returns.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object exposes Handle for the context; a null context is
				// passed as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static call resolved through StaticMethods on the same class cache, so no
				// instance is needed. The result arrives as a JNI local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructEngine;", __args);
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// ownership of it. If a managed wrapper already exists for that Java object it is
				// reused, so repeated calls yield the same C# instance when Java returns the same
				// object.
				return global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructEngine']/method[@name='initTask' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructSetting']]"
		static Delegate cb_initTask_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for initTask; PPL_L marks one object reference in and one object reference out.
		/// </summary>
		static Delegate GetInitTask_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_Handler ()
		{
			if (cb_initTask_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_ == null)
				cb_initTask_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitTask_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_);
			return cb_initTask_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_;
		}

		/// <summary>
		/// Callback for initTask. Unlike the void callbacks, it must hand Java a JNI reference to
		/// the override's result.
		/// </summary>
		static IntPtr n_InitTask_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a new local reference, which the Java
			// caller receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InitTask (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// initTask
		/// </java-name>
		[global::Android.Runtime.Register ("initTask", "(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructInitResult;", "GetInitTask_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructSetting_Handler")]
		public virtual unsafe global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructInitResult InitTask (global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructSetting p0)
		{
			// As in GetInstance, the try/finally here only keeps p0 alive across the call.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// p0 is declared non-nullable, but a null setting still goes to Java as a null
				// reference rather than failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("initTask.(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructSetting;)Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructInitResult;", this, __args);
				// The returned Modeling3dReconstructInitResult wrapper takes ownership of the
				// call's local reference, the same way GetInstance does.
				return global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructInitResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructEngine']/method[@name='previewModel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructPreviewListener']]"
		static Delegate cb_previewModel_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for previewModel, shaped PPLLL_V: three references in (string, context,
		/// listener), nothing out.
		/// </summary>
		static Delegate GetPreviewModel_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_Handler ()
		{
			if (cb_previewModel_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_ == null)
				cb_previewModel_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PreviewModel_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_);
			return cb_previewModel_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_;
		}

		/// <summary>
		/// Callback for previewModel; the context and listener arguments are resolved to managed
		/// objects before the override is invoked.
		/// </summary>
		static void n_PreviewModel_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The listener arrives as an interface type; GetObject produces a managed object
			// implementing IModeling3dReconstructPreviewListener for the Java reference.
			var p2 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructPreviewListener> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.PreviewModel (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructEngine']/method[@name='previewModel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructPreviewListener']]"
		[global::Android.Runtime.Register ("previewModel", "(Ljava/lang/String;Landroid/content/Context;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListener;)V", "GetPreviewModel_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_Handler")]
		public virtual unsafe void PreviewModel (string p0, global::Android.Content.Context? p1, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructPreviewListener? p2)
		{
			// Only p0 needs a new reference; the context and listener already have handles of
			// their own.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The context is cast to Java.Lang.Object to reach Handle; null becomes a null
				// Java reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The listener is cast to Java.Lang.Object to get its handle. An implementation of
				// IModeling3dReconstructPreviewListener that does not derive from Java.Lang.Object
				// therefore fails here with an InvalidCastException, before Java is called.
				__args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("previewModel.(Ljava/lang/String;Landroid/content/Context;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListener;)V", this, __args);
			} finally {
				// Only the string reference is deleted. The context and listener were never new
				// references, so they are just kept alive past the call, since their raw handles
				// were all Java received.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructEngine']/method[@name='previewModelWithConfig' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructPreviewConfig'] and parameter[4][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructPreviewListener']]"
		static Delegate cb_previewModelWithConfig_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for previewModelWithConfig, shaped PPLLLL_V: four references in, none out.
		/// </summary>
		static Delegate GetPreviewModelWithConfig_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_Handler ()
		{
			if (cb_previewModelWithConfig_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_ == null)
				cb_previewModelWithConfig_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_PreviewModelWithConfig_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_);
			return cb_previewModelWithConfig_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_;
		}

		/// <summary>
		/// Callback for previewModelWithConfig; arguments are resolved in Java parameter order:
		/// string, context, config, listener.
		/// </summary>
		static void n_PreviewModelWithConfig_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructPreviewConfig> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructPreviewListener> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.PreviewModelWithConfig (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructEngine']/method[@name='previewModelWithConfig' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructPreviewConfig'] and parameter[4][@type='com.galvorio.torrelio.objreconstructsdk.cloud.Modeling3dReconstructPreviewListener']]"
		[global::Android.Runtime.Register ("previewModelWithConfig", "(Ljava/lang/String;Landroid/content/Context;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewConfig;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListener;)V", "GetPreviewModelWithConfig_Ljava_lang_String_Landroid_content_Context_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewConfig_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructPreviewListener_Handler")]
		public virtual unsafe void PreviewModelWithConfig (string p0, global::Android.Content.Context? p1, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructPreviewConfig? p2, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructPreviewListener? p3)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Four slots: 0 is the new string reference, and 1 to 3 are the existing handles
				// of the context, config and listener, each zero when its argument is null.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The config is a class type with its own Handle, so unlike the context and
				// listener it needs no cast.
				__args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : p2.Handle);
				// Same cast rule as PreviewModel: a listener object must derive from
				// Java.Lang.Object.
				__args [3] = new JniArgumentValue ((p3 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("previewModelWithConfig.(Ljava/lang/String;Landroid/content/Context;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewConfig;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListener;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Each object whose handle was passed is kept alive; dropping any of these
				// KeepAlive calls lets that wrapper be collected mid-call.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Delegate cache for setReconstructDownloadListener: one reference in, void out.
		/// </summary>
		static Delegate cb_setReconstructDownloadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadListener_;
#pragma warning disable 0169
		static Delegate GetSetReconstructDownloadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadListener_Handler ()
		{
			if (cb_setReconstructDownloadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadListener_ == null)
				cb_setReconstructDownloadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReconstructDownloadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadListener_);
			return cb_setReconstructDownloadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadListener_;
		}

		/// <summary>
		/// Callback for setReconstructDownloadListener; the download listener argument is wrapped
		/// and passed to the override.
		/// </summary>
		static void n_SetReconstructDownloadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// There is no ! here, so the override can receive null, matching the nullable
			// parameter of SetReconstructDownloadListener.
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetReconstructDownloadListener (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setReconstructDownloadListener
		/// </java-name>
		[global::Android.Runtime.Register ("setReconstructDownloadListener", "(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadListener;)V", "GetSetReconstructDownloadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadListener_Handler")]
		public virtual unsafe void SetReconstructDownloadListener (global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListener? p0)
		{
			// Nothing to release; the try/finally only keeps p0 alive for the call.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passing null sends a null reference, which is how the event remove accessors
				// below detach the listener.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setReconstructDownloadListener.(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setReconstructUploadListener, mirroring the download-listener one.
		/// </summary>
		static Delegate cb_setReconstructUploadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructUploadListener_;
#pragma warning disable 0169
		static Delegate GetSetReconstructUploadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructUploadListener_Handler ()
		{
			if (cb_setReconstructUploadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructUploadListener_ == null)
				cb_setReconstructUploadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructUploadListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReconstructUploadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructUploadListener_);
			return cb_setReconstructUploadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructUploadListener_;
		}

		/// <summary>
		/// Callback for setReconstructUploadListener. Like the download version, it forwards the
		/// wrapped listener, possibly null, to the override.
		/// </summary>
		static void n_SetReconstructUploadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructUploadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetReconstructUploadListener (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setReconstructUploadListener
		/// </java-name>
		[global::Android.Runtime.Register ("setReconstructUploadListener", "(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructUploadListener;)V", "GetSetReconstructUploadListener_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructUploadListener_Handler")]
		public virtual unsafe void SetReconstructUploadListener (global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListener? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The UploadError, UploadResult and UploadProgress events also call this setter,
				// passing either their shared implementor or null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setReconstructUploadListener.(Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructUploadListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructEngine']/method[@name='updateTaskStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		static Delegate cb_updateTaskStatus_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for updateTaskStatus; PPLI_V is environment, this, one object reference and one
		/// int, returning nothing.
		/// </summary>
		static Delegate GetUpdateTaskStatus_Ljava_lang_String_IHandler ()
		{
			if (cb_updateTaskStatus_Ljava_lang_String_I == null)
				cb_updateTaskStatus_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateTaskStatus_Ljava_lang_String_I);
			return cb_updateTaskStatus_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion; only p0 is turned from a Java
		/// string into a managed one.
		/// </summary>
		static void n_UpdateTaskStatus_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTaskStatus (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud']/class[@name='Modeling3dReconstructEngine']/method[@name='updateTaskStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("updateTaskStatus", "(Ljava/lang/String;I)V", "GetUpdateTaskStatus_Ljava_lang_String_IHandler")]
		protected virtual unsafe void UpdateTaskStatus (string p0, int p1)
		{
			// UpdateTaskStatus is protected, so managed code reaches it only from subclasses,
			// while Java reaches overrides of it through the callback above.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes in by value, so unlike p0 it has no reference to delete afterwards.
				// For example, arguments ("a", 3) fill slot 0 with a new string reference and slot
				// 1 with 3.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateTaskStatus.(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for uploadFile: two string references in, void out.
		/// </summary>
		static Delegate cb_uploadFile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUploadFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_uploadFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_uploadFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UploadFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_uploadFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for uploadFile; it converts both Java strings before forwarding them to the
		/// override.
		/// </summary>
		static void n_UploadFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Modeling3dReconstructEngine __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UploadFile (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>
		/// uploadFile
		/// </java-name>
		[global::Android.Runtime.Register ("uploadFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUploadFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UploadFile (string p0, string? p1)
		{
			// Same two-string marshalling as DownloadModel: each string gets a local reference,
			// and both are released in finally.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The signature "(Ljava/lang/String;Ljava/lang/String;)V" fixes the order: slot 0,
				// then slot 1.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("uploadFile.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>
		/// setReconstructDownloadListener
		/// </java-name>
		public event EventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.DownloadProgressEventArgs> DownloadProgress {
			// Adding a handler goes through EventHelper with the shared weak reference. When that
			// reference holds no live implementor,
			// __CreateIModeling3dReconstructDownloadListenerImplementor creates one and
			// SetReconstructDownloadListener installs it; the handler is then attached to its
			// OnDownloadProgressHandler.
			add {
				EventHelper.AddEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor>(
						ref weak_implementor_SetReconstructDownloadListener,
						__CreateIModeling3dReconstructDownloadListenerImplementor,
						SetReconstructDownloadListener,
						__h => __h.OnDownloadProgressHandler += value);
			}
			// Removing detaches the handler. When __IsEmpty reports true for the implementor, the
			// Java listener is cleared with SetReconstructDownloadListener(null).
			remove {
				EventHelper.RemoveEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor>(
						ref weak_implementor_SetReconstructDownloadListener,
						global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor.__IsEmpty,
						__v => SetReconstructDownloadListener (null),
						__h => __h.OnDownloadProgressHandler -= value);
			}
		}
		/// <java-name>
		/// setReconstructDownloadListener
		/// </java-name>
		public event EventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.ErrorEventArgs> Error {
			// Error shares the implementor and weak reference with DownloadProgress and Result.
			// The first subscription to any of the three installs the Java listener, and later
			// ones reuse it.
			add {
				EventHelper.AddEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor>(
						ref weak_implementor_SetReconstructDownloadListener,
						__CreateIModeling3dReconstructDownloadListenerImplementor,
						SetReconstructDownloadListener,
						__h => __h.OnErrorHandler += value);
			}
			// Removal uses the same weak reference, so it acts on whichever implementor the add
			// accessors installed.
			remove {
				EventHelper.RemoveEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor>(
						ref weak_implementor_SetReconstructDownloadListener,
						global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor.__IsEmpty,
						__v => SetReconstructDownloadListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}
		/// <java-name>
		/// setReconstructDownloadListener
		/// </java-name>
		public event EventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.ResultEventArgs> Result {
			// Direct calls to SetReconstructDownloadListener and these three events drive the same
			// Java listener slot, so use one style or the other. A direct call overwrites the
			// implementor on the Java side while the weak reference still points to it.
			add {
				EventHelper.AddEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor>(
						ref weak_implementor_SetReconstructDownloadListener,
						__CreateIModeling3dReconstructDownloadListenerImplementor,
						SetReconstructDownloadListener,
						__h => __h.OnResultHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor>(
						ref weak_implementor_SetReconstructDownloadListener,
						global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor.__IsEmpty,
						__v => SetReconstructDownloadListener (null),
						__h => __h.OnResultHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper, which calls it when it needs a new implementor. The new
		/// implementor is given a reference to this engine.
		/// </summary>
		global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor? __CreateIModeling3dReconstructDownloadListenerImplementor ()
		{
			return new global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerImplementor (this);
		}

		/// <summary>
		/// Held weakly, so this engine does not itself keep the implementor alive. Once the
		/// implementor has been collected, the next subscription creates a fresh one.
		/// </summary>
		private WeakReference? weak_implementor_SetReconstructDownloadListener;

		/// <java-name>
		/// setReconstructUploadListener
		/// </java-name>
		public event EventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.UploadErrorEventArgs> UploadError {
			// UploadError starts the upload-side trio, which uses its own weak reference and
			// implementor, independent of the download events.
			add {
				EventHelper.AddEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor>(
						ref weak_implementor_SetReconstructUploadListener,
						__CreateIModeling3dReconstructUploadListenerImplementor,
						SetReconstructUploadListener,
						__h => __h.OnUploadErrorHandler += value);
			}
			// When __IsEmpty reports true for the upload implementor,
			// SetReconstructUploadListener(null) clears the Java listener.
			remove {
				EventHelper.RemoveEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor>(
						ref weak_implementor_SetReconstructUploadListener,
						global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor.__IsEmpty,
						__v => SetReconstructUploadListener (null),
						__h => __h.OnUploadErrorHandler -= value);
			}
		}
		/// <java-name>
		/// setReconstructUploadListener
		/// </java-name>
		public event EventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.UploadResultEventArgs> UploadResult {
			// Same shared upload implementor: subscribing here while UploadError already has
			// handlers reuses the existing listener instead of installing a second one.
			add {
				EventHelper.AddEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor>(
						ref weak_implementor_SetReconstructUploadListener,
						__CreateIModeling3dReconstructUploadListenerImplementor,
						SetReconstructUploadListener,
						__h => __h.OnUploadResultHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor>(
						ref weak_implementor_SetReconstructUploadListener,
						global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor.__IsEmpty,
						__v => SetReconstructUploadListener (null),
						__h => __h.OnUploadResultHandler -= value);
			}
		}
		/// <java-name>
		/// setReconstructUploadListener
		/// </java-name>
		public event EventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.UploadProgressEventArgs> UploadProgress {
			// The __h lambda is what actually attaches the handler, after EventHelper has made
			// sure an implementor is installed.
			add {
				EventHelper.AddEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor>(
						ref weak_implementor_SetReconstructUploadListener,
						__CreateIModeling3dReconstructUploadListenerImplementor,
						SetReconstructUploadListener,
						__h => __h.OnUploadProgressHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListener, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor>(
						ref weak_implementor_SetReconstructUploadListener,
						global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor.__IsEmpty,
						__v => SetReconstructUploadListener (null),
						__h => __h.OnUploadProgressHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the upload implementor, used by EventHelper the same way as the download
		/// one.
		/// </summary>
		global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor? __CreateIModeling3dReconstructUploadListenerImplementor ()
		{
			return new global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructUploadListenerImplementor (this);
		}

		/// <summary>
		/// Weak holder of the upload implementor, shared by the three upload events and independent
		/// of weak_implementor_SetReconstructDownloadListener.
		/// </summary>
		private WeakReference? weak_implementor_SetReconstructUploadListener;
	}
}
