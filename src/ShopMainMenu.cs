/*
 * Runs a sticker shop screen. Every frame, OpenedSticker reads GlobalData.BuyBool and marks each
 * owned slot in StickersImage as gray with a checkmark-style sprite, while OpenStickers and
 * OnBuySticker change that ownership. OpenStickers takes a button number: most slots are paid for
 * from GlobalData.Score at a fixed price, numbers 2, 5 and 8 start a store purchase through
 * UnityIAPController.Instance, and codes 77 and 78 unlock slots at no cost. OnBuySticker unlocks
 * only slots 2, 5 and 8, without touching Score. Each unlock sets the BuyBool flag, the
 * SaveData.SaveSticker entry and the slot's look, then shows OpenStickerWindow with the full
 * sticker and calls SaveObj; index i names the same sticker in all three arrays, for slots 0 to
 * 20.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

/// <summary>
/// Sits on the shop panel itself, since most unlock paths call gameObject.SetActive(false) to close
/// it once OpenStickerWindow is shown.
/// </summary>
public class ShopMainMenu : MonoBehaviour {

	/// <summary>
	/// Popup activated after any unlock; it needs a direct child named "ImageSticker" with an
	/// Image, whose sprite is replaced by the bought sticker loaded from Resources under
	/// "StickersNormal/".
	/// </summary>
	public GameObject OpenStickerWindow;
	/// <summary>
	/// Activated only when a Score-priced purchase fails its balance check; nothing in this class
	/// hides it again.
	/// </summary>
	public GameObject NoMoney;

	/// <summary>
	/// Slot objects indexed by sticker number; each needs an Image on itself and a direct child
	/// named "Image" with an Image, otherwise GetComponent or FindChild yields null and the next
	/// member access throws. OpenedSticker may read up to index 20, so the array needs at least 21
	/// entries.
	/// </summary>
	public GameObject []StickersImage;

	/// <summary>
	/// Re-applying ownership every frame means a flag set anywhere in GlobalData.BuyBool shows on
	/// its slot with no extra call; Update runs only while this object is active, so changes made
	/// while the panel is hidden appear once it is shown again.
	/// </summary>
	public void Update () {
		OpenedSticker ();
	} 

	/// <summary>
	/// For each index 0 to 20 whose BuyBool flag is true, grays the slot, turns off raycastTarget
	/// on its child image so it no longer takes pointer hits, and swaps that child's sprite to
	/// "okey". Unowned slots are left untouched, so clearing a flag alone does not restore a slot's
	/// original look. Every assignment is repeatable, so running each frame only writes the same
	/// values again; BuyBool also needs at least 21 entries.
	/// </summary>
	public void OpenedSticker()
	{
		if (GlobalData.BuyBool [0]) {
			StickersImage [0].GetComponent<Image> ().color = Color.gray;
			// Only this method disables raycastTarget; the unlock paths below leave it on, so a
			// newly unlocked slot stops taking hits on the next frame this object is active.
			StickersImage [0].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			// Resources.Load returns null when no Sprite named "okey" exists under a Resources
			// folder, which would leave the child image with no sprite; the load is repeated for
			// each owned slot on every frame.
			StickersImage [0].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool [1]) {
			StickersImage [1].GetComponent<Image> ().color = Color.gray;
			StickersImage [1].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [1].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[2]) {
			StickersImage [2].GetComponent<Image> ().color = Color.gray;
			StickersImage [2].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [2].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[3]) {
			StickersImage [3].GetComponent<Image> ().color = Color.gray;
			StickersImage [3].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [3].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[4]) {
			StickersImage [4].GetComponent<Image> ().color = Color.gray;
			StickersImage [4].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [4].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[5]) {
			StickersImage [5].GetComponent<Image> ().color = Color.gray;
			StickersImage [5].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [5].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[6]) {
			StickersImage [6].GetComponent<Image> ().color = Color.gray;
			StickersImage [6].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [6].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[7]) {
			StickersImage [7].GetComponent<Image> ().color = Color.gray;
			StickersImage [7].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [7].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[8]) {
			StickersImage [8].GetComponent<Image> ().color = Color.gray;
			StickersImage [8].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [8].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[9]) {
			StickersImage [9].GetComponent<Image> ().color = Color.gray;
			StickersImage [9].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [9].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[10]) {
			StickersImage [10].GetComponent<Image> ().color = Color.gray;
			StickersImage [10].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [10].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[11]) {
			StickersImage [11].GetComponent<Image> ().color = Color.gray;
			StickersImage [11].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [11].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[12]) {
			StickersImage [12].GetComponent<Image> ().color = Color.gray;
			StickersImage [12].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [12].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[13]) {
			StickersImage [13].GetComponent<Image> ().color = Color.gray;
			StickersImage [13].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [13].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[14]) {
			StickersImage [14].GetComponent<Image> ().color = Color.gray;
			StickersImage [14].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [14].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[15]) {
			StickersImage [15].GetComponent<Image> ().color = Color.gray;
			StickersImage [15].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [15].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[16]) {
			StickersImage [16].GetComponent<Image> ().color = Color.gray;
			StickersImage [16].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [16].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[17]) {
			StickersImage [17].GetComponent<Image> ().color = Color.gray;
			StickersImage [17].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [17].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[18]) {
			StickersImage [18].GetComponent<Image> ().color = Color.gray;
			StickersImage [18].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [18].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		if (GlobalData.BuyBool[19]) {
			StickersImage [19].GetComponent<Image> ().color = Color.gray;
			StickersImage [19].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [19].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}

		// Index 20 is the last slot checked here; a slot added past it needs its own block in this
		// method as well as a case in OpenStickers.
		if (GlobalData.BuyBool[20]) {
			StickersImage [20].GetComponent<Image> ().color = Color.gray;
			StickersImage [20].transform.FindChild ("Image").GetComponent<Image> ().raycastTarget = false;
			StickersImage [20].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;}
	}

	/// <summary>
	/// Unlocks sticker 2, 5 or 8 without checking or lowering GlobalData.Score. These are the same
	/// numbers for which OpenStickers calls UnityIAPController.Instance.BuyConsumable with 1, 2 and
	/// 3, so _id here is the slot index, not that product number. Any other _id matches no case and
	/// nothing happens.
	/// </summary>
	public void OnBuySticker(int _id)
	{
		switch (_id) {
			
		case 2:	
			
			// The flag is set before the UI lookups, so if a later lookup throws, the slot still
			// counts as owned in memory and OpenedSticker marks it, but SaveSticker and the
			// SaveObj calls do not run.
			GlobalData.BuyBool [_id] = true;
			StickersImage [_id].GetComponent<Image> ().color = Color.gray;
			StickersImage [_id].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;			
			OpenStickerWindow.SetActive (true);
			// SaveSticker records ownership as 1 at the same index as BuyBool. FindObjectOfType is
			// called afresh each time and returns null when no active SaveData exists, which would
			// throw here.
			FindObjectOfType<SaveData>().SaveSticker[_id] = 1;
			OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Sweet", typeof( Sprite)) as Sprite;
			// Deactivating the panel does not stop this method, so the SaveObj calls after it
			// still run in the same call. Case 2 shows the window before setting SaveSticker while
			// cases 5 and 8 do the reverse; the end state is the same.
			gameObject.SetActive (false);
			// "Money" is passed to SaveObj here even though this path leaves Score as it was.
			FindObjectOfType<SaveData> ().SaveObj ("Stickers");
			FindObjectOfType<SaveData>().SaveObj("Money");
			break;

		case 5:
			
			GlobalData.BuyBool [_id] = true;
			StickersImage [_id].GetComponent<Image> ().color = Color.gray;
			StickersImage [_id].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;
			FindObjectOfType<SaveData> ().SaveSticker [_id] = 1;
			OpenStickerWindow.SetActive (true);
			OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Flowers", typeof( Sprite)) as Sprite;
			gameObject.SetActive (false);
			FindObjectOfType<SaveData> ().SaveObj ("Stickers");
			FindObjectOfType<SaveData> ().SaveObj ("Money");
			break;

		case 8:
			GlobalData.BuyBool [_id] = true;
			StickersImage [_id].GetComponent<Image> ().color = Color.gray;
			StickersImage [_id].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;
			FindObjectOfType<SaveData> ().SaveSticker [_id] = 1;
			OpenStickerWindow.SetActive (true);
			OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Love", typeof( Sprite)) as Sprite;
			gameObject.SetActive (false);
			FindObjectOfType<SaveData> ().SaveObj ("Stickers");
			FindObjectOfType<SaveData> ().SaveObj ("Money");
			break;

		}

	}
		

	/// <summary>
	/// Handles a shop button press by number. Numbers 0 to 20 act on the slot of the same index,
	/// and 77 and 78 are extra codes that unlock slot 19, and slots 17 and 18, at no cost. A number
	/// with no case does nothing. The method does not read GlobalData.BuyBool first, so it runs the
	/// same way whether or not the slot is already owned.
	/// </summary>
	public void OpenStickers(int NumerButton)
	{



		switch (NumerButton) {

		    // Free unlock of slot 19 with the Cats sticker; unlike the priced cases it passes only
		    // "Stickers" to SaveObj and leaves the shop panel active.
		    case 77:

			GlobalData.BuyBool [19] = true;
			StickersImage [19].GetComponent<Image> ().color = Color.gray;
			StickersImage [19].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;			
			OpenStickerWindow.SetActive (true);
			FindObjectOfType<SaveData>().SaveSticker[19] = 1;
			OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Cats", typeof( Sprite)) as Sprite;
			FindObjectOfType<SaveData> ().SaveObj ("Stickers");

			break;

		// Unlocks slots 17 and 18 at no cost in two matching passes. Both set the popup sprite to
		// the Owl sticker, so the popup shows Owl, and SaveObj("Stickers") runs once after each
		// slot.
		case 78:

			GlobalData.BuyBool [17] = true;
			StickersImage [17].GetComponent<Image> ().color = Color.gray;
			StickersImage [17].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;			
			OpenStickerWindow.SetActive (true);
			FindObjectOfType<SaveData>().SaveSticker[17] = 1;
			OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Owl", typeof( Sprite)) as Sprite;
			FindObjectOfType<SaveData> ().SaveObj ("Stickers");

			GlobalData.BuyBool [18] = true;
			StickersImage [18].GetComponent<Image> ().color = Color.gray;
			StickersImage [18].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;			
			OpenStickerWindow.SetActive (true);
			FindObjectOfType<SaveData>().SaveSticker[18] = 1;
			OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Owl", typeof( Sprite)) as Sprite;
			FindObjectOfType<SaveData> ().SaveObj ("Stickers");
			

			break;



		// The priced cases share one pattern. If Score is at least the price, the price is
		// subtracted, the flags are set, the slot is restyled, the popup is shown and SaveObj is
		// called; otherwise only NoMoney is shown and nothing else changes.
		case 0:
			// The >= test lets an exact balance buy. For example, Score 50 becomes 0 here, while
			// Score 49 shows NoMoney and stays 49.
			if (GlobalData.Score >= 50) {
				GlobalData.Score -= 50;
				// In each priced case NumerButton equals the slot index, so BuyBool[NumerButton]
				// and the literal indices that follow refer to the same slot.
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [0].GetComponent<Image> ().color = Color.gray;
				StickersImage [0].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;
				FindObjectOfType<SaveData>().SaveSticker[0] = 1;
				// Case 0 is the only priced case that does not call gameObject.SetActive(false),
				// so the shop panel stays active after this purchase.
				OpenStickerWindow.SetActive (true);
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Sea", typeof( Sprite)) as Sprite;
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				// Only NoMoney is activated; Score, BuyBool, SaveSticker and the panel's active
				// state are left unchanged.
				NoMoney.SetActive (true);
			}

			break;

		// Costs 250. After a successful purchase the shop panel is hidden, as in every priced case
		// except 0.
		case 1:

			if (GlobalData.Score >= 250) {
				GlobalData.Score -= 250;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [1].GetComponent<Image> ().color = Color.gray;
				StickersImage [1].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;			
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[1] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Butterfly", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		// Slot 2 is not priced in Score. It calls BuyConsumable(1) and changes nothing else here;
		// in this class, OnBuySticker(2) is the method that unlocks this slot.
		case 2:

			UnityIAPController.Instance.BuyConsumable(1);

			break;
			
		// Prices rise with the slot number: 3 and 4 cost 400, 6 and 7 cost 600, 9 to 11 cost 800,
		// 12 to 14 cost 850, 15 to 17 cost 1020, and 18 to 20 cost 1500. For example, Score 430
		// buying slot 3 leaves 30.
		case 3:

			if (GlobalData.Score >= 400) {
				GlobalData.Score -= 400;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [3].GetComponent<Image> ().color = Color.gray;
				StickersImage [3].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;			
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[3] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Dino", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		case 4:

			if (GlobalData.Score >= 400) {
				GlobalData.Score -= 400;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [4].GetComponent<Image> ().color = Color.gray;
				StickersImage [4].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;
				FindObjectOfType<SaveData>().SaveSticker[4] = 1;
				OpenStickerWindow.SetActive (true);
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Plume", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		// Slot 5 calls BuyConsumable(2); the matching unlock in this class is OnBuySticker(5).
		case 5:

			UnityIAPController.Instance.BuyConsumable(2);

			break;

		case 6:

			if (GlobalData.Score >= 600) {
				GlobalData.Score -= 600;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [6].GetComponent<Image> ().color = Color.gray;
				StickersImage [6].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;			
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[6] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Bows", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		case 7	:

			if (GlobalData.Score >= 600) {
				GlobalData.Score -= 600;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [7].GetComponent<Image> ().color = Color.gray;
				StickersImage [7].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;		
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[7] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Fruits", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		// Slot 8 calls BuyConsumable(3); the matching unlock in this class is OnBuySticker(8).
		case 8:

			UnityIAPController.Instance.BuyConsumable(3);

			break;

		// For example, Score 1000 buying slot 9 leaves 200, which is enough afterwards only for
		// slot 0 at 50.
		case 9:

			if (GlobalData.Score >= 800) {
				GlobalData.Score -= 800;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [9].GetComponent<Image> ().color = Color.gray;
				StickersImage [9].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;		
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[9] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/StarrySky", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		case 10:

			if (GlobalData.Score >= 800) {
				GlobalData.Score -= 800;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [10].GetComponent<Image> ().color = Color.gray;
				StickersImage [10].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;		
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[10] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Gems", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		case 11:

			if (GlobalData.Score >= 800) {
				GlobalData.Score -= 800;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [11].GetComponent<Image> ().color = Color.gray;
				StickersImage [11].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;		
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[11] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Crown", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		case 12:

			if (GlobalData.Score >= 850) {
				GlobalData.Score -= 850;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [12].GetComponent<Image> ().color = Color.gray;
				StickersImage [12].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;		
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[12] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Star", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		case 13:

			if (GlobalData.Score >= 850) {
				GlobalData.Score -= 850;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [13].GetComponent<Image> ().color = Color.gray;
				StickersImage [13].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;		
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[13] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Roses", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		case 14:

			if (GlobalData.Score >= 850) {
				GlobalData.Score -= 850;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [14].GetComponent<Image> ().color = Color.gray;
				StickersImage [14].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[14] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Monsters", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		// Start of the 1020 tier: Score 1020 buys this slot and leaves exactly 0.
		case 15:

			if (GlobalData.Score >= 1020) {
				GlobalData.Score -= 1020;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [15].GetComponent<Image> ().color = Color.gray;
				StickersImage [15].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[15] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Animals", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		case 16:

			if (GlobalData.Score >= 1020) {
				GlobalData.Score -= 1020;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [16].GetComponent<Image> ().color = Color.gray;
				StickersImage [16].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;	
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[16] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/MarineLife", typeof( Sprite)) as Sprite;
				// Here SaveObj runs before the panel is hidden, the reverse of most cases; because
				// deactivation does not end the method, both orders produce the same saved state.
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
				gameObject.SetActive (false);
			} else {
				NoMoney.SetActive (true);
			}

			break;

		// Slot 17 can also be unlocked through code 78, which performs the same unlock without
		// charging Score.
		case 17:

			if (GlobalData.Score >= 1020) {
				GlobalData.Score -= 1020;
				GlobalData.BuyBool [NumerButton] = true;

				StickersImage [17].GetComponent<Image> ().color = Color.gray;
				StickersImage [17].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;		
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[17] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Owl", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		// Slot 18 follows the same save-then-hide order as slot 16. This case shows the Princess
		// sprite, while code 78 shows Owl when it unlocks this same slot.
		case 18:

			if (GlobalData.Score >= 1500) {
				GlobalData.Score -= 1500;
				GlobalData.BuyBool [NumerButton] = true;	
				StickersImage [18].GetComponent<Image> ().color = Color.gray;
				StickersImage [18].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;		
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[18] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Princess", typeof( Sprite)) as Sprite;
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
				gameObject.SetActive (false);
			} else {
				NoMoney.SetActive (true);
			}

			break;

		// Slot 19 can also be unlocked through code 77 at no cost; both paths show the Cats
		// sticker.
		case 19:

			if (GlobalData.Score >= 1500) {
				GlobalData.Score -= 1500;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [19].GetComponent<Image> ().color = Color.gray;
				StickersImage [19].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;	
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[19] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Cats", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		// Slot 20 is the highest index handled and matches the last slot OpenedSticker checks;
		// Score 1500 buys it and leaves exactly 0.
		case 20:

			if (GlobalData.Score >= 1500) {
				GlobalData.Score -= 1500;
				GlobalData.BuyBool [NumerButton] = true;
				StickersImage [20].GetComponent<Image> ().color = Color.gray;
				StickersImage [20].transform.FindChild ("Image").GetComponent<Image> ().sprite = Resources.Load ("okey", typeof( Sprite)) as Sprite;	
				OpenStickerWindow.SetActive (true);
				FindObjectOfType<SaveData>().SaveSticker[20] = 1;
				OpenStickerWindow.transform.FindChild ("ImageSticker").GetComponent<Image> ().sprite = Resources.Load ("StickersNormal/Emoji", typeof( Sprite)) as Sprite;
				gameObject.SetActive (false);
				FindObjectOfType<SaveData> ().SaveObj ("Stickers");
				FindObjectOfType<SaveData>().SaveObj("Money");
			} else {
				NoMoney.SetActive (true);
			}

			break;

		}




	}
}
