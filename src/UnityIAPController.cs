/*
 * Registers three consumable products on Awake and keeps the store controller that initialization
 * hands back. A buy request turns product 1 to 3 into its id. When the store completes a purchase,
 * the id is looked up again and the matching slot is unlocked on the shop found on an active
 * object.
 */
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Sells the three store packs: product 1, 2 and 3 unlock slots 2, 5 and 8 through
/// ShopMainMenu.OnBuySticker once the store completes the purchase.
/// </summary>
public class UnityIAPController : MonoBehaviour, IStoreListener {

	public static UnityIAPController Instance;

	static string [] productIds = { "stickers.sweet", "stickers.flowers", "stickers.love" };
	/// <summary>
	/// Runs parallel to productIds, so the id at index 2, stickers.love, unlocks slot 8.
	/// </summary>
	static int [] stickerSlots = { 2, 5, 8 };

	IStoreController storeController;

	public void Awake () {
		Instance = this;
		ConfigurationBuilder builder = ConfigurationBuilder.Instance (StandardPurchasingModule.Instance ());
		foreach (string productId in productIds)
			builder.AddProduct (productId, ProductType.Consumable);
		UnityPurchasing.Initialize (this, builder);
	}

	public void OnInitialized (IStoreController controller) {
		storeController = controller;
	}

	/// <summary>Asks the store for product 1, 2 or 3.</summary>
	public void BuyConsumable (int product) {
		// Product numbers start at 1, so product 3 reads index 2.
		storeController.InitiatePurchase (productIds [product - 1]);
	}

	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args) {
		int product = System.Array.IndexOf (productIds, args.purchasedProduct.definition.id);
		FindObjectOfType<ShopMainMenu> ().OnBuySticker (stickerSlots [product]);
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed (Product product, PurchaseFailureReason reason) {
		Debug.Log ("Purchase of " + product.definition.id + " failed: " + reason);
	}
}
