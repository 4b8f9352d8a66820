// Stand-in for Java.Interop: peer members that dispatch the binding's calls to the Java-side class
// of the stand-in Java VM (JavaVM.cs), the JNI value types, and the TypeManager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Java.Interop {

	/// <summary>
	/// A JNI jvalue: one argument slot, read as a reference or as a boolean.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal bool z;

		public JniArgumentValue (IntPtr value)
		{
			l = value;
		}

		public JniArgumentValue (bool value)
		{
			l = IntPtr.Zero;
			z = value;
		}
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			Class = new JavaClass (name);
			PeerReference = new JniObjectReference (JavaVM.NewRef (Class));
		}

		internal JavaClass Class { get; }

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (JniPeerType.Class);
			StaticFields = new JniStaticFields (JniPeerType.Class);
			TypeManager.Meet (managedPeerType.Assembly);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticFields StaticFields { get; }

		/// <summary>
		/// Calls go to the Java-side object of the peer. Each member is named by its id,
		/// "name.signature", and a constructor by "&lt;init&gt;.signature".
		/// </summary>
		public sealed class JniInstanceMethods {
			readonly JavaClass javaClass;

			internal JniInstanceMethods (JavaClass javaClass)
			{
				this.javaClass = javaClass;
			}

			/// <summary>
			/// Allocates the Java object without running its constructor, and returns a local
			/// reference to it.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var implementation = javaClass.Implementation ?? throw new TypeLoadException ($"Java class {javaClass.Name} not found for {declaringType}");
				return new JniObjectReference (JavaVM.NewRef (Activator.CreateInstance (implementation)));
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
				=> InvokeNonvirtualVoidMethod ("<init>." + constructorSignature, self, parameters);

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> InvokeNonvirtualObjectMethod (encodedMember, self, parameters);

			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var target = JavaVM.Target (self.PeerReference.Handle);
				if (target is not JavaObject java || java.GetType () != javaClass.Implementation)
					throw new MissingMethodException (javaClass.Name, encodedMember);
				return new JniObjectReference (java.Invoke (encodedMember, parameters));
			}
		}

		public sealed class JniStaticFields {
			readonly JavaClass javaClass;

			internal JniStaticFields (JavaClass javaClass)
			{
				this.javaClass = javaClass;
			}

			/// <summary>
			/// Reads the Java class's static field, named by the id's part before the dot.
			/// </summary>
			public bool GetBooleanValue (string encodedMember)
			{
				var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
				var field = javaClass.Implementation?.GetField (name) ?? throw new MissingFieldException (javaClass.Name, name);
				return (bool) field.GetValue (null)!;
			}
		}
	}

	public static class TypeManager {
		static readonly HashSet<Assembly> met = new ();
		static readonly Dictionary<string, List<Converter<string, Type>>> packageLookup = new ();
		static readonly List<Assembly> registered = new ();

		/// <summary>
		/// The assemblies whose Java.Interop.__TypeRegistrations.RegisterPackages () has run, in
		/// order.
		/// </summary>
		public static IReadOnlyList<Assembly> RegisteredAssemblies => registered;

		/// <summary>
		/// Called when the runtime first meets an assembly: runs its type registrations once.
		/// </summary>
		internal static void Meet (Assembly assembly)
		{
			if (!met.Add (assembly))
				return;
			var registrations = assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages");
			if (registrations == null)
				return;
			registrations.Invoke (null, null);
			registered.Add (assembly);
		}

		/// <summary>
		/// Keeps, for each Java package, the lookup that maps its class names to managed types.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			for (int i = 0; i < packages.Length; i++) {
				if (!packageLookup.TryGetValue (packages [i], out var list))
					packageLookup.Add (packages [i], list = new ());
				list.Add (lookups [i]);
			}
		}

		/// <summary>
		/// mappings holds "java/class/Name:Managed.Type" entries; returns the managed name of
		/// javaType, or null.
		/// </summary>
		public static string? LookupTypeMapping (string [] mappings, string javaType)
			=> mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal))?.Substring (javaType.Length + 1);
	}
}
