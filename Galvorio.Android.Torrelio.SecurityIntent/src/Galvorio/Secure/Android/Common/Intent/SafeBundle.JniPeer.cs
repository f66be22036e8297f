/*
 * Gives SafeBundle its binding plumbing rather than bundle behaviour: the constructor hands an
 * existing Java object to the wrapper, and the static nullable delegate fields each cache the JNI
 * callback for one bound method. Being static, each cache is shared by all SafeBundle instances
 * and subclasses, and each field stays null until something assigns it.
 */
using System;
using Android.Runtime;

namespace Galvorio.Secure.Android.Common.Intent
{
	// The rest of SafeBundle that none of its four pieces declares: the activation constructor the runtime
	// uses to wrap a Java SafeBundle, and the cached JNI callback delegates of every bound method.
	public partial class SafeBundle
	{
		/// <summary>
		/// transfer says whether the new wrapper takes over the passed JNI reference
		/// (TransferLocalRef) or leaves it with the caller (DoNotTransfer); both values go
		/// unchanged to the base class.
		/// </summary>
		protected SafeBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getByteArrayReturnNotNull_Ljava_lang_String_;
		static Delegate? cb_getByteArray_Ljava_lang_String_;
		/// <summary>
		/// A field name is cb_, then the Java method name, then its JNI parameter types with
		/// separators as underscores, so overloads get separate caches: getByte(String) ends in
		/// String_, and getByte(String, byte) adds B.
		/// </summary>
		static Delegate? cb_getByte_Ljava_lang_String_;
		static Delegate? cb_getByte_Ljava_lang_String_B;
		static Delegate? cb_getCharArrayReturnNotNull_Ljava_lang_String_;
		static Delegate? cb_getCharArray_Ljava_lang_String_;
		static Delegate? cb_getCharSequenceArrayListReturnNotNull_Ljava_lang_String_;
		static Delegate? cb_getCharSequenceArrayList_Ljava_lang_String_;
		static Delegate? cb_getCharSequenceArrayReturnNotNull_Ljava_lang_String_;
		static Delegate? cb_getCharSequenceArray_Ljava_lang_String_;
		static Delegate? cb_getCharSequenceReturnNotNull_Ljava_lang_String_;
		static Delegate? cb_getCharSequence_Ljava_lang_String_;
		static Delegate? cb_getCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_;
		static Delegate? cb_getChar_Ljava_lang_String_;
		static Delegate? cb_getChar_Ljava_lang_String_C;
		static Delegate? cb_putBundle_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Array parameters appear as array plus the element code, so byte[] is arrayB here,
		/// double[] arrayD below, and String[] arrayLjava_lang_String_.
		/// </summary>
		static Delegate? cb_putByteArray_Ljava_lang_String_arrayB;
		static Delegate? cb_putByte_Ljava_lang_String_B;
		static Delegate? cb_putCharArray_Ljava_lang_String_arrayC;
		static Delegate? cb_putCharSequenceArrayList_Ljava_lang_String_Ljava_util_ArrayList_;
		static Delegate? cb_putCharSequenceArray_Ljava_lang_String_arrayLjava_lang_CharSequence_;
		static Delegate? cb_putCharSequence_Ljava_lang_String_Ljava_lang_CharSequence_;
		static Delegate? cb_putChar_Ljava_lang_String_C;
		static Delegate? cb_putDoubleArray_Ljava_lang_String_arrayD;
		static Delegate? cb_putDouble_Ljava_lang_String_D;
		static Delegate? cb_putFloatArray_Ljava_lang_String_arrayF;
		static Delegate? cb_putFloat_Ljava_lang_String_F;
		static Delegate? cb_putIntArray_Ljava_lang_String_arrayI;
		static Delegate? cb_putInt_Ljava_lang_String_I;
		static Delegate? cb_putIntegerArrayList_Ljava_lang_String_Ljava_util_ArrayList_;
		static Delegate? cb_putLongArray_Ljava_lang_String_arrayJ;
		static Delegate? cb_putLong_Ljava_lang_String_J;
		static Delegate? cb_putParcelableArrayList_Ljava_lang_String_Ljava_util_ArrayList_;
		static Delegate? cb_putParcelableArray_Ljava_lang_String_arrayLandroid_os_Parcelable_;
		static Delegate? cb_putParcelable_Ljava_lang_String_Landroid_os_Parcelable_;
		static Delegate? cb_putSerializable_Ljava_lang_String_Ljava_io_Serializable_;
		static Delegate? cb_putShortArray_Ljava_lang_String_arrayS;
		static Delegate? cb_putShort_Ljava_lang_String_S;
		static Delegate? cb_putSizeF_Ljava_lang_String_Landroid_util_SizeF_;
		static Delegate? cb_putSize_Ljava_lang_String_Landroid_util_Size_;
		static Delegate? cb_putSparseParcelableArray_Ljava_lang_String_Landroid_util_SparseArray_;
		static Delegate? cb_putStringArrayList_Ljava_lang_String_Ljava_util_ArrayList_;
		static Delegate? cb_putStringArray_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate? cb_putString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_remove_Ljava_lang_String_;
		/// <summary>
		/// A method without parameters keeps no suffix, so size() caches into cb_size.
		/// </summary>
		static Delegate? cb_size;
	}
}
