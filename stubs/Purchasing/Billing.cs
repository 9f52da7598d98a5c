// Stand-in for Unity IAP's restore states and its store: billing answers unpaid, so a purchase
// fails with PaymentDeclined unless a test has set Paid.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public enum RestoreTransactionIDState { NoTransactionRestore, RestoreSucceed, RestoreFailed, NotKnown }

	public static class Store
	{
		/// <summary>Only a test sets this.</summary>
		public static bool Paid;
		public static readonly List<Product> Purchases = new List<Product>();

		public static void Purchase(Product product, Action<Product> purchased, Action<Product, PurchaseFailureReason> failed)
		{
			Purchases.Add(product);
			if (Paid) purchased(product); else failed(product, PurchaseFailureReason.PaymentDeclined);
		}
	}
}
