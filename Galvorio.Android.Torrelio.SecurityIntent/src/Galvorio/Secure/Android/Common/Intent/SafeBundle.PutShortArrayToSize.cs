/*
 * Passes a set of SafeBundle put, remove and size operations between managed code and Java through
 * JNI, each forwarding to the Java method of the same name. Each public method turns its managed
 * arguments into JNI handles, calls the Java virtual method through the shared _members table, and
 * wraps any returned Java object as a SafeBundle, or null when Java returns null. Local references
 * the method creates are released in a finally block, so they are freed even when the Java call
 * throws. Each operation also has a static handler that builds and caches a delegate, and an n_
 * callback that Java invokes on the managed override, turning the handles back into managed
 * values.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Secure.Android.Common.Intent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']"
	public partial class SafeBundle : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putShortArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='short[]']]"
		[Register ("putShortArray", "(Ljava/lang/String;[S)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutShortArray_Ljava_lang_String_arraySHandler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutShortArray (string? p0, short[]? p1)
		{
			// NewString gives a new local reference, or IntPtr.Zero when p0 is null, so Java
			// receives a null key; the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies the managed shorts into a new Java short[] local reference; a null
			// p1 becomes IntPtr.Zero and Java sees null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two stack slots, one per Java parameter in signature order; the buffer lives
				// only for this call, so nothing needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The key joins the Java method name and its JNI signature, which _members uses to
				// find and cache the method ID; a virtual call reaches the most derived Java
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putShortArray.(Ljava/lang/String;[S)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// care of it, so it is not deleted here; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// For a null p1 no Java array was made, so there is nothing to copy back or
				// delete.
				if (p1 != null) {
					// Copies the Java array contents back into p1 before the reference is deleted,
					// so any element the Java side changed shows in the caller's array; for
					// example {1, 2, 3} comes back as {1, 9, 3} if Java set index 1 to 9.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the Java call and the copy back have finished, even
				// though only its handle or copy was passed.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Java asks for this connector by the name given in the Register attribute on PutSize; the
		/// delegate is built once and kept in the static field so later lookups reuse it.
		/// </summary>
		static Delegate GetPutSize_Ljava_lang_String_Landroid_util_Size_Handler ()
		{
			// Unsynchronised check: two threads could both build a delegate, and the later write
			// wins, which is harmless since both wrap the same method.
			if (cb_putSize_Ljava_lang_String_Landroid_util_Size_ == null)
				cb_putSize_Ljava_lang_String_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutSize_Ljava_lang_String_Landroid_util_Size_);
			return cb_putSize_Ljava_lang_String_Landroid_util_Size_;
		}

		/// <summary>
		/// Runs when Java calls putSize on an object whose managed type overrides PutSize; the
		/// handles arrive as JNI pointers owned by the Java caller.
		/// </summary>
		static IntPtr n_PutSize_Ljava_lang_String_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the incoming references with the Java caller, so this callback
			// must not delete them; the trailing ! asserts the target object is never null.
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Finds or makes the managed wrapper for the Java Size; a zero handle gives null.
			global::Android.Util.Size? p1 = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs here rather than the base
			// wrapper.
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle? __ret = __this.PutSize (p0, p1);
			// Returns a new local reference for Java to own; a null result becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putSize' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.util.Size']]"
		[Register ("putSize", "(Ljava/lang/String;Landroid/util/Size;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutSize_Ljava_lang_String_Landroid_util_Size_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutSize (string? p0, global::Android.Util.Size? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java object is passed by its existing handle, so no new local reference is
				// made and only the key needs deleting afterwards.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putSize.(Ljava/lang/String;Landroid/util/Size;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
				// Same return handling as PutShortArray: Java's result is wrapped, with a null
				// result giving null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 alive so its handle stays valid until the Java call has returned.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as the PutSize handler, here for putSizeF.
		/// </summary>
		static Delegate GetPutSizeF_Ljava_lang_String_Landroid_util_SizeF_Handler ()
		{
			if (cb_putSizeF_Ljava_lang_String_Landroid_util_SizeF_ == null)
				cb_putSizeF_Ljava_lang_String_Landroid_util_SizeF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutSizeF_Ljava_lang_String_Landroid_util_SizeF_);
			return cb_putSizeF_Ljava_lang_String_Landroid_util_SizeF_;
		}

		static IntPtr n_PutSizeF_Ljava_lang_String_Landroid_util_SizeF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// SizeF arrives as a borrowed reference and is wrapped without taking ownership.
			global::Android.Util.SizeF? p1 = global::Java.Lang.Object.GetObject<global::Android.Util.SizeF> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle? __ret = __this.PutSizeF (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putSizeF' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.util.SizeF']]"
		[Register ("putSizeF", "(Ljava/lang/String;Landroid/util/SizeF;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutSizeF_Ljava_lang_String_Landroid_util_SizeF_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutSizeF (string? p0, global::Android.Util.SizeF? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// As in PutSize, a null SizeF is sent as IntPtr.Zero and a non-null one by its
				// handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putSizeF.(Ljava/lang/String;Landroid/util/SizeF;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of PutSparseParcelableArray; builds and caches
		/// its delegate on first request.
		/// </summary>
		static Delegate GetPutSparseParcelableArray_Ljava_lang_String_Landroid_util_SparseArray_Handler ()
		{
			if (cb_putSparseParcelableArray_Ljava_lang_String_Landroid_util_SparseArray_ == null)
				cb_putSparseParcelableArray_Ljava_lang_String_Landroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutSparseParcelableArray_Ljava_lang_String_Landroid_util_SparseArray_);
			return cb_putSparseParcelableArray_Ljava_lang_String_Landroid_util_SparseArray_;
		}

		static IntPtr n_PutSparseParcelableArray_Ljava_lang_String_Landroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The SparseArray is wrapped as the non-generic managed type; its element types are
			// not checked here.
			global::Android.Util.SparseArray? p1 = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle? __ret = __this.PutSparseParcelableArray (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putSparseParcelableArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.util.SparseArray']]"
		[Register ("putSparseParcelableArray", "(Ljava/lang/String;Landroid/util/SparseArray;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutSparseParcelableArray_Ljava_lang_String_Landroid_util_SparseArray_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutSparseParcelableArray (string? p0, global::Android.Util.SparseArray? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The SparseArray's own handle is passed straight through, so it needs no local
				// reference cleanup.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putSparseParcelableArray.(Ljava/lang/String;Landroid/util/SparseArray;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for putString with two string arguments, cached like the others.
		/// </summary>
		static Delegate GetPutString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_putString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_putString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutString_Ljava_lang_String_Ljava_lang_String_);
			return cb_putString_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_PutString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied into managed strings; a zero handle gives null.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle? __ret = __this.PutString (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutString (string? p0, string? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The value string gets its own local reference, separate from the key's.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putString.(Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted; strings are not copied back because Java
				// strings cannot be changed in place.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for putStringArray, built once and reused.
		/// </summary>
		static Delegate GetPutStringArray_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_putStringArray_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_putStringArray_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutStringArray_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_putStringArray_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static IntPtr n_PutStringArray_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a new managed array, or gives null for a zero handle.
			string[]? p1 = (string[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle? __ret = __this.PutStringArray (p0, p1);
			// The return handle is made before the copy back so the result is ready even if the
			// array copy is skipped.
			IntPtr __ret_arr = JNIEnv.ToLocalJniHandle (__ret);
			// Writes the managed array back into the Java array, so element changes made by the
			// managed override reach the Java caller.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret_arr;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putStringArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("putStringArray", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutStringArray_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutStringArray (string? p0, string[]? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds a Java String[] holding a new Java string for each element; a null element
			// stays null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putStringArray.(Ljava/lang/String;[Ljava/lang/String;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Like the short array path: copy Java changes back into p1, then free the array
				// reference, only when p1 was not null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for putStringArrayList, cached in its static field.
		/// </summary>
		static Delegate GetPutStringArrayList_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_putStringArrayList_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_putStringArrayList_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutStringArrayList_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_putStringArrayList_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		static IntPtr n_PutStringArrayList_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java ArrayList as a managed IList<string> view without taking ownership of
			// the reference.
			IList<string>? p1 = JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle? __ret = __this.PutStringArrayList (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='putStringArrayList' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("putStringArrayList", "(Ljava/lang/String;Ljava/util/ArrayList;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutStringArrayList_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutStringArrayList (string? p0, global::System.Collections.Generic.IList<string?>? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Gives a local reference to a Java list holding p1's items, which putStringArrayList
			// receives as its ArrayList argument.
			IntPtr native_p1 = JavaList<string?>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putStringArrayList.(Ljava/lang/String;Ljava/util/ArrayList;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The list reference is deleted without a null check, unlike the array paths.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for remove; its delegate type takes the environment, target and key and
		/// returns nothing.
		/// </summary>
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Void callback: the managed Remove runs and nothing is handed back to Java.
		/// </summary>
		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
		public unsafe virtual void Remove (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// No return value to wrap, so only the key reference needs cleanup.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for size, the only operation here with no arguments.
		/// </summary>
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Reads the count from the managed object, through any override, and returns it to Java as
		/// a plain int with no handle conversion.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.intent']/class[@name='SafeBundle']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public unsafe virtual int Size ()
		{
			// Passes null for the argument buffer because the Java method takes no parameters; the
			// int comes back directly.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
		}
		/// <summary>
		/// Shared peer table for every call in this class: it ties the Java class name to the
		/// managed type and caches the method IDs the Invoke calls look up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/intent/SafeBundle", typeof (global::Galvorio.Secure.Android.Common.Intent.SafeBundle));
	}
}
