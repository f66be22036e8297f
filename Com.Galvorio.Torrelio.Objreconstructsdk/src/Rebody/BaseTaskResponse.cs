/*
 * Binds a Java response class from the SDK's rebody package to .NET. It exposes RetCode and RetMsg
 * as string properties plus a separate SetRetCode(int) method, and all of them forward to the Java
 * object over JNI. Java declares two setRetCode methods, one taking a String and one taking an
 * int. The String one backs the RetCode setter; the int one has no matching getter here, so it
 * stands alone as a method. Four constructors cover no arguments, (int, String), (String) and
 * (String, String). Every getter, setter and callback has its own method key and cached delegate,
 * and all lookups go through the static _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.objreconstructsdk.cloud.rebody']/class[@name='BaseTaskResponse']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/BaseTaskResponse", DoNotGenerateAcw=true)]
	public class BaseTaskResponse : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of this Java class, taken from _members.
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
			// Returns the same class handle as class_ref; ThresholdType gives the matching managed
			// type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeWrapper.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type and type members with DynamicallyAccessedMembersAttribute are preserved when the type is used by ILLink.", Justification = "JNI bindings are not compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// ownership of javaReference.
		/// </summary>
		protected BaseTaskResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BaseTaskResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second instance is
			// allocated.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// This peer takes ownership of the local reference to the freshly allocated Java
				// object.
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe BaseTaskResponse (int p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Only the string argument needs a Java reference; the int in p0 is passed by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The argument order follows the (int, String) signature: p0 at index 0 and the
				// string reference at index 1.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference after the Java constructor has run, or after a
				// failure.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BaseTaskResponse (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Local Java copy of p0 for the single-string constructor, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BaseTaskResponse (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both string references are created before the try block. If the second NewString
			// threw, the first would not be freed by this finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Ownership of the new Java object's local reference passes to this peer.
				SetHandle (__o.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both argument references are freed once the (String, String) constructor has
				// returned.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached getRetCode callback delegate, built on first request.
		/// </summary>
		static Delegate? cb_getRetCode;
#pragma warning disable 0169
		static Delegate GetGetRetCodeHandler ()
		{
			if (cb_getRetCode is null)
				cb_getRetCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRetCode);
			return cb_getRetCode;
		}

		/// <summary>
		/// Java's getRetCode entry. It returns the managed RetCode as a new Java string reference,
		/// so a managed override answers the Java call.
		/// </summary>
		static IntPtr n_GetRetCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RetCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setRetCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRetCode_Ljava_lang_String_Handler ()
		{
			if (cb_setRetCode_Ljava_lang_String_ is null)
				cb_setRetCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRetCode_Ljava_lang_String_);
			return cb_setRetCode_Ljava_lang_String_;
		}

		static void n_SetRetCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text of the caller's string without freeing the reference, which Java
			// still owns.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RetCode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String view of the Java return code. The setter calls the String overload of setRetCode,
		/// and SetRetCode(int) below reaches the int overload.
		/// </summary>
		public virtual unsafe string? RetCode {
			[global::Android.Runtime.Register ("getRetCode", "()Ljava/lang/String;", "GetGetRetCodeHandler")]
			get {
				const string __id = "getRetCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned string and frees its local reference in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setRetCode", "(Ljava/lang/String;)V", "GetSetRetCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRetCode.(Ljava/lang/String;)V";
				// Argument reference for setRetCode(String), released in finally once the call
				// returns.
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
		/// Cached getRetMsg callback delegate, built once and reused.
		/// </summary>
		static Delegate? cb_getRetMsg;
#pragma warning disable 0169
		static Delegate GetGetRetMsgHandler ()
		{
			if (cb_getRetMsg is null)
				cb_getRetMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRetMsg);
			return cb_getRetMsg;
		}

		/// <summary>
		/// Java's getRetMsg entry, which returns the managed RetMsg as a new Java string reference.
		/// </summary>
		static IntPtr n_GetRetMsg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RetMsg);
		}
#pragma warning restore 0169

		static Delegate? cb_setRetMsg_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRetMsg_Ljava_lang_String_Handler ()
		{
			if (cb_setRetMsg_Ljava_lang_String_ is null)
				cb_setRetMsg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRetMsg_Ljava_lang_String_);
			return cb_setRetMsg_Ljava_lang_String_;
		}

		static void n_SetRetMsg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the message text out of the caller-owned reference before passing it to the
			// setter.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RetMsg = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual string property backed by getRetMsg and setRetMsg on the Java object.
		/// </summary>
		public virtual unsafe string? RetMsg {
			[global::Android.Runtime.Register ("getRetMsg", "()Ljava/lang/String;", "GetGetRetMsgHandler")]
			get {
				const string __id = "getRetMsg.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string and frees the local reference, so repeated
					// reads do not accumulate references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setRetMsg", "(Ljava/lang/String;)V", "GetSetRetMsg_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRetMsg.(Ljava/lang/String;)V";
				// Local reference for the message argument, deleted in finally after setRetMsg
				// returns.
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
		/// Kept apart from cb_setRetCode_Ljava_lang_String_ because the two setRetCode overloads
		/// need different native signatures and delegates.
		/// </summary>
		static Delegate? cb_setRetCode_I;
#pragma warning disable 0169
		static Delegate GetSetRetCode_IHandler ()
		{
			if (cb_setRetCode_I is null)
				cb_setRetCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRetCode_I);
			return cb_setRetCode_I;
		}

		/// <summary>
		/// Java's setRetCode(int) entry, which calls the managed SetRetCode so that an override of
		/// that method runs.
		/// </summary>
		static void n_SetRetCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Torrelio.Objreconstructsdk.Cloud.Rebody.BaseTaskResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRetCode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from the RetCode property: it calls the (I)V overload, and the Register
		/// attribute links it to GetSetRetCode_IHandler.
		/// </summary>
		[global::Android.Runtime.Register ("setRetCode", "(I)V", "GetSetRetCode_IHandler")]
		public virtual unsafe void SetRetCode (int p0)
		{
			// The key carries the int signature, which is how _members tells this overload apart
			// from setRetCode(String).
			const string __id = "setRetCode.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Virtual call, so a Java subclass's setRetCode(int) runs if the object is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Static table that binds the Java class name to BaseTaskResponse; every handle, method ID
		/// and constructor lookup in this class comes from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/objreconstructsdk/cloud/rebody/BaseTaskResponse", typeof (BaseTaskResponse));
	}
}
