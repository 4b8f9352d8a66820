/*
 * Wraps a Java class through JNI so managed code can build it from an AppCompatActivity, pass it
 * saved-instance state, and start a checkout in one of two ways: with a set of brands plus wallet
 * merchant, currency and amount strings, or with raw card fields. Each call turns managed strings
 * and collections into JNI local references and packs them into a stack buffer in descriptor
 * order. It then invokes the Java method through the static _members table and deletes the local
 * references in a finally block. Results come back through ITransactionCallBack: Java calls into
 * managed implementations via the static n_ handlers, and ITransactionCallBackInvoker lets managed
 * code call a Java-side implementation by method ID.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Cyralia.Tygolibrary {

	/// <java-name>com/cyralia/tygolibrary/GarraZo</java-name>
	[global::Android.Runtime.Register ("com/cyralia/tygolibrary/GarraZo", DoNotGenerateAcw=true)]
	public sealed class GarraZo : global::Java.Lang.Object {

		/// <summary>
		/// Class handle read from the shared _members table, so this type keeps no separate class
		/// lookup of its own.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The runtime resolves fields and methods for this type through this table, using keys
			// of the form "name.descriptor".
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			// Reports GarraZo's own Java class, the same one _members describes.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass by naming GarraZo as the managed side of that class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type. Every call below looks
		/// up its target here by a "name.descriptor" string, so a changed Java signature must be
		/// edited in both the Register attribute and that string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/cyralia/tygolibrary/GarraZo", typeof (GarraZo));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		internal GarraZo (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/constructor[@name='GarraZo' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
		[global::Android.Runtime.Register (".ctor", "(Landroidx/appcompat/app/AppCompatActivity;)V", "")]
		public unsafe GarraZo (global::AndroidX.AppCompat.App.AppCompatActivity? appActivity) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so
			// allocating a second one is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// One-slot buffer on the stack; a null activity goes across as a zero handle,
				// which Java sees as null.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((appActivity == null) ? global::System.IntPtr.Zero : appActivity.Handle);
				// StartCreateInstance allocates the Java object for the runtime type of this.
				// SetHandle has to run before FinishCreateInstance so that the Java constructor
				// runs on the handle this wrapper now owns, and TransferLocalRef hands the local
				// reference over to the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/appcompat/app/AppCompatActivity;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/appcompat/app/AppCompatActivity;)V", this, __args);
			} finally {
				// Only the activity's raw handle went into the buffer, so the managed wrapper is
				// kept reachable until the Java call has returned.
				global::System.GC.KeepAlive (appActivity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/method[@name='checkout' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.cyralia.tygolibrary.GarraZo.TransactionCallBack']]"
		[global::Android.Runtime.Register ("checkout", "(Ljava/lang/String;Ljava/util/Set;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cyralia/tygolibrary/GarraZo$TransactionCallBack;)V", "")]
		public unsafe void Checkout (string? checkoutId, global::System.Collections.Generic.ICollection<string?>? brands, bool isTest, string? googlePayMerchantId, string? googlePayCurrency, string? googlePayAmount, global::Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack? callback)
		{
			// Each string is copied into a JNI local reference before the try, and the finally
			// block releases it whether or not the Java call throws.
			global::System.IntPtr native_checkoutId = global::Android.Runtime.JNIEnv.NewString (checkoutId);
			// brands becomes a java.util.Set local reference to match the Ljava/util/Set; slot in
			// the descriptor.
			global::System.IntPtr native_brands = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (brands);
			global::System.IntPtr native_googlePayMerchantId = global::Android.Runtime.JNIEnv.NewString (googlePayMerchantId);
			global::System.IntPtr native_googlePayCurrency = global::Android.Runtime.JNIEnv.NewString (googlePayCurrency);
			global::System.IntPtr native_googlePayAmount = global::Android.Runtime.JNIEnv.NewString (googlePayAmount);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				// Slot order must follow the descriptor exactly: checkoutId, brands, isTest,
				// merchant id, currency, amount, callback.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_checkoutId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_brands);
				// Passed as a JNI boolean, the Z in the descriptor.
				__args [2] = new global::Java.Interop.JniArgumentValue (isTest);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_googlePayMerchantId);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_googlePayCurrency);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_googlePayAmount);
				// The callback is cast to Java.Lang.Object to read its Handle, so any managed
				// implementation must derive from Java.Lang.Object or the cast throws
				// InvalidCastException; null is sent as a zero handle.
				__args [6] = new global::Java.Interop.JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// A nonvirtual call runs GarraZo's own checkout, found by the name-plus-descriptor
				// key.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("checkout.(Ljava/lang/String;Ljava/util/Set;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cyralia/tygolibrary/GarraZo$TransactionCallBack;)V", this, __args);
			} finally {
				// All five local references are deleted here. brands and callback are kept alive
				// because only their raw handles were placed in the buffer.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checkoutId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brands);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_googlePayMerchantId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_googlePayCurrency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_googlePayAmount);
				global::System.GC.KeepAlive (brands);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/method[@name='checkoutCustom' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.cyralia.tygolibrary.GarraZo.TransactionCallBack']]"
		[global::Android.Runtime.Register ("checkoutCustom", "(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cyralia/tygolibrary/GarraZo$TransactionCallBack;)V", "")]
		public unsafe void CheckoutCustom (string? checkoutId, bool isTest, string? cardHolder, string? cardNumber, string? cardExpiryMonth, string? cardExpiryYear, string? cardCVV, global::Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack? callBack)
		{
			// Same pattern as Checkout, but with six strings: the checkout id and five card
			// fields, each copied into its own local reference.
			global::System.IntPtr native_checkoutId = global::Android.Runtime.JNIEnv.NewString (checkoutId);
			global::System.IntPtr native_cardHolder = global::Android.Runtime.JNIEnv.NewString (cardHolder);
			global::System.IntPtr native_cardNumber = global::Android.Runtime.JNIEnv.NewString (cardNumber);
			global::System.IntPtr native_cardExpiryMonth = global::Android.Runtime.JNIEnv.NewString (cardExpiryMonth);
			global::System.IntPtr native_cardExpiryYear = global::Android.Runtime.JNIEnv.NewString (cardExpiryYear);
			global::System.IntPtr native_cardCVV = global::Android.Runtime.JNIEnv.NewString (cardCVV);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_checkoutId);
				// isTest is the second slot here, while in Checkout it is the third; the
				// descriptor fixes the order.
				__args [1] = new global::Java.Interop.JniArgumentValue (isTest);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_cardHolder);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_cardNumber);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_cardExpiryMonth);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_cardExpiryYear);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_cardCVV);
				// Same cast rule as in Checkout: a non-null callBack must be a Java.Lang.Object
				// for its Handle to be read.
				__args [7] = new global::Java.Interop.JniArgumentValue ((callBack == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("checkoutCustom.(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cyralia/tygolibrary/GarraZo$TransactionCallBack;)V", this, __args);
			} finally {
				// Each of the six local references is released. Only callBack needs KeepAlive,
				// since no other managed object's handle went into the buffer.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checkoutId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardHolder);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardNumber);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardExpiryMonth);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardExpiryYear);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardCVV);
				global::System.GC.KeepAlive (callBack);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/method[@name='initalizeLauncher' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initalizeLauncher", "()Lcom/cyralia/tygolibrary/GarraZo;", "")]
		public unsafe global::Com.Cyralia.Tygolibrary.GarraZo? InitalizeLauncher ()
		{
			// The key joins the method name and its no-argument descriptor; a null argument
			// pointer is passed because there are no parameters.
			const string __id = "initalizeLauncher.()Lcom/cyralia/tygolibrary/GarraZo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The returned local reference is wrapped as a GarraZo and taken over by the wrapper;
			// a zero handle yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Cyralia.Tygolibrary.GarraZo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/method[@name='setSavedState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("setSavedState", "(Landroid/os/Bundle;)V", "")]
		public unsafe void SetSavedState (global::Android.OS.Bundle? savedInstanceState)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null bundle is sent as Java null; otherwise its raw handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((savedInstanceState == null) ? global::System.IntPtr.Zero : savedInstanceState.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSavedState.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the bundle wrapper reachable until the call has used its handle.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/interface[@name='TransactionCallBack']"
		[global::Android.Runtime.Register ("com/cyralia/tygolibrary/GarraZo$TransactionCallBack", "", "Com.Cyralia.Tygolibrary.GarraZo/ITransactionCallBackInvoker")]
		public interface ITransactionCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/interface[@name='TransactionCallBack']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Error']]"
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Error;)V", "GetOnError_Ljava_lang_Error_Handler:Com.Cyralia.Tygolibrary.GarraZo/ITransactionCallBackInvoker, GarraZo.Android")]
			void OnError (global::Java.Lang.Error? error);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/interface[@name='TransactionCallBack']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Cyralia.Tygolibrary.GarraZo/ITransactionCallBackInvoker, GarraZo.Android")]
			void OnSuccess (string? resourcePath);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyralia.tygolibrary']/class[@name='GarraZo']/interface[@name='TransactionCallBack']/method[@name='onSuccessCheckoutId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onSuccessCheckoutId", "(Ljava/lang/String;)V", "GetOnSuccessCheckoutId_Ljava_lang_String_Handler:Com.Cyralia.Tygolibrary.GarraZo/ITransactionCallBackInvoker, GarraZo.Android")]
			void OnSuccessCheckoutId (string? checkoutId);

		}

			/// <summary>
			/// Wraps a Java object that implements TransactionCallBack without a managed
			/// implementation behind it, so managed code can call its methods. The interface's
			/// Register attribute names this class, and the static n_ methods here carry calls in
			/// the other direction, from Java into managed implementers.
			/// </summary>
			[global::Android.Runtime.Register ("com/cyralia/tygolibrary/GarraZo$TransactionCallBack", DoNotGenerateAcw=true)]
		internal class ITransactionCallBackInvoker : global::Java.Lang.Object, ITransactionCallBack {

			/// <summary>
			/// Kept separate from GarraZo's _members because it describes the nested interface.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/cyralia/tygolibrary/GarraZo$TransactionCallBack", typeof (ITransactionCallBackInvoker));
			/// <summary>
			/// The interface's class from this type's own table. It is used only by Validate to
			/// check incoming handles.
			/// </summary>
			static global::System.IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the concrete class of the wrapped object. It is set in the
			/// constructor, released in Dispose, and method IDs are resolved against it.
			/// </summary>
			global::System.IntPtr class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.IntPtr ThresholdClass {
				// Returns the per-instance concrete class rather than the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Turns a raw handle into the interface under the given ownership rule.
			/// </summary>
			public static global::Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle whose object does not
			/// implement the interface throws before any wrapper is bound. The message names the
			/// object's actual Java class.
			/// </summary>
			static global::System.IntPtr Validate (global::System.IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.cyralia.tygolibrary.GarraZo.TransactionCallBack"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted at most once: it is zeroed afterwards, so a
			/// repeated Dispose skips it. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITransactionCallBackInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives the current JNI frame, and the local copy is then deleted.
				var type = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (type);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (type);
			}

			/// <summary>
			/// Delegate cache, filled on first request. The interface's Register attribute names
			/// GetOnError_Ljava_lang_Error_Handler, which the runtime calls when binding the native
			/// method, so that name must stay in sync with the attribute.
			/// </summary>
			static Delegate? cb_onError_Ljava_lang_Error_;
			static Delegate GetOnError_Ljava_lang_Error_Handler ()
			{
				if (cb_onError_Ljava_lang_Error_ == null)
					cb_onError_Ljava_lang_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Ljava_lang_Error_);
				return cb_onError_Ljava_lang_Error_;
			}

			/// <summary>
			/// Entry point when Java calls onError on a managed implementer. Both references belong
			/// to the caller's JNI frame, so they are wrapped with DoNotTransfer. The
			/// null-forgiving operator assumes a managed peer exists for the Java object.
			/// </summary>
			static void n_OnError_Ljava_lang_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var error = global::Java.Lang.Object.GetObject<global::Java.Lang.Error> (native_error, JniHandleOwnership.DoNotTransfer);
				__this.OnError (error);
			}

			/// <summary>
			/// Method ID is looked up once per instance on first use, against the object's concrete
			/// class.
			/// </summary>
			IntPtr id_onError_Ljava_lang_Error_;
			public unsafe void OnError (global::Java.Lang.Error? error)
			{
				if (id_onError_Ljava_lang_Error_ == IntPtr.Zero)
					id_onError_Ljava_lang_Error_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Error;)V");
				JValue* __args = stackalloc JValue [1];
				// A null error is sent as a null reference.
				__args [0] = new JValue (error == null ? IntPtr.Zero : error.Handle);
				// CallVoidMethod dispatches virtually, so the Java object's own onError
				// implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Error_, __args);
			}

			static Delegate? cb_onSuccess_Ljava_lang_String_;
			/// <summary>
			/// Same lazy caching as the onError handler, here for onSuccess.
			/// </summary>
			static Delegate GetOnSuccess_Ljava_lang_String_Handler ()
			{
				if (cb_onSuccess_Ljava_lang_String_ == null)
					cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_String_);
				return cb_onSuccess_Ljava_lang_String_;
			}

			static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourcePath)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without taking ownership of the
				// caller's reference.
				var resourcePath = global::Android.Runtime.JNIEnv.GetString (native_resourcePath, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (resourcePath);
			}

			IntPtr id_onSuccess_Ljava_lang_String_;
			/// <summary>
			/// Calls the Java object's onSuccess with a string created only for this call; the
			/// string's local reference is deleted once the call returns.
			/// </summary>
			public unsafe void OnSuccess (string? resourcePath)
			{
				if (id_onSuccess_Ljava_lang_String_ == IntPtr.Zero)
					id_onSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/String;)V");
				IntPtr native_resourcePath = JNIEnv.NewString (resourcePath);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_resourcePath);
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_resourcePath);
			}

			static Delegate? cb_onSuccessCheckoutId_Ljava_lang_String_;
			static Delegate GetOnSuccessCheckoutId_Ljava_lang_String_Handler ()
			{
				// Same lazy caching for onSuccessCheckoutId.
				if (cb_onSuccessCheckoutId_Ljava_lang_String_ == null)
					cb_onSuccessCheckoutId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccessCheckoutId_Ljava_lang_String_);
				return cb_onSuccessCheckoutId_Ljava_lang_String_;
			}

			static void n_OnSuccessCheckoutId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_checkoutId)
			{
				// Resolves the managed implementer, copies the checkout id string and forwards it,
				// following the same ownership rules as the other handlers.
				var __this = global::Java.Lang.Object.GetObject<Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var checkoutId = global::Android.Runtime.JNIEnv.GetString (native_checkoutId, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccessCheckoutId (checkoutId);
			}

			IntPtr id_onSuccessCheckoutId_Ljava_lang_String_;
			/// <summary>
			/// Same sequence as OnSuccess: the method ID is cached on first call, the string is
			/// copied into a local reference, the call is made and the reference is deleted.
			/// </summary>
			public unsafe void OnSuccessCheckoutId (string? checkoutId)
			{
				if (id_onSuccessCheckoutId_Ljava_lang_String_ == IntPtr.Zero)
					id_onSuccessCheckoutId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccessCheckoutId", "(Ljava/lang/String;)V");
				IntPtr native_checkoutId = JNIEnv.NewString (checkoutId);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_checkoutId);
				JNIEnv.CallVoidMethod (Handle, id_onSuccessCheckoutId_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_checkoutId);
			}

		}
	}
}
