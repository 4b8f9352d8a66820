// The app's part, and no more: checkout with the ready payment screen and with the app's own card
// form, in test mode, printing each result that the library calls back with.
using System;

namespace GarraZo.Android.Example {

	/// <summary>
	/// Managed object that is its own Java side, so the library can call back into it through the
	/// binding; it prints each callback it receives.
	/// </summary>
	class CallBack : global::Java.Lang.Object, global::Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack {
		public void OnError (global::Java.Lang.Error? error) => Console.WriteLine ("OnError " + error?.Message);
		public void OnSuccess (string? resourcePath) => Console.WriteLine ("OnSuccess " + resourcePath);
		public void OnSuccessCheckoutId (string? checkoutId) => Console.WriteLine ("OnSuccessCheckoutId " + checkoutId);
	}

	static class Program {
		/// <summary>
		/// Returns 2 on too few arguments and 0 otherwise; results of both checkouts arrive through
		/// the callback, not the return value.
		/// </summary>
		static int Main (string [] args)
		{
			// Seven arguments are required: checkout id, brands, then the five card fields; the
			// three Google Pay arguments are optional.
			if (args.Length < 7) {
				Console.Error.WriteLine ("usage: checkoutId brands(comma-separated) cardHolder cardNumber expiryMonth expiryYear cvv [googlePayMerchantId currency amount]");
				return 2;
			}
			// Gives null past the end of args, so with exactly seven arguments the merchant id,
			// currency and amount all reach Checkout as null.
			string? Optional (int index) => index < args.Length ? args [index] : null;

			var activity = new global::AndroidX.AppCompat.App.AppCompatActivity ();
			// InitalizeLauncher must run before Checkout; the tests expect OnError for a checkout
			// without it.
			var garraZo = new global::Com.Cyralia.Tygolibrary.GarraZo (activity).InitalizeLauncher ()!;
			garraZo.SetSavedState (new global::Android.OS.Bundle ());
			var callBack = new CallBack ();
			// Brands are split on commas, e.g. "VISA,MASTER" gives two; true selects test mode.
			garraZo.Checkout (args [0], args [1].Split (','), true, Optional (7), Optional (8), Optional (9), callBack);
			// Reuses the same checkout id and callback; the card fields go in the order holder,
			// number, expiry month, expiry year, CVV.
			garraZo.CheckoutCustom (args [0], true, args [2], args [3], args [4], args [5], args [6], callBack);

			Console.WriteLine ("BuildConfig.Debug " + global::Com.Example.Tygolibrary.BuildConfig.Debug);
			Console.WriteLine ("BuildConfig.BuildType " + global::Com.Example.Tygolibrary.BuildConfig.BuildType);
			Console.WriteLine ("BuildConfig.LibraryPackageName " + global::Com.Example.Tygolibrary.BuildConfig.LibraryPackageName);
			return 0;
		}
	}
}
