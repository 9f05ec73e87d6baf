/*
 * Tests the shop through the scene ShopScene builds, checking points, owned packs, saved data and
 * slot looks after each button. The constructor resets the shared statics and sends saves to an
 * empty folder before building, so each test starts with no points and no packs. The helpers read
 * a slot, its tick image and the popup sticker.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// GlobalData and the scene are static: the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class ShopTests {

	ShopMainMenu shop;

	public ShopTests () {
		// Set before Build, so the SaveData.Awake inside it finds no files from other tests or
		// real runs.
		Application.persistentDataPath = Directory.CreateTempSubdirectory ().FullName;
		GlobalData.Score = 0;
		// Needs resetting here, because Awake overwrites BuyBool and Score only when saved files
		// exist.
		GlobalData.BuyBool = new bool [21];
		shop = ShopScene.Build ();
	}

	Image Slot (int i) {
		return shop.StickersImage [i].GetComponent<Image> ();
	}

	Image Tick (int i) {
		return shop.StickersImage [i].transform.FindChild ("Image").GetComponent<Image> ();
	}

	string Popup () {
		return shop.OpenStickerWindow.activeSelf ? shop.OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite.name : null;
	}

	[Fact]
	public void PaidPackTakesItsPriceAndOnePointShortShowsOnlyNoMoney () {
		GlobalData.Score = 400;
		shop.OpenStickers (3);
		Assert.Equal (0, GlobalData.Score);
		Assert.True (GlobalData.BuyBool [3]);
		Assert.Equal (1, Object.FindObjectOfType<SaveData> ().SaveSticker [3]);
		Assert.Equal (Color.gray, Slot (3).color);
		Assert.Equal ("okey", Tick (3).sprite.name);
		Assert.Equal ("Dino", Popup ());
		Assert.False (shop.NoMoney.activeSelf);

		shop.OpenStickerWindow.SetActive (false);
		shop.gameObject.SetActive (true);
		// Pack 3 took all 400 points, so 399 is one point short of the same price.
		GlobalData.Score = 399;
		shop.OpenStickers (4);
		Assert.True (shop.NoMoney.activeSelf);
		Assert.Equal (399, GlobalData.Score);
		Assert.False (GlobalData.BuyBool [4]);
		Assert.Equal (Color.white, Slot (4).color);
		Assert.Null (Popup ());
		Assert.True (shop.gameObject.activeSelf);
	}

	[Theory]
	[InlineData (2, "Sweet")]
	[InlineData (5, "Flowers")]
	[InlineData (8, "Love")]
	public void StorePackUnlocksOnlyWhenTheStorePays (int button, string sticker) {
		shop.OpenStickers (button);
		Assert.False (GlobalData.BuyBool [button]);
		Assert.Null (Popup ());
		Assert.True (shop.gameObject.activeSelf);

		// The finally resets the shared static flag even if a purchase throws. Later tests then
		// see declined payments again.
		StandInStore.PaymentsAccepted = true;
		try {
			shop.OpenStickers (button);
		} finally {
			StandInStore.PaymentsAccepted = false;
		}
		Assert.True (GlobalData.BuyBool [button]);
		Assert.Equal (sticker, Popup ());
		Assert.False (shop.gameObject.activeSelf);
	}

	[Fact]
	public void FreeUnlocksTakeNoPoints () {
		// Buttons 77 and 78 are not slot indices. They are expected to unlock slot 19, then slots
		// 17 and 18.
		shop.OpenStickers (77);
		Assert.True (GlobalData.BuyBool [19]);
		Assert.Equal ("Cats", Popup ());
		Assert.True (shop.gameObject.activeSelf);

		shop.OpenStickers (78);
		Assert.True (GlobalData.BuyBool [17]);
		Assert.True (GlobalData.BuyBool [18]);
		Assert.Equal ("Owl", Popup ());
		Assert.Equal (0, GlobalData.Score);
	}

	[Fact]
	public void UpdateGivesOwnedSlotsTheOwnedLook () {
		GlobalData.BuyBool [6] = true;
		shop.Update ();
		Assert.Equal (Color.gray, Slot (6).color);
		Assert.False (Tick (6).raycastTarget);
		Assert.Equal ("okey", Tick (6).sprite.name);
		Assert.Equal (Color.white, Slot (7).color);
		Assert.True (Tick (7).raycastTarget);
		Assert.Null (Tick (7).sprite);
	}

	[Fact]
	public void OwnedPacksAndPointsSurviveARestart () {
		GlobalData.Score = 300;
		shop.OpenStickers (0);
		// Clearing memory and rebuilding makes Awake reload from the files. The expected 250 means
		// pack 0 cost 50 of the 300 points.
		GlobalData.Score = 0;
		GlobalData.BuyBool = new bool [21];

		shop = ShopScene.Build ();
		Assert.Equal (250, GlobalData.Score);
		Assert.True (GlobalData.BuyBool [0]);
		Assert.Equal (1, Object.FindObjectOfType<SaveData> ().SaveSticker [0]);
	}
}
