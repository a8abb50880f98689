// Stand-in for the Unity engine: PlayerPrefs, kept in PlayerPrefs.json under Application.persistentDataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine {
	public sealed class PlayerPrefs {
		static Dictionary<string, object> loaded;
		static string file { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		// Read from the file when first needed.
		static Dictionary<string, object> prefs {
			get {
				if (loaded == null) {
					loaded = new Dictionary<string, object>();
					if (File.Exists(file))
						foreach (JsonProperty p in JsonDocument.Parse(File.ReadAllText(file)).RootElement.EnumerateObject())
							loaded[p.Name] = p.Value.ValueKind == JsonValueKind.Number ? p.Value.GetSingle() : p.Value.GetString();
				}
				return loaded;
			}
		}
		// A restart: what was set is written, as Unity does when the game quits; the file is read again when next needed.
		internal static void Reload() {
			if (loaded != null) Save();
			loaded = null;
		}

		public static string GetString(string key) { return prefs.TryGetValue(key, out object v) && v is string s ? s : ""; }
		public static void SetString(string key, string value) { prefs[key] = value; }
		public static float GetFloat(string key) { return prefs.TryGetValue(key, out object v) && v is float f ? f : 0; }
		public static void SetFloat(string key, float value) { prefs[key] = value; }
		public static bool HasKey(string key) { return prefs.ContainsKey(key); }
		public static void Save() {
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, JsonSerializer.Serialize(prefs));
		}
	}
}
