using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the host's part: builds in code the shop scene that the Unity scene holds, and wakes
/// SaveData and UnityIAPController as the engine would on loading it.
/// </summary>
public static class ShopScene {

	static GameObject canvas;

	/// <summary>Replaces the scene built before, if any, with a new one and returns its shop.</summary>
	public static ShopMainMenu Build () {
		if (canvas != null)
			Object.Destroy (canvas);
		canvas = new GameObject ("Canvas");
		ShopMainMenu shop = Add ("Shop", canvas).AddComponent<ShopMainMenu> ();
		shop.StickersImage = new GameObject [21];
		for (int i = 0; i < shop.StickersImage.Length; i++) {
			shop.StickersImage [i] = Add ("Sticker" + i, shop.gameObject);
			shop.StickersImage [i].AddComponent<Image> ();
			Add ("Image", shop.StickersImage [i]).AddComponent<Image> ();
		}
		shop.OpenStickerWindow = Add ("OpenStickerWindow", canvas);
		Add ("ImageSticker", shop.OpenStickerWindow).AddComponent<Image> ();
		shop.OpenStickerWindow.SetActive (false);
		shop.NoMoney = Add ("NoMoney", canvas);
		shop.NoMoney.SetActive (false);
		Add ("SaveData", canvas).AddComponent<SaveData> ().Awake ();
		Add ("UnityIAPController", canvas).AddComponent<UnityIAPController> ().Awake ();
		return shop;
	}

	static GameObject Add (string name, GameObject parent) {
		GameObject gameObject = new GameObject (name);
		gameObject.transform.SetParent (parent.transform);
		return gameObject;
	}
}
