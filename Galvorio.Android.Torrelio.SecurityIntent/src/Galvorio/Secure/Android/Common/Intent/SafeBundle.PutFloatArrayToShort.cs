	/*
	 * Connects the SafeBundle Java class's typed put methods to managed code in both directions.
	 * Each public Put method turns its key and value into JNI arguments and invokes the Java
	 * method with the exact JNI signature through the shared _members accessor. It then wraps the
	 * returned Java object as a SafeBundle and releases its temporary references in a finally
	 * block. Each static n_ method runs the reverse path: Java calls it, it wraps the incoming
	 * handles without taking ownership, calls the virtual managed Put method and returns a new
	 * local reference. The Get...Handler methods create and cache the delegate used as that native
	 * entry point.
	 */
	using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Secure.Android.Common.Intent
{
	[global::Android.Runtime.Register("com/galvorio/secure/android/common/intent/SafeBundle", DoNotGenerateAcw=true)]
	public partial class SafeBundle : global::Java.Lang.Object
	{


		/// <summary>
		/// Register binds this method to the Java putFloatArray whose JNI descriptor takes a String
		/// and a float[] and returns a SafeBundle. It also names the handler method that supplies
		/// the callback routing Java calls back into managed code.
		/// </summary>
		[Register ("putFloatArray", "(Ljava/lang/String;[F)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutFloatArray_Ljava_lang_String_arrayFHandler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutFloatArray (string? p0, float[]? p1)
		{
			// The id joins the Java method name and its JNI signature, and the _members lookup
			// uses it to find this exact overload. It has to stay identical to the descriptor in
			// the Register attribute above.
			const string __id = "putFloatArray.(Ljava/lang/String;[F)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			// Creates a local reference to a Java string holding the key. The finally block
			// deletes it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Copies the managed floats into a new Java float array held by a local reference,
			// because the Java method can only read a Java array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two argument slots on the stack, in Java parameter order: key first, then array.
				// Memory from stackalloc ends with the method, so nothing here needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Virtual invocation, so a Java-side override of putFloatArray is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it. That is why the finally block does not delete it.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Copy-back runs only for a non-null array, and it makes writes the Java method
				// did to its array visible to the caller. Example: pass {1.5f, 2.5f}; if Java sets
				// element 0 to 9f, p1 holds {9f, 2.5f} after the call.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					// The Java array is released only after the copy-back, which still needs to
					// read from it.
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the Java call and the copy-back have finished, so the
				// collector cannot reclaim it while they still use it.
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Native entry point for putFloatArray calls arriving from Java. It receives the JNI
		/// environment, the receiver and both arguments as raw handles.
		/// </summary>
		static IntPtr n_PutFloatArray_Ljava_lang_String_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because the incoming references stay owned by the JNI caller for the
			// length of this call, so the wrapper must not delete them.
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Builds a managed float[] copy of the Java array. The requested element type, float,
			// matches the cast.
			float[]? p1 = (float[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (float));
			// Goes through the virtual method, so a managed override receives the converted
			// arguments.
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutFloatArray (p0, p1);
			// Writes back any change the managed code made to p1 into the Java array, the mirror
			// of the copy-back in PutFloatArray.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// Returns a fresh local reference to the result, which the JNI caller then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call path as PutFloatArray, but the int travels by value, so the key string is the
		/// only reference to release.
		/// </summary>
		[Register ("putInt", "(Ljava/lang/String;I)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutInt_Ljava_lang_String_IHandler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutInt (string? p0, int p1)
		{
			const string __id = "putInt.(Ljava/lang/String;I)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int is stored directly in the argument slot, with no JNI reference created
				// for it.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the native callback delegate on the first request and keeps it in
		/// cb_putInt_Ljava_lang_String_I, so later requests return that same instance. The cast
		/// selects the marshal delegate type whose shape matches n_PutInt_Ljava_lang_String_I.
		/// </summary>
		static Delegate GetPutInt_Ljava_lang_String_IHandler ()
		{
			if (cb_putInt_Ljava_lang_String_I == null)
				cb_putInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_PutInt_Ljava_lang_String_I);
			return cb_putInt_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, so only the receiver and the key need
		/// converting.
		/// </summary>
		static IntPtr n_PutInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutInt (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors PutFloatArray for int values, including the copy of Java-side writes back into
		/// p1 after the call.
		/// </summary>
		[Register ("putIntArray", "(Ljava/lang/String;[I)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutIntArray_Ljava_lang_String_arrayIHandler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutIntArray (string? p0, int[]? p1)
		{
			const string __id = "putIntArray.(Ljava/lang/String;[I)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds a Java int array holding a copy of p1's elements, referenced locally until
			// the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Example: pass {1, 2, 3}; if Java sets index 2 to 7, p1 reads {1, 2, 7} once the
				// call returns. A null p1 skips both the copy and the delete.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putIntArray, in the same pattern as
		/// the other handlers.
		/// </summary>
		static Delegate GetPutIntArray_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_putIntArray_Ljava_lang_String_arrayI == null)
				cb_putIntArray_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutIntArray_Ljava_lang_String_arrayI);
			return cb_putIntArray_Ljava_lang_String_arrayI;
		}

		/// <summary>
		/// Java-to-managed path for putIntArray. The incoming references stay owned by the caller
		/// throughout.
		/// </summary>
		static IntPtr n_PutIntArray_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a new managed int[].
			int[]? p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutIntArray (p0, p1);
			// Pushes any managed changes to p1 back into the Java array before returning.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a list of boxed Java integers under the key. The list parameter is typed by the
		/// Java ArrayList in the descriptor.
		/// </summary>
		[Register ("putIntegerArrayList", "(Ljava/lang/String;Ljava/util/ArrayList;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutIntegerArrayList_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutIntegerArrayList (string? p0, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p1)
		{
			const string __id = "putIntegerArrayList.(Ljava/lang/String;Ljava/util/ArrayList;)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JavaList converts the managed list into a Java list held by a local reference.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The list reference is released without a null check, and no step copies list
				// contents back into p1.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putIntegerArrayList.
		/// </summary>
		static Delegate GetPutIntegerArrayList_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_putIntegerArrayList_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_putIntegerArrayList_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutIntegerArrayList_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_putIntegerArrayList_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for putIntegerArrayList. It converts the list handle without taking
		/// ownership of it.
		/// </summary>
		static IntPtr n_PutIntegerArrayList_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the incoming Java list handle into an IList of Integer for the managed method.
			global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutIntegerArrayList (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as PutInt, with a 64-bit value passed directly in its slot.
		/// </summary>
		[Register ("putLong", "(Ljava/lang/String;J)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutLong_Ljava_lang_String_JHandler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutLong (string? p0, long p1)
		{
			const string __id = "putLong.(Ljava/lang/String;J)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The long goes in by value, so the key string is the only reference the finally
				// block deletes.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putLong.
		/// </summary>
		static Delegate GetPutLong_Ljava_lang_String_JHandler ()
		{
			if (cb_putLong_Ljava_lang_String_J == null)
				cb_putLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_PutLong_Ljava_lang_String_J);
			return cb_putLong_Ljava_lang_String_J;
		}

		/// <summary>
		/// Java-to-managed path for putLong. The long needs no conversion.
		/// </summary>
		static IntPtr n_PutLong_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutLong (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors PutIntArray for long values, with the same copy-back after the call.
		/// </summary>
		[Register ("putLongArray", "(Ljava/lang/String;[J)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutLongArray_Ljava_lang_String_arrayJHandler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutLongArray (string? p0, long[]? p1)
		{
			const string __id = "putLongArray.(Ljava/lang/String;[J)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds a Java long array holding a copy of p1's elements.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Example: pass {10L, 20L}; if Java replaces index 1 with 0L, p1 reads {10L, 0L}
				// afterwards.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putLongArray.
		/// </summary>
		static Delegate GetPutLongArray_Ljava_lang_String_arrayJHandler ()
		{
			if (cb_putLongArray_Ljava_lang_String_arrayJ == null)
				cb_putLongArray_Ljava_lang_String_arrayJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutLongArray_Ljava_lang_String_arrayJ);
			return cb_putLongArray_Ljava_lang_String_arrayJ;
		}

		/// <summary>
		/// Java-to-managed path for putLongArray.
		/// </summary>
		static IntPtr n_PutLongArray_Ljava_lang_String_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java long array into a new managed long[].
			long[]? p1 = (long[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutLongArray (p0, p1);
			// Pushes managed changes to p1 back into the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a Parcelable object by reference rather than copying its contents.
		/// </summary>
		[Register ("putParcelable", "(Ljava/lang/String;Landroid/os/Parcelable;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutParcelable_Ljava_lang_String_Landroid_os_Parcelable_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutParcelable (string? p0, global::Android.OS.IParcelable? p1)
		{
			const string __id = "putParcelable.(Ljava/lang/String;Landroid/os/Parcelable;)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// An existing peer is passed through its own Handle, so no new reference is made
				// or deleted for it, and null becomes IntPtr.Zero, which JNI treats as a null
				// reference. The cast requires the value to derive from Java.Lang.Object; any
				// other implementation throws InvalidCastException.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1, and so the handle passed above, alive until the Java call returns.
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putParcelable.
		/// </summary>
		static Delegate GetPutParcelable_Ljava_lang_String_Landroid_os_Parcelable_Handler ()
		{
			if (cb_putParcelable_Ljava_lang_String_Landroid_os_Parcelable_ == null)
				cb_putParcelable_Ljava_lang_String_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutParcelable_Ljava_lang_String_Landroid_os_Parcelable_);
			return cb_putParcelable_Ljava_lang_String_Landroid_os_Parcelable_;
		}

		/// <summary>
		/// Java-to-managed path for putParcelable.
		/// </summary>
		static IntPtr n_PutParcelable_Ljava_lang_String_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates the managed peer for the incoming Parcelable without taking
			// ownership of the handle.
			global::Android.OS.IParcelable? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutParcelable (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes an array of Parcelable references, with copy-back afterwards like the primitive
		/// array methods.
		/// </summary>
		[Register ("putParcelableArray", "(Ljava/lang/String;[Landroid/os/Parcelable;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutParcelableArray_Ljava_lang_String_arrayLandroid_os_Parcelable_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutParcelableArray (string? p0, global::Android.OS.IParcelable[]? p1)
		{
			const string __id = "putParcelableArray.(Ljava/lang/String;[Landroid/os/Parcelable;)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The generic overload builds a Java object array filled with references to each
			// element's Java peer.
			IntPtr native_p1 = JNIEnv.NewArray<global::Android.OS.IParcelable> (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies element references from the Java array back into p1, so a slot the
					// Java method replaced shows the new object.
					JNIEnv.CopyArray<global::Android.OS.IParcelable> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putParcelableArray.
		/// </summary>
		static Delegate GetPutParcelableArray_Ljava_lang_String_arrayLandroid_os_Parcelable_Handler ()
		{
			if (cb_putParcelableArray_Ljava_lang_String_arrayLandroid_os_Parcelable_ == null)
				cb_putParcelableArray_Ljava_lang_String_arrayLandroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutParcelableArray_Ljava_lang_String_arrayLandroid_os_Parcelable_);
			return cb_putParcelableArray_Ljava_lang_String_arrayLandroid_os_Parcelable_;
		}

		/// <summary>
		/// Java-to-managed path for putParcelableArray.
		/// </summary>
		static IntPtr n_PutParcelableArray_Ljava_lang_String_arrayLandroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Produces a managed IParcelable[] whose elements are peers of the Java array's
			// elements.
			global::Android.OS.IParcelable[]? p1 = (global::Android.OS.IParcelable[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.IParcelable));
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutParcelableArray (p0, p1);
			// Writes managed element changes back into the Java array before returning.
			if (p1 != null)
				JNIEnv.CopyArray<global::Android.OS.IParcelable> (p1, native_p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same path as PutIntegerArrayList, for a list of Parcelable objects.
		/// </summary>
		[Register ("putParcelableArrayList", "(Ljava/lang/String;Ljava/util/ArrayList;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutParcelableArrayList_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutParcelableArrayList (string? p0, global::System.Collections.Generic.IList<global::Android.OS.IParcelable>? p1)
		{
			const string __id = "putParcelableArrayList.(Ljava/lang/String;Ljava/util/ArrayList;)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JavaList converts the managed list into a Java list held by a local reference, which
			// the finally block deletes.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Released unconditionally; changes Java makes to the list are not copied into p1.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putParcelableArrayList.
		/// </summary>
		static Delegate GetPutParcelableArrayList_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_putParcelableArrayList_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_putParcelableArrayList_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutParcelableArrayList_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_putParcelableArrayList_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for putParcelableArrayList.
		/// </summary>
		static IntPtr n_PutParcelableArrayList_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java list handle to an IList of IParcelable without taking ownership of
			// it.
			global::System.Collections.Generic.IList<global::Android.OS.IParcelable>? p1 = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutParcelableArrayList (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same path as PutParcelable, for a Java Serializable value.
		/// </summary>
		[Register ("putSerializable", "(Ljava/lang/String;Ljava/io/Serializable;)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutSerializable_Ljava_lang_String_Ljava_io_Serializable_Handler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutSerializable (string? p0, global::Java.IO.ISerializable? p1)
		{
			const string __id = "putSerializable.(Ljava/lang/String;Ljava/io/Serializable;)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The existing peer handle is passed, or IntPtr.Zero for null. The cast throws
				// InvalidCastException for an implementation not derived from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 alive until the Java call returns, so its handle stays valid.
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putSerializable.
		/// </summary>
		static Delegate GetPutSerializable_Ljava_lang_String_Ljava_io_Serializable_Handler ()
		{
			if (cb_putSerializable_Ljava_lang_String_Ljava_io_Serializable_ == null)
				cb_putSerializable_Ljava_lang_String_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutSerializable_Ljava_lang_String_Ljava_io_Serializable_);
			return cb_putSerializable_Ljava_lang_String_Ljava_io_Serializable_;
		}

		/// <summary>
		/// Java-to-managed path for putSerializable.
		/// </summary>
		static IntPtr n_PutSerializable_Ljava_lang_String_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates the managed peer for the incoming Serializable without taking
			// ownership of the handle.
			global::Java.IO.ISerializable? p1 = global::Java.Lang.Object.GetObject<global::Java.IO.ISerializable> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutSerializable (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as PutInt, with a 16-bit value passed directly.
		/// </summary>
		[Register ("putShort", "(Ljava/lang/String;S)Lcom/galvorio/secure/android/common/intent/SafeBundle;", "GetPutShort_Ljava_lang_String_SHandler")]
		public unsafe virtual global::Galvorio.Secure.Android.Common.Intent.SafeBundle? PutShort (string? p0, short p1)
		{
			const string __id = "putShort.(Ljava/lang/String;S)Lcom/galvorio/secure/android/common/intent/SafeBundle;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The short is stored by value, so no reference is created for it.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putShort.
		/// </summary>
		static Delegate GetPutShort_Ljava_lang_String_SHandler ()
		{
			if (cb_putShort_Ljava_lang_String_S == null)
				cb_putShort_Ljava_lang_String_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLS_L) n_PutShort_Ljava_lang_String_S);
			return cb_putShort_Ljava_lang_String_S;
		}

		/// <summary>
		/// Java-to-managed path for putShort. Only the receiver and the key need converting.
		/// </summary>
		static IntPtr n_PutShort_Ljava_lang_String_S (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, short p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutShort (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for putShortArray, in the same pattern
		/// as the other handlers.
		/// </summary>
		static Delegate GetPutShortArray_Ljava_lang_String_arraySHandler ()
		{
			if (cb_putShortArray_Ljava_lang_String_arrayS == null)
				cb_putShortArray_Ljava_lang_String_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutShortArray_Ljava_lang_String_arrayS);
			return cb_putShortArray_Ljava_lang_String_arrayS;
		}

		/// <summary>
		/// Java-to-managed path for putShortArray. It converts the Java short array to short[],
		/// calls PutShortArray, and copies any managed changes back into the Java array before
		/// returning the result handle.
		/// </summary>
		static IntPtr n_PutShortArray_Ljava_lang_String_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __this = global::Java.Lang.Object.GetObject<global::Galvorio.Secure.Android.Common.Intent.SafeBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			short[]? p1 = (short[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (short));
			global::Galvorio.Secure.Android.Common.Intent.SafeBundle __ret = __this.PutShortArray (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

	}
}
