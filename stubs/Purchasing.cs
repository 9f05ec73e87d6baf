// Stand-in for Unity IAP (UnityEngine.Purchasing): billing services are not rebuilt here. It is a
// store with no payment behind it: every purchase is declined through the listener's
// OnPurchaseFailed, unless a test's own call sets StandInStore.PaymentsAccepted; then the store hands
// the product to the listener's ProcessPurchase. Only the members UnityIAPController calls are here.
using System.Collections.Generic;

namespace UnityEngine.Purchasing {

	public enum ProductType { Consumable }

	public enum PurchaseProcessingResult { Complete, Pending }

	public enum PurchaseFailureReason { PaymentDeclined }

	public class ProductDefinition {
		public string id;
	}

	public class Product {
		public ProductDefinition definition;
	}

	public class PurchaseEventArgs {
		public Product purchasedProduct;
	}

	public interface IStoreController {
		void InitiatePurchase (string productId);
	}

	public interface IStoreListener {
		void OnInitialized (IStoreController controller);
		PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs e);
		void OnPurchaseFailed (Product product, PurchaseFailureReason reason);
	}

	public class StandardPurchasingModule {

		public static StandardPurchasingModule Instance () {
			return new StandardPurchasingModule ();
		}
	}

	public class ConfigurationBuilder {

		internal List<Product> products = new List<Product> ();

		public static ConfigurationBuilder Instance (StandardPurchasingModule module) {
			return new ConfigurationBuilder ();
		}

		public ConfigurationBuilder AddProduct (string id, ProductType type) {
			products.Add (new Product { definition = new ProductDefinition { id = id } });
			return this;
		}
	}

	public static class UnityPurchasing {

		public static void Initialize (IStoreListener listener, ConfigurationBuilder builder) {
			listener.OnInitialized (new StandInStore (listener, builder.products));
		}
	}

	public class StandInStore : IStoreController {

		/// <summary>Unpaid unless a test sets it.</summary>
		public static bool PaymentsAccepted;

		IStoreListener listener;
		List<Product> products;

		internal StandInStore (IStoreListener listener, List<Product> products) {
			this.listener = listener;
			this.products = products;
		}

		public void InitiatePurchase (string productId) {
			Product product = products.Find (p => p.definition.id == productId);
			if (PaymentsAccepted)
				listener.ProcessPurchase (new PurchaseEventArgs { purchasedProduct = product });
			else
				listener.OnPurchaseFailed (product, PurchaseFailureReason.PaymentDeclined);
		}
	}
}
