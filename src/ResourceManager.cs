using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Prefabs by name, loaded from Resources/Prefabs and kept once found.
/// </summary>
public class ResourceManager {

	private const string PREFAB_PATH = "Prefabs/";
	private static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

	public static bool tryFindPrefab(string prefabName, out GameObject prefab) {
		prefab = null;
		if (prefabName == null) {
			return false;
		}
		if (!prefabs.TryGetValue(prefabName, out prefab) || prefab == null) {
			prefab = Resources.Load(PREFAB_PATH + prefabName) as GameObject;
			if (prefab != null) {
				prefabs[prefabName] = prefab;
			}
		}
		return prefab != null;
	}

	// null when there is no such prefab
	public static GameObject createGameObjectFromPrefab(string prefabName) {
		GameObject prefab;
		if (tryFindPrefab(prefabName, out prefab)) {
			return Object.Instantiate(prefab) as GameObject;
		}
		return null;
	}
}
