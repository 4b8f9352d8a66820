// Stand-in for Mono.Android's Android.Runtime: the JNI calls, attributes and marshalling types that
// the binding uses, working on the stand-in Java VM of JavaVM.cs instead of a device's.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Names the Java class, method or field that a managed member binds. The connector names the
	/// Get…Handler method and its type, which the VM calls to reach a managed implementation.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// A JNI jvalue: one argument slot, read as a reference or as a boolean.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal IntPtr l;

		public JValue (IntPtr l)
		{
			this.l = l;
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNIEnv {
		/// <summary>
		/// The JNIEnv pointer handed to native methods.
		/// </summary>
		internal static readonly IntPtr Handle = new IntPtr (-1);

		public static IntPtr NewString (string? text) => JavaVM.NewRef (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string?) JavaVM.Target (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (value);
			return text;
		}

		public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		public static IntPtr NewGlobalRef (IntPtr handle) => JavaVM.NewRef (JavaVM.Target (handle));

		public static void DeleteGlobalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.NewRef (new JavaClass (JavaVM.ClassNames (JavaVM.Target (handle)!) [0]));

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => JavaVM.ClassNames (JavaVM.Target (handle)!).Contains (((JavaClass) JavaVM.Target (klass)!).Name);

		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.ClassNames (JavaVM.Target (handle)!) [0].Replace ('/', '.');

		/// <summary>
		/// A method id is a reference to the method's name and signature.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => JavaVM.NewRef (new JavaMethod (name, signature));

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* parms)
		{
			var method = (JavaMethod) JavaVM.Target (methodId)!;
			JavaVM.Invoke (handle, method.Name, method.Signature, (JniArgumentValue*) parms);
		}
	}

	public static class JavaSet<T> {
		/// <summary>
		/// Makes a java.util.Set of the items, so a repeated item is kept once.
		/// </summary>
		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => items == null ? IntPtr.Zero : JavaVM.NewRef (new HashSet<T> (items));
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// On a device the wrapper raises a managed exception in Java. Here the Java side is managed
		/// code, so the exception reaches the caller as it is and the handler is its own wrapper.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			ArgumentNullException.ThrowIfNull (dlg);
			return dlg;
		}
	}
}
