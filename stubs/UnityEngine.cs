// Stand-in for the Unity engine: the members MenuHandler calls, held in memory.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public class GameObject {
		public bool activeSelf = true;
		public void SetActive(bool value){
			activeSelf = value;
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Kept only in memory, unlike Unity, which saves them between runs.
		/// </summary>
		static Dictionary<string, string> prefs = new();
		public static string GetString(string key){
			return prefs.TryGetValue(key, out string value) ? value : "";
		}
		public static void SetString(string key, string value){
			prefs[key] = value;
		}
	}

	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel(int index){
			loadedLevel = index;
		}
	}
}
