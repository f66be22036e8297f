/*
 * Managed wrappers for five Java classes of the reconstruct cloud package, two configs and three
 * results. Each exposes only the protected constructor that wraps an existing Java reference, so
 * no public constructor exists. DoNotGenerateAcw keeps a Java class from being generated for any
 * of them.
 */
using System;
using Android.Runtime;

// Result and config classes that the engine, the task utils and the listeners pass along; the callers use
// them only as whole objects.
namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadConfig", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructDownloadConfig : global::Java.Lang.Object {
		/// <summary>
		/// transfer tells how the wrapper treats javaReference: keep it without taking ownership,
		/// or take over a local or global reference. Every class below uses this same constructor
		/// pattern.
		/// </summary>
		protected Modeling3dReconstructDownloadConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructDownloadResult", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructDownloadResult : global::Java.Lang.Object {
		/// <summary>
		/// Passed as the typed result to the download listener's OnResult.
		/// </summary>
		protected Modeling3dReconstructDownloadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructInitResult", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructInitResult : global::Java.Lang.Object {
		protected Modeling3dReconstructInitResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructPreviewConfig", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructPreviewConfig : global::Java.Lang.Object {
		protected Modeling3dReconstructPreviewConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructQueryResult", DoNotGenerateAcw=true)]
	public class Modeling3dReconstructQueryResult : global::Java.Lang.Object {
		protected Modeling3dReconstructQueryResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
