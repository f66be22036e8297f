/*
 * Binds the Java upload listener and turns its callbacks into .NET events.
 * IModeling3dReconstructUploadListenerImplementor is a Java-registered object whose three
 * callbacks each wrap their arguments in an EventArgs class. Each callback then invokes the
 * matching handler field with the stored sender. Callbacks that arrive with no handler attached
 * are dropped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud {
	// The method names follow the Implementor's handler fields that Modeling3dReconstructEngine uses
	// (OnUploadProgressHandler, OnUploadErrorHandler, OnUploadResultHandler); the signatures follow the download
	// listener. No Invoker exists for this interface, so the methods name no connector.
	[Register ("com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructUploadListener", DoNotGenerateAcw=true)]
	public partial interface IModeling3dReconstructUploadListener : IJavaObject, IJavaPeerable {
		[Register ("onUploadProgress", "(Ljava/lang/String;DLjava/lang/Object;)V", "")]
		void OnUploadProgress (string? p0, double p1, global::Java.Lang.Object? p2);

		[Register ("onUploadError", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		void OnUploadError (string? p0, int p1, string? p2);

		[Register ("onUploadResult", "(Ljava/lang/String;Lcom/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructUploadResult;Ljava/lang/Object;)V", "")]
		void OnUploadResult (string? p0, global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Modeling3dReconstructUploadResult? p1, global::Java.Lang.Object? p2);
	}

	/// <summary>
	/// Carries the progress callback's three arguments unchanged, nulls included, in read-only
	/// properties; the error and result classes below follow the same pattern.
	/// </summary>
	public class UploadProgressEventArgs : global::System.EventArgs {
		public UploadProgressEventArgs (string? p0, double p1, Java.Lang.Object? p2)
		{
			P0 = p0;
			P1 = p1;
			P2 = p2;
		}

		public string? P0 { get; }
		public double P1 { get; }
		public Java.Lang.Object? P2 { get; }
	}

	public class UploadErrorEventArgs : global::System.EventArgs {
		public UploadErrorEventArgs (string? p0, int p1, string? p2)
		{
			P0 = p0;
			P1 = p1;
			P2 = p2;
		}

		public string? P0 { get; }
		public int P1 { get; }
		public string? P2 { get; }
	}

	public class UploadResultEventArgs : global::System.EventArgs {
		public UploadResultEventArgs (string? p0, Modeling3dReconstructUploadResult? p1, Java.Lang.Object? p2)
		{
			P0 = p0;
			P1 = p1;
			P2 = p2;
		}

		public string? P0 { get; }
		public Modeling3dReconstructUploadResult? P1 { get; }
		public Java.Lang.Object? P2 { get; }
	}

	/// <summary>
	/// Without DoNotGenerateAcw, a Java class of this registered name is generated for the type, so
	/// Java code can hold the object and call its three methods.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructUploadListenerImplementor")]
	internal sealed class IModeling3dReconstructUploadListenerImplementor : global::Java.Lang.Object, IModeling3dReconstructUploadListener {
		/// <summary>
		/// Passed as sender to every handler, so subscribers see the object handed to the
		/// constructor rather than the implementor itself.
		/// </summary>
		object sender;

		public EventHandler<UploadProgressEventArgs>? OnUploadProgressHandler;
		public EventHandler<UploadErrorEventArgs>? OnUploadErrorHandler;
		public EventHandler<UploadResultEventArgs>? OnUploadResultHandler;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the no-argument constructor and hands
		/// its local reference to the base class. FinishCreateInstance below then runs that
		/// constructor, and only after both steps is the Java peer ready.
		/// </summary>
		public IModeling3dReconstructUploadListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvorio/torrelio/objreconstructsdk/cloud/Modeling3dReconstructUploadListenerImplementor", "()V"),
				Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnUploadProgress (string? p0, double p1, Java.Lang.Object? p2)
		{
			// Builds a new UploadProgressEventArgs for each call; with no handler set, the
			// callback does nothing.
			OnUploadProgressHandler?.Invoke (sender, new UploadProgressEventArgs (p0, p1, p2));
		}

		public void OnUploadError (string? p0, int p1, string? p2)
		{
			OnUploadErrorHandler?.Invoke (sender, new UploadErrorEventArgs (p0, p1, p2));
		}

		public void OnUploadResult (string? p0, Modeling3dReconstructUploadResult? p1, Java.Lang.Object? p2)
		{
			OnUploadResultHandler?.Invoke (sender, new UploadResultEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True only when all three handler fields are null, meaning the implementor has no
		/// subscriber left.
		/// </summary>
		internal static bool __IsEmpty (IModeling3dReconstructUploadListenerImplementor value)
		{
			return value.OnUploadProgressHandler == null && value.OnUploadErrorHandler == null && value.OnUploadResultHandler == null;
		}
	}
}
