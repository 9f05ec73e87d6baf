using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: the first argument is the points earned in play, each further one a shop button the
/// player presses. Prints what the shop shows after each.
/// </summary>
public static class Program {

	public static void Main (string [] args) {
		ShopMainMenu shop = ShopScene.Build ();
		GlobalData.Score += args.Length > 0 ? int.Parse (args [0]) : 0;
		shop.Update ();
		System.Console.WriteLine ("start: score " + GlobalData.Score + ", owned:" + Owned (shop));
		for (int i = 1; i < args.Length; i++) {
			// The player closes the popup or the notice and is back in the shop.
			shop.OpenStickerWindow.SetActive (false);
			shop.NoMoney.SetActive (false);
			shop.gameObject.SetActive (true);
			shop.OpenStickers (int.Parse (args [i]));
			if (shop.gameObject.activeSelf)
				shop.Update ();
			Sprite sticker = shop.OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite;
			System.Console.WriteLine ("button " + args [i] + ": score " + GlobalData.Score
				+ ", popup " + (shop.OpenStickerWindow.activeSelf ? Name (sticker) : "none")
				+ ", NoMoney " + (shop.NoMoney.activeSelf ? "shown" : "hidden") + ", owned:" + Owned (shop));
		}
	}

	/// <summary>Each owned slot with its look: colour, sprite, clickable or not.</summary>
	static string Owned (ShopMainMenu shop) {
		string owned = "";
		for (int i = 0; i < GlobalData.BuyBool.Length; i++) {
			if (!GlobalData.BuyBool [i])
				continue;
			Image slot = shop.StickersImage [i].GetComponent<Image> ();
			Image tick = shop.StickersImage [i].transform.FindChild ("Image").GetComponent<Image> ();
			owned += " " + i + " (" + (slot.color.Equals (Color.gray) ? "grey" : "white") + ", " + Name (tick.sprite)
				+ ", " + (tick.raycastTarget ? "clickable" : "not clickable") + ")";
		}
		return owned == "" ? " none" : owned;
	}

	static string Name (Sprite sprite) {
		return sprite != null ? sprite.name : "none";
	}
}
