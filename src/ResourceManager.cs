using UnityEngine;

/// <summary>
/// Prefabs by name, loaded from Resources/Prefabs (Resources.Load keeps what it has loaded).
/// </summary>
public class ResourceManager {

	private const string PREFAB_PATH = "Prefabs/";

	public static bool tryFindPrefab(string prefabName, out GameObject prefab) {
		prefab = null;
		if (prefabName == null) {
			return false;
		}
		prefab = Resources.Load(PREFAB_PATH + prefabName) as GameObject;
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
