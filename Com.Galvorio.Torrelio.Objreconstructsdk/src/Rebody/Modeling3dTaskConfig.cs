/*
 * Managed wrapper for the Java rebody Modeling3dTaskConfig class, with just the protected
 * constructor that wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody;

[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/Modeling3dTaskConfig", DoNotGenerateAcw=true)]
public class Modeling3dTaskConfig : global::Java.Lang.Object {
	protected Modeling3dTaskConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
