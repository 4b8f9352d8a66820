// Stand-in for the bound Java library (tygolibrary), as it lives on the Java side: the classes
// com/example/tygolibrary/BuildConfig and com/cyralia/tygolibrary/GarraZo. GarraZo hands its
// payments to the stand-in payment service of PaymentService.cs.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace JavaLibrary {

	[Register ("com/example/tygolibrary/BuildConfig")]
	public sealed class BuildConfig : JavaObject {
		const string BUILD_TYPE = "debug";
		public static readonly bool DEBUG = BUILD_TYPE == "debug";

		internal override unsafe IntPtr Invoke (string id, JniArgumentValue* args)
			=> id == "<init>.()V" ? IntPtr.Zero : throw new MissingMethodException ("com.example.tygolibrary.BuildConfig", id);
	}

	[Register ("com/cyralia/tygolibrary/GarraZo")]
	public sealed class GarraZo : JavaObject {
		bool launcherRegistered;

		public object? Activity { get; private set; }
		public object? SavedState { get; private set; }

		internal override unsafe IntPtr Invoke (string id, JniArgumentValue* args)
		{
			switch (id) {
			case "<init>.(Landroidx/appcompat/app/AppCompatActivity;)V":
				Activity = JavaVM.Target (args [0].l);
				return IntPtr.Zero;
			case "initalizeLauncher.()Lcom/cyralia/tygolibrary/GarraZo;":
				launcherRegistered = true;
				return JavaVM.NewRef (this);
			case "setSavedState.(Landroid/os/Bundle;)V":
				SavedState = JavaVM.Target (args [0].l);
				return IntPtr.Zero;
			case "checkout.(Ljava/lang/String;Ljava/util/Set;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cyralia/tygolibrary/GarraZo$TransactionCallBack;)V":
				Checkout (Text (args [0]), (ISet<string>?) JavaVM.Target (args [1].l), args [2].z, Text (args [3]), Text (args [4]), Text (args [5]), args [6].l);
				return IntPtr.Zero;
			case "checkoutCustom.(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cyralia/tygolibrary/GarraZo$TransactionCallBack;)V":
				CheckoutCustom (Text (args [0]), args [1].z, Text (args [2]), Text (args [3]), Text (args [4]), Text (args [5]), Text (args [6]), args [7].l);
				return IntPtr.Zero;
			default:
				throw new MissingMethodException ("com.cyralia.tygolibrary.GarraZo", id);
			}
		}

		static string? Text (JniArgumentValue value) => (string?) JavaVM.Target (value.l);

		static string Mode (bool isTest) => isTest ? "TEST" : "LIVE";

		void Checkout (string? checkoutId, ISet<string>? brands, bool isTest, string? googlePayMerchantId, string? googlePayCurrency, string? googlePayAmount, IntPtr callback)
		{
			if (!launcherRegistered) {
				OnError (callback, "The checkout launcher is not initialised: call initalizeLauncher first");
				return;
			}
			if (string.IsNullOrWhiteSpace (checkoutId)) {
				OnError (callback, "The checkout id is blank");
				return;
			}
			var googlePay = string.IsNullOrEmpty (googlePayMerchantId) ? null : new GooglePay (googlePayMerchantId, googlePayCurrency, googlePayAmount);
			var request = new PaymentRequest (checkoutId, Mode (isTest), Activity) { Brands = brands, GooglePay = googlePay };
			Answer (request, callback, "onSuccess", $"/v1/checkouts/{checkoutId}/payment");
		}

		void CheckoutCustom (string? checkoutId, bool isTest, string? cardHolder, string? cardNumber, string? cardExpiryMonth, string? cardExpiryYear, string? cardCVV, IntPtr callBack)
		{
			if (string.IsNullOrWhiteSpace (checkoutId)) {
				OnError (callBack, "The checkout id is blank");
				return;
			}
			var request = new PaymentRequest (checkoutId, Mode (isTest), Activity) { Card = new [] { cardHolder, cardNumber, cardExpiryMonth, cardExpiryYear, cardCVV } };
			Answer (request, callBack, "onSuccessCheckoutId", checkoutId);
		}

		/// <summary>
		/// Hands the request to the payment service and calls back: the success method with
		/// result when it is paid, else onError.
		/// </summary>
		static void Answer (PaymentRequest request, IntPtr callback, string success, string result)
		{
			if (!PaymentService.Pay (request)) {
				OnError (callback, $"Checkout {request.CheckoutId} was not paid");
				return;
			}
			var text = JNIEnv.NewString (result);
			Call (callback, success, "(Ljava/lang/String;)V", text);
			JNIEnv.DeleteLocalRef (text);
		}

		static void OnError (IntPtr callback, string message)
			=> Call (callback, "onError", "(Ljava/lang/Error;)V", new Java.Lang.Error (message).Handle);

		static unsafe void Call (IntPtr callback, string name, string signature, IntPtr argument)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (argument);
			JavaVM.Invoke (callback, name, signature, args);
		}
	}
}
