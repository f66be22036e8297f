/*
 * Declares the Java callback interface Modeling3dReconstructDownloadListener for managed code. A
 * download reports progress, an error or a result, each with a string first argument. Progress and
 * result also carry a trailing Java object. Each Register gives the Java method name, its JNI
 * signature and the Invoker handler that bridges Java calls to a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud {
	[Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadListener", "", "Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerInvoker")]
	public partial interface IModeling3dReconstructDownloadListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// JNI signature (String, double, Object) returning void; D is a Java double.
		/// </summary>
		[Register ("onDownloadProgress", "(Ljava/lang/String;DLjava/lang/Object;)V", "GetOnDownloadProgress_Ljava_lang_String_DLjava_lang_Object_Handler:Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerInvoker, Com.Galvorio.Torrelio.Objreconstructsdk")]
		void OnDownloadProgress (string? p0, double p1, global::Java.Lang.Object? p2);

		[Register ("onError", "(Ljava/lang/String;ILjava/lang/String;)V", "GetOnError_Ljava_lang_String_ILjava_lang_String_Handler:Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerInvoker, Com.Galvorio.Torrelio.Objreconstructsdk")]
		void OnError (string? p0, int p1, string? p2);

		/// <summary>
		/// The result arrives as a Modeling3dReconstructDownloadResult wrapper, or null.
		/// </summary>
		[Register ("onResult", "(Ljava/lang/String;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadResult;Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_String_Lcom_galvorio_torrelio_objreconstructsdk_cloud_Modeling3dReconstructDownloadResult_Ljava_lang_Object_Handler:Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructDownloadListenerInvoker, Com.Galvorio.Torrelio.Objreconstructsdk")]
		void OnResult (string? p0, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructDownloadResult? p1, global::Java.Lang.Object? p2);
	}
}
