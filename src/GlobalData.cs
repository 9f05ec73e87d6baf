/// <summary>
/// State shared by the game's screens: the points earned in play and, for each of the 21 sticker
/// packs, whether it is owned (same slot indices as ShopMainMenu.StickersImage and
/// SaveData.SaveSticker).
/// </summary>
public static class GlobalData {

	public static int Score;
	public static bool [] BuyBool = new bool [21];
}
