// Stand-in for Mono.Android's Java.Lang: managed peers of Java objects, kept in the stand-in Java VM
// of JavaVM.cs, and the Java errors that the library hands to its callbacks.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// A managed object of the app (a callback, the activity, the bundle) is its own Java side.
		/// </summary>
		public Object ()
		{
			SetHandle (JavaVM.NewRef (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		/// <summary>
		/// Makes this the peer of the Java object of value. A reference that is not transferred
		/// stays the caller's, so the peer takes a reference of its own.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
			JavaVM.Attach (Handle, this);
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// The peer of the Java object of handle, made when it has none: for an interface, of the
		/// invoker type named in its Register attribute, else of T.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = JavaVM.PeerOf (handle);
			if (peer != null) {
				if (transfer != JniHandleOwnership.DoNotTransfer && handle != peer.Handle)
					JNIEnv.DeleteLocalRef (handle);
				return (T) (object) peer;
			}
			var type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!.Replace ('/', '+'), true)!;
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
			return (T) Activator.CreateInstance (type, flags, null, new object [] { handle, transfer }, null)!;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Releases the peer's reference and leaves the Java object without a peer.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			JavaVM.Detach (Handle, this);
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : Object {
		public Throwable (string? message)
		{
			Message = message;
		}

		public string? Message { get; }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw=true)]
	public class Error : Throwable {
		public Error (string? message) : base (message) {}
	}
}
