/*
 * RegisterPackages hands TypeManager empty package and lookup arrays, registering no mappings.
 * Lookup would resolve a Java type name through a mapping list to a Type, or null.
 */
#pragma warning disable 1591

// ReSharper disable once CheckNamespace

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string [] {
			}, new global::System.Converter<string, global::System.Type> [] {
			});
		}

		private static global::System.Type? Lookup (string[] mappings, string javaType) {
			string? managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : global::System.Type.GetType (managedType);
		}

	}
}
