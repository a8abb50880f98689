using UnityEngine;
using System.Collections;

/// <summary>
/// Static pool keyed by prefab. instCache maps each instance made here to its prefab, and only
/// those return to the pool.
/// </summary>
public class Game79Spawner {
	private static Hashtable cache = new Hashtable();
	private static Hashtable instCache = new Hashtable();

	// spawn new obj or get from cache(cache key is the prefab)
	public static GameObject Spawn(
		GameObject prefab,
		Vector3 position,
		Quaternion rotation,
		bool log = false)
	{
		if (prefab == null)
			return null;
		var ret = cache[prefab] as ArrayList;
		// A pooled instance destroyed with its parent is dropped from the pool.
		while (ret != null && ret.Count > 0 && !(ret[0] as GameObject))
			ret.RemoveAt(0);
		GameObject newObj = null;
		// Reuses the oldest returned instance first. Only position and rotation are reset, so
		// other state carries over.
		if (ret != null && ret.Count > 0) {
			// use cached
			newObj = ret[0] as GameObject;
			ret.RemoveAt(0);
			newObj.transform.position = position;
			newObj.transform.rotation = rotation;
			if (log)
				Debug.Log("create From Cache--" + prefab);
		} else {
			// clone new one
			newObj = GameObject.Instantiate(prefab, position, rotation) as GameObject;
			instCache.Add(newObj, prefab); // save inst pair
			if (log)
				Debug.Log("create From New---------" + prefab);
		}
		// Spawned objects are always at the root with no parent, whether new or reused.
		if (newObj.transform.parent) {
			newObj.transform.parent = null;
		}
		newObj.SetActive(true);
		return newObj;
	}
	
	public static GameObject Spawn(GameObject prefab, bool log = false) {
		return Spawn(prefab, Vector3.zero, Quaternion.identity, log);
	}
	
	public static GameObject Spawn(GameObject prefab, Vector3 position, Vector3 rotation, bool log = false) {
		return Spawn(prefab, position, Quaternion.Euler(rotation), log);
	}

	// destroy that lead to destroy in pool
	public static void Destroy(GameObject inst, bool log = false)
	{
		if (inst == null)
			return;
		if (log)
			Debug.Log("return" + inst);
		// Hashtable gives null for unknown keys, so objects not spawned here are destroyed. Pooled
		// objects are deactivated but keep their parent.
		var prefab = instCache[inst] as GameObject;
		if (prefab) {
			var rets = cache[prefab] as ArrayList;
			if (rets == null) {
				rets = new ArrayList();
				cache.Add(prefab, rets);
			}
			inst.SetActive(false);
			rets.Add(inst);
			if (log)
				Debug.Log("return to cache --" + prefab);
		} else {
			// not poolable
			GameObject.Destroy(inst);
		}
	}
	
	/// <summary>
	/// Forgets both maps without destroying pooled objects. Afterwards, earlier instances passed to
	/// Destroy are destroyed rather than pooled.
	/// </summary>
	public static void ClearObjectPool() {
		cache.Clear();
		instCache.Clear();
	}
	
}
