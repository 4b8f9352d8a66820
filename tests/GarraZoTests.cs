using System;
using System.Collections.Generic;
using Xunit;

// The payment service and the Java VM of the stand-in are shared by all tests.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace GarraZo.Android.Tests {

	/// <summary>
	/// The app's callback: a managed object that Java calls through the binding's handlers.
	/// </summary>
	class CallBack : global::Java.Lang.Object, global::Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack {
		/// <summary>
		/// Asserts compare the whole list, so exactly the expected callbacks must arrive.
		/// </summary>
		public readonly List<string> Calls = new ();

		public void OnError (global::Java.Lang.Error? error) => Calls.Add ("OnError " + error?.Message);
		public void OnSuccess (string? resourcePath) => Calls.Add ("OnSuccess " + resourcePath);
		public void OnSuccessCheckoutId (string? checkoutId) => Calls.Add ("OnSuccessCheckoutId " + checkoutId);
	}

	public class GarraZoTests : IDisposable {
		/// <summary>
		/// xUnit makes a new instance per test, so each test gets its own activity.
		/// </summary>
		readonly global::AndroidX.AppCompat.App.AppCompatActivity activity = new ();

		public void Dispose () => global::JavaLibrary.PaymentService.Pays = false;

		static global::JavaLibrary.GarraZo JavaSide (global::Com.Cyralia.Tygolibrary.GarraZo garraZo) => (global::JavaLibrary.GarraZo) global::Java.Interop.JavaVM.Target (garraZo.Handle)!;

		[Fact]
		public void Constructor_hands_the_activity_to_Java ()
		{
			// A null activity must reach Java as null, not as an empty object.
			Assert.Same (activity, JavaSide (new global::Com.Cyralia.Tygolibrary.GarraZo (activity)).Activity);
			Assert.Null (JavaSide (new global::Com.Cyralia.Tygolibrary.GarraZo (null)).Activity);
		}

		[Fact]
		public void InitalizeLauncher_returns_the_same_GarraZo ()
		{
			var garraZo = new global::Com.Cyralia.Tygolibrary.GarraZo (activity);
			// Same holds only if the handle returned from Java resolves to the existing peer
			// rather than a new wrapper.
			Assert.Same (garraZo, garraZo.InitalizeLauncher ());
		}

		[Fact]
		public void SetSavedState_hands_over_the_bundle ()
		{
			var garraZo = new global::Com.Cyralia.Tygolibrary.GarraZo (activity);
			var bundle = new global::Android.OS.Bundle ();
			garraZo.SetSavedState (bundle);
			Assert.Same (bundle, JavaSide (garraZo).SavedState);
			// Passing null must replace the earlier bundle on the Java side.
			garraZo.SetSavedState (null);
			Assert.Null (JavaSide (garraZo).SavedState);
		}

		[Fact]
		public void Checkout_paid_calls_OnSuccess_with_each_argument_in_its_slot ()
		{
			global::JavaLibrary.PaymentService.Pays = true;
			var callBack = new CallBack ();
			new global::Com.Cyralia.Tygolibrary.GarraZo (activity).InitalizeLauncher ()!
				.Checkout ("C1", new [] { "VISA", "MASTER", "VISA" }, true, "merchant", "EUR", "9.99", callBack);
			Assert.Equal (new [] { "OnSuccess /v1/checkouts/C1/payment" }, callBack.Calls);
			var request = global::JavaLibrary.PaymentService.LastRequest!;
			Assert.Equal (("C1", "TEST"), (request.CheckoutId, request.Mode));
			Assert.Equal (new HashSet<string> { "VISA", "MASTER" }, request.Brands);
			// Record equality compares merchant, currency and amount by value.
			Assert.Equal (new global::JavaLibrary.GooglePay ("merchant", "EUR", "9.99"), request.GooglePay);
			Assert.Same (activity, request.Activity);
		}

		[Fact]
		public void Checkout_unpaid_calls_OnError_naming_the_checkout ()
		{
			// Pays stays false here, so the payment fails; isTest false must give mode LIVE, and a
			// null merchant id gives no Google Pay.
			var callBack = new CallBack ();
			new global::Com.Cyralia.Tygolibrary.GarraZo (activity).InitalizeLauncher ()!
				.Checkout ("C2", new [] { "VISA" }, false, null, null, null, callBack);
			Assert.Equal (new [] { "OnError Checkout C2 was not paid" }, callBack.Calls);
			Assert.Equal ("LIVE", global::JavaLibrary.PaymentService.LastRequest!.Mode);
			Assert.Null (global::JavaLibrary.PaymentService.LastRequest.GooglePay);
		}

		[Fact]
		public void Checkout_without_InitalizeLauncher_calls_OnError ()
		{
			global::JavaLibrary.PaymentService.Pays = true;
			var callBack = new CallBack ();
			// Pays is true, so the error can only come from the missing InitalizeLauncher;
			// Assert.Single also requires exactly one callback.
			new global::Com.Cyralia.Tygolibrary.GarraZo (activity).Checkout ("C3", new [] { "VISA" }, true, null, null, null, callBack);
			Assert.StartsWith ("OnError The checkout launcher is not initialised", Assert.Single (callBack.Calls));
		}

		[Fact]
		public void CheckoutCustom_paid_calls_OnSuccessCheckoutId_with_the_card_in_order ()
		{
			global::JavaLibrary.PaymentService.Pays = true;
			var callBack = new CallBack ();
			new global::Com.Cyralia.Tygolibrary.GarraZo (activity).CheckoutCustom ("C4", true, "Ana Pérez", "4200000000000000", "12", "2030", "123", callBack);
			Assert.Equal (new [] { "OnSuccessCheckoutId C4" }, callBack.Calls);
			Assert.Equal (new [] { "Ana Pérez", "4200000000000000", "12", "2030", "123" }, global::JavaLibrary.PaymentService.LastRequest!.Card);
			Assert.Equal ("TEST", global::JavaLibrary.PaymentService.LastRequest.Mode);
		}

		[Fact]
		public void CheckoutCustom_with_a_blank_checkout_id_calls_OnError ()
		{
			global::JavaLibrary.PaymentService.Pays = true;
			var callBack = new CallBack ();
			// A single space counts as blank, and Pays is true, so the error comes from the id
			// check alone.
			new global::Com.Cyralia.Tygolibrary.GarraZo (activity).CheckoutCustom (" ", true, "Ana", "4200000000000000", "12", "2030", "123", callBack);
			Assert.Equal (new [] { "OnError The checkout id is blank" }, callBack.Calls);
		}

		[Fact]
		public void A_Java_object_that_is_no_TransactionCallBack_is_refused ()
		{
			var bundle = new global::Android.OS.Bundle ();
			// The bundle is already its own peer, so GetObject returns it and the cast to the
			// callback interface fails.
			Assert.Throws<InvalidCastException> (() => global::Java.Lang.Object.GetObject<global::Com.Cyralia.Tygolibrary.GarraZo.ITransactionCallBack> (bundle.Handle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void BuildConfig_reads_the_Java_library_build ()
		{
			// DEBUG is derived from the build type "debug", so it is true.
			Assert.True (global::Com.Example.Tygolibrary.BuildConfig.Debug);
			Assert.Equal (("debug", "com.example.tygolibrary"), (global::Com.Example.Tygolibrary.BuildConfig.BuildType, global::Com.Example.Tygolibrary.BuildConfig.LibraryPackageName));
			Assert.NotEqual (IntPtr.Zero, new global::Com.Example.Tygolibrary.BuildConfig ().Handle);
		}

		[Fact]
		public void Type_registrations_run_once_for_the_binding ()
		{
			// RegisteredAssemblies is static across tests, but Meet adds an assembly only the
			// first time, so one entry is expected whatever ran before.
			new global::Com.Example.Tygolibrary.BuildConfig ();
			new global::Com.Cyralia.Tygolibrary.GarraZo (activity);
			Assert.Equal (new [] { typeof (global::Com.Example.Tygolibrary.BuildConfig).Assembly }, global::Java.Interop.TypeManager.RegisteredAssemblies);
		}
	}
}
