/*
 * Declares the Java callback interface Modeling3dReconstructPreviewListener, where a preview ends
 * in OnError or OnResult, both with a string first argument. The connectors route Java calls
 * through IModeling3dReconstructPreviewListenerInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud {
	[Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewListener", "", "Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructPreviewListenerInvoker")]
	public partial interface IModeling3dReconstructPreviewListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Same (String, int, String) shape as the download listener's error callback.
		/// </summary>
		[Register ("onError", "(Ljava/lang/String;ILjava/lang/String;)V", "GetOnError_Ljava_lang_String_ILjava_lang_String_Handler:Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructPreviewListenerInvoker, Com.Galvorio.Torrelio.Objreconstructsdk")]
		void OnError (string? p0, int p1, string? p2);

		/// <summary>
		/// Unlike the download result, this carries no typed result object, only a string and a
		/// Java object.
		/// </summary>
		[Register ("onResult", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.IModeling3dReconstructPreviewListenerInvoker, Com.Galvorio.Torrelio.Objreconstructsdk")]
		void OnResult (string? p0, global::Java.Lang.Object? p1);
	}
}
