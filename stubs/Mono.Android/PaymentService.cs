// Stand-in for the payment service behind the Java library, a billing service: it keeps the last
// request and answers unpaid. Only a test's own call may set it to pay.
using System.Collections.Generic;

namespace JavaLibrary {

	public sealed record GooglePay (string MerchantId, string? Currency, string? Amount);

	/// <summary>
	/// Mode is "TEST" or "LIVE". A checkout with the ready payment screen has the brands and Google
	/// Pay; one with the app's card form has the card holder, number, expiry month, expiry year and
	/// CVV, in that order.
	/// </summary>
	public sealed record PaymentRequest (string CheckoutId, string Mode, object? Activity) {
		public ISet<string>? Brands { get; init; }
		public GooglePay? GooglePay { get; init; }
		public string? []? Card { get; init; }
	}

	public static class PaymentService {
		public static bool Pays { get; set; }

		public static PaymentRequest? LastRequest { get; private set; }

		internal static bool Pay (PaymentRequest request)
		{
			LastRequest = request;
			return Pays;
		}
	}
}
