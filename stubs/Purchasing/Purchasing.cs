// Stand-in for Unity IAP's product, the reasons a purchase fails and the restore states.
namespace UnityEngine.Purchasing
{
	public class Product { }

	public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

	public enum RestoreTransactionIDState { NoTransactionRestore, RestoreSucceed, RestoreFailed, NotKnown }
}
