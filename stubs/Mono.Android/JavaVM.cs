// Stand-in for the Java VM that holds the bound Java library: a table of references (every Java
// object has a non-zero handle; IntPtr.Zero is Java's null) and the calls from Java into managed
// peers, made as a device makes them, through the Register connectors and Get…Handler methods.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public static class JavaVM {
		static readonly Dictionary<IntPtr, object> references = new ();
		static readonly Dictionary<object, Java.Lang.Object> peers = new (ReferenceEqualityComparer.Instance);
		static long lastHandle;

		/// <summary>
		/// The Java object that a reference points to: a string, a java.util.Set, a class, an
		/// object of the Java library, or a managed object that is its own Java side.
		/// </summary>
		public static object? Target (IntPtr handle) => handle == IntPtr.Zero ? null : references [handle];

		internal static IntPtr NewRef (object? target)
		{
			if (target == null)
				return IntPtr.Zero;
			var handle = new IntPtr (++lastHandle);
			references.Add (handle, target);
			return handle;
		}

		internal static void DeleteRef (IntPtr handle) => references.Remove (handle);

		internal static void Attach (IntPtr handle, Java.Lang.Object peer) => peers [references [handle]] = peer;

		internal static void Detach (IntPtr handle, Java.Lang.Object peer)
		{
			if (PeerOf (handle) == peer)
				peers.Remove (references [handle]);
		}

		internal static Java.Lang.Object? PeerOf (IntPtr handle) => peers.GetValueOrDefault (references [handle]);

		/// <summary>
		/// The Java names of the object's class, its superclasses and its interfaces, its own class
		/// first. A managed class without a Register name is known by its full name.
		/// </summary>
		internal static string [] ClassNames (object target)
		{
			var names = new List<string> ();
			for (var type = target.GetType (); type != typeof (object); type = type.BaseType!)
				names.Add (type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName!.Replace ('.', '/'));
			names.AddRange (target.GetType ().GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name).OfType<string> ());
			return names.ToArray ();
		}

		/// <summary>
		/// Calls a Java method on the object of handle. An object of the Java library runs it
		/// itself; on a managed object the VM finds the method's Register connector on its
		/// interfaces and calls the native handler that the connector's Get…Handler returns, with
		/// the JNIEnv, the object's handle and the arguments.
		/// </summary>
		internal static unsafe IntPtr Invoke (IntPtr handle, string name, string signature, JniArgumentValue* args)
		{
			var target = Target (handle) ?? throw new NullReferenceException ($"{name}{signature} called on null");
			if (target is JavaObject java)
				return java.Invoke (name + "." + signature, args);
			var register = target.GetType ().GetInterfaces ()
				.SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.FirstOrDefault (r => r?.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector))
				?? throw new MissingMethodException (ClassNames (target) [0], name + signature);
			var connector = register.Connector!.Split (':', 2);
			var handlerType = Type.GetType (connector [1].Replace ('/', '+'), true)!;
			var getHandler = handlerType.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (handlerType.FullName, connector [0]);
			var handler = (Delegate) getHandler.Invoke (null, null)!;
			var parameters = handler.Method.GetParameters ();
			var values = new object [parameters.Length];
			values [0] = JNIEnv.Handle;
			values [1] = handle;
			for (int i = 2; i < values.Length; i++)
				values [i] = parameters [i].ParameterType == typeof (bool) ? args [i - 2].z : args [i - 2].l;
			handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
			return IntPtr.Zero;
		}
	}

	/// <summary>
	/// A Java class object, known by its JNI name. Its implementation is the Java-side class of
	/// the stand-in that carries that Register name, if any.
	/// </summary>
	internal sealed record JavaClass (string Name) {
		internal Type? Implementation { get; } = typeof (JavaClass).Assembly.GetTypes ()
			.FirstOrDefault (t => t.IsSubclassOf (typeof (JavaObject)) && t.GetCustomAttribute<RegisterAttribute> ()?.Name == Name);
	}

	internal sealed record JavaMethod (string Name, string Signature);

	/// <summary>
	/// An object of the bound Java library, living on the Java side.
	/// </summary>
	[Register ("java/lang/Object")]
	public abstract class JavaObject {
		/// <summary>
		/// Runs the method named by id, "name.signature"; a constructor is "&lt;init&gt;.signature".
		/// Returns a local reference, or IntPtr.Zero for void and null.
		/// </summary>
		internal abstract unsafe IntPtr Invoke (string id, JniArgumentValue* args);
	}
}
