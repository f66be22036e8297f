/*
 * Passes TypeManager two empty package-mapping arrays. Lookup maps a Java type name through given
 * mappings to a .NET Type, or returns null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{ },
				new global::System.Converter<string,Type>[]{ }
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}
	}
}
