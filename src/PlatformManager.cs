using UnityEngine;
using SimpleJson;

/// <summary>
/// The platform ("platform", a BuildPlatform name) and channel of the settings file, and the
/// platform SDK. The U7 SDK serves iOS and the ferry channel, the PPS SDK the pps channel; both
/// have a platform centre. Aipai is on Android.
/// </summary>
public class PlatformManager {

	private static PlatformManager instance;

	public static PlatformManager getInstance() {
		if (instance == null) {
			instance = new PlatformManager();
		}
		return instance;
	}

	private static string setting(string key) {
		TextAsset settings = Resources.Load("settings") as TextAsset;
		object json, value;
		if (settings != null && SimpleJson.SimpleJson.TryDeserializeObject(settings.text, out json)
			&& (json as JsonObject).TryGetValue(key, out value)) {
			return value as string;
		}
		return null;
	}

	public static bool isIOS() {
		return setting("platform") == BuildPlatform.IOS.ToString();
	}

	public static bool isFerry() {
		return setting("channel") == "ferry";
	}

	public static bool isPPS() {
		return setting("channel") == "pps";
	}

	public static bool isGame79() {
		return setting("channel") == "game79";
	}

	public static bool allowPlatformCenter {
		get { return isIOS() || isFerry() || isPPS(); }
	}

	public bool isAipaiAllow() {
		return setting("platform") == BuildPlatform.Android.ToString();
	}

	public void sdkOpenPlatformCenter() {
		PlatformSDK.openPlatformCenter();
	}

	public void openAipaiCenter() {
		PlatformSDK.openAipaiCenter();
	}

	public void sdkLogout() {
		PlatformSDK.logout();
	}

	// The configs ("U7Config", "PPSConfig") belong to the SDK.
	public static void setPlatformConfigProperty(string configName, string propertyName, object value) {
		PlatformSDK.setConfigProperty(configName, propertyName, value);
	}
}
