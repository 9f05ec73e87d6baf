using System.IO;
using UnityEngine;

/// <summary>
/// Keeps the owned packs and the points between runs, each as a plain file in
/// Application.persistentDataPath.
/// </summary>
public class SaveData : MonoBehaviour {

	/// <summary>1 for each owned pack, same slot indices as GlobalData.BuyBool.</summary>
	public int [] SaveSticker = new int [21];

	/// <summary>Reads back what SaveObj wrote, when it exists.</summary>
	public void Awake () {
		string stickers = FilePath ("Stickers");
		if (File.Exists (stickers)) {
			SaveSticker = System.Array.ConvertAll (File.ReadAllText (stickers).Split (','), int.Parse);
			for (int i = 0; i < SaveSticker.Length; i++)
				GlobalData.BuyBool [i] = SaveSticker [i] == 1;
		}
		string money = FilePath ("Money");
		if (File.Exists (money))
			GlobalData.Score = int.Parse (File.ReadAllText (money));
	}

	/// <summary>"Stickers" writes SaveSticker, "Money" writes GlobalData.Score.</summary>
	public void SaveObj (string objName) {
		if (objName == "Stickers")
			File.WriteAllText (FilePath (objName), string.Join (",", SaveSticker));
		else if (objName == "Money")
			File.WriteAllText (FilePath (objName), GlobalData.Score.ToString ());
	}

	static string FilePath (string objName) {
		return Path.Combine (Application.persistentDataPath, objName);
	}
}
