// Stand-in for the Unity engine: LayerMask; layers and tags come from ProjectSettings/TagManager.json.
using System;
using System.IO;
using System.Text.Json;

namespace UnityEngine {
	public struct LayerMask {
		static readonly string[] builtinTags = { "Untagged", "Respawn", "Finish", "EditorOnly", "MainCamera", "Player", "GameController" };
		static JsonElement? settings;

		static JsonElement tagManager {
			get {
				if (settings == null) {
					string file = Path.Combine(EngineLoop.dataPath, "ProjectSettings", "TagManager.json");
					settings = JsonDocument.Parse(File.Exists(file) ? File.ReadAllText(file) : "{}").RootElement;
				}
				return settings.Value;
			}
		}

		/// <summary>
		/// Only layers listed in the file are known, so "Default" gives -1 if unlisted; Unity
		/// always knows its built-in layers.
		/// </summary>
		public static int NameToLayer(string layerName) {
			JsonElement layers, layer;
			return tagManager.TryGetProperty("layers", out layers) && layers.TryGetProperty(layerName, out layer) ? layer.GetInt32() : -1;
		}

		internal static bool hasTag(string tag) {
			JsonElement tags;
			if (Array.IndexOf(builtinTags, tag) >= 0) return true;
			if (tagManager.TryGetProperty("tags", out tags))
				foreach (JsonElement t in tags.EnumerateArray())
					if (t.GetString() == tag) return true;
			return false;
		}

		internal static void reset() { settings = null; }
	}
}
