/*
 * Keeps static state shared across the game: the logged-in player and username, the active
 * GameConfiguration, and two caches that DataParse fills. Objects are stored per class name,
 * either under a numeric id or under a config label. Lookups return null rather than throwing when
 * nothing is stored.
 */
using UnityEngine;
using System.Collections.Generic;

public class DataStore {

	// configurationtion of login server
	// save temporarilly the player loged just now
	public static Player currentPlayer = null;
	public static string currentUsername = null; 

	public static GameConfiguration gameConfiguration = null;

	// [className][id]
	static Dictionary<string, Dictionary<double, object>> instanceMap = new Dictionary<string, Dictionary<double, object>>();	

	// [className][label]
	static Dictionary<string, Dictionary<string, object>> configMap = new Dictionary<string, Dictionary<string, object>>();	

	//通过类名和id获取生成的对象
	public static object getInstanceByCNandID(string className, double id) {
		if (!instanceMap.ContainsKey(className)) {
			return null;
		}
		Dictionary<double, object> dict = instanceMap[className];
		if (dict.ContainsKey(id)) {
			return dict[id];
		}
		return null;
	}

	//将对象存储起来
	public static void setInstanceToDataStore(string className, double id, object instance) {
		Dictionary<double, object> dict = new Dictionary<double, object>();
		if (instanceMap.ContainsKey(className)) {
			dict = instanceMap[className];
		}
		dict[id] = instance;
		instanceMap[className] = dict;
	}

	//通过类名和config数据key获取对象
	public static object getConfigByCNandLabel(string className, string label) {
		// A null label counts as not found and is rejected before any dictionary access.
		if (label == null) {
			return null;
		}
		if (!configMap.ContainsKey(className)) {
			return null;
		}
		Dictionary<string, object> dict = configMap[className];
		if (dict.ContainsKey(label)) {
			return dict[label];
		}
		return null;
	}

	//存储config数据对象
	public static void setCofigToDataStore(string className, string label, object config) {
		Dictionary<string, object> dict = new Dictionary<string, object>();
		if (configMap.ContainsKey(className)) {
			dict = configMap[className];
		}
		dict[label] = config;
		configMap[className] = dict;
	}

}
