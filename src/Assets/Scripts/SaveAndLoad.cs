/*
 * Writes DataManager.Instance as JSON to SaveData.json in the persistent data folder; Load
 * overwrites its fields and keeps their defaults when no file exists.
 */
using System.IO;
using UnityEngine;

public static class SaveAndLoad {

	static string FilePath {
		get {
			return Path.Combine(Application.persistentDataPath, "SaveData.json");
		}
	}

	public static void Save(){
		File.WriteAllText(FilePath, JsonUtility.ToJson(DataManager.Instance));
	}

	public static void Load(){
		if(File.Exists(FilePath)){
			JsonUtility.FromJsonOverwrite(File.ReadAllText(FilePath), DataManager.Instance);
		}
	}
}
