// Stand-in for Unity IAP's product and the reasons a purchase fails.
namespace UnityEngine.Purchasing
{
	public class Product { }

	public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
}
