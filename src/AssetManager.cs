/*
 * Looks up types by name in GameEntry.ca and reads, writes or calls their static fields,
 * properties and methods through reflection. findType caches each type it finds in dctd, and names
 * that are not found are looked up again each time. cleanDCTD empties the cache, so later lookups
 * go back to the assembly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

public class AssetManager {

	//dynamic class type dictionary: class names resolved in GameEntry.ca
	private static Dictionary<string, Type> dctd = new Dictionary<string, Type>();

	public static Type findType(string className) {
		Type type;
		if (!dctd.TryGetValue(className, out type)) {
			type = GameEntry.ca.GetType(className);
			if (type != null) {
				dctd[className] = type;
			}
		}
		return type;
	}

	public static void cleanDCTD() {
		dctd.Clear();
	}

	public static T getStaticFieldValue<T>(string className, string fieldName, BindingFlags flags) {
		// A missing type or member gives null here, and the chained call then throws
		// NullReferenceException.
		return (T)findType(className).GetField(fieldName, flags).GetValue(null);
	}

	public static void setStaticFieldValue<T>(string className, string fieldName, T value, BindingFlags flags) {
		findType(className).GetField(fieldName, flags).SetValue(null, value);
	}

	public static T getStaticProperty<T>(string className, string propName, BindingFlags flags) {
		return (T)findType(className).GetProperty(propName, flags).GetValue(null, null);
	}

	public static void callStaticMethod(string className, string methodName, ref object[] args, BindingFlags flags) {
		// args is passed by ref but never replaced; Invoke writes ref and out results back into
		// its elements.
		findType(className).GetMethod(methodName, flags).Invoke(null, args);
	}

	public static T callStaticMethodWithReturn<T>(string className, string methodName, ref object[] args, BindingFlags flags) {
		return (T)findType(className).GetMethod(methodName, flags).Invoke(null, args);
	}
}
